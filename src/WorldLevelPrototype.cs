/*
 * Loads a world-level row from XML: a level cap, a time value and a float experience bonus, each
 * read with XmlUtil.GetAttribute.
 */
using System.Xml;

public class WorldLevelPrototype : BasePrototype
{
	public int maxLevel
	{
		get;
		private set;
	}

	public int time
	{
		get;
		private set;
	}

	public float expAdd
	{
		get;
		private set;
	}

	protected override void OnLoadData(XmlNode data)
	{
		maxLevel = XmlUtil.GetAttribute<int>(data, "maxLevel");
		time = XmlUtil.GetAttribute<int>(data, "time");
		expAdd = XmlUtil.GetAttribute<float>(data, "expAdd");
	}
}
