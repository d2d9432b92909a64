/*
 * Loads one attribute display group from an XML node: its type, names, tips id and the list of
 * attribute ids it shows.
 */
using System.Collections.Generic;
using System.Xml;

public class AttributeViewPrototype : BasePrototype
{
	public List<int> AttributeType;

	public int Type
	{
		get;
		private set;
	}

	public string TypeName
	{
		get;
		private set;
	}

	public string AttributeName
	{
		get;
		private set;
	}

	public int TipsId
	{
		get;
		private set;
	}

	protected override void OnLoadData(XmlNode data)
	{
		if (data.Attributes["type"] != null)
		{
			Type = int.Parse(data.Attributes["type"].Value);
		}
		// AttributeType stays null when this attribute is missing, so readers must check it before
		// iterating.
		if (data.Attributes["AttributeType"] != null)
		{
			AttributeType = GetPrototypeListInt(data, "AttributeType");
		}
		if (data.Attributes["typeName"] != null)
		{
			TypeName = data.Attributes["typeName"].Value;
		}
		if (data.Attributes["AttributeName"] != null)
		{
			AttributeName = data.Attributes["AttributeName"].Value;
		}
		TipsId = XmlUtil.GetAttribute<int>(data, "TipsId");
	}
}
