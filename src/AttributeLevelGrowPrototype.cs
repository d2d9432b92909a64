/*
 * Loads one per-level growth row from an XML node into properties that can be set only while
 * loading.
 */
using System.Xml;

public class AttributeLevelGrowPrototype : BasePrototype
{
	public int Level
	{
		get;
		private set;
	}

	public int Profession
	{
		get;
		private set;
	}

	public long NeedExp
	{
		get;
		private set;
	}

	public int UnLockSkill
	{
		get;
		private set;
	}

	public int FightingCapacity
	{
		get;
		private set;
	}

	public string AttrInfo
	{
		get;
		private set;
	}

	public int basexp
	{
		get;
		private set;
	}

	public int maxSkillExp
	{
		get;
		private set;
	}

	/// <summary>
	/// An absent attribute leaves its property at the default, 0 or null. A present one is parsed
	/// with int.Parse or long.Parse, which throw on non-numeric text.
	/// </summary>
	protected override void OnLoadData(XmlNode data)
	{
		if (data.Attributes["level"] != null)
		{
			Level = int.Parse(data.Attributes["level"].Value);
		}
		if (data.Attributes["Profession"] != null)
		{
			Profession = int.Parse(data.Attributes["Profession"].Value);
		}
		if (data.Attributes["needExp"] != null)
		{
			NeedExp = long.Parse(data.Attributes["needExp"].Value);
		}
		// The skill value uses TryParse instead, so an empty or non-numeric value yields 0 rather
		// than throwing.
		if (data.Attributes["skill"] != null)
		{
			int result = 0;
			int.TryParse(data.Attributes["skill"].Value, out result);
			UnLockSkill = result;
		}
		if (data.Attributes["fightingCapacity"] != null)
		{
			FightingCapacity = int.Parse(data.Attributes["fightingCapacity"].Value);
		}
		if (data.Attributes["attrInfo"] != null)
		{
			AttrInfo = data.Attributes["attrInfo"].Value;
		}
		basexp = XmlUtil.GetAttribute<int>(data, "basexp");
		maxSkillExp = XmlUtil.GetAttribute<int>(data, "maxSkillExp");
	}
}
