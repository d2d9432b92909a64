/*
 * Loads game data tables from XML text assets in the config asset bundle and serves them by record
 * class. LoadConfigData opens the bundle, calls LoadData for each named table, runs Organization
 * and then unloads the bundle. LoadData reads a class name from the table's root element, creates
 * one instance of that class per child node and stores them in dicAllTableData keyed by class and
 * PrototypeId. The Get methods look tables up by typeof(T), so a table is reachable only through
 * the exact class named in its XML.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using UnityEngine;
using GameLog;
using MelreBex.Common.Utility;

public class PrototypeManager : Singleton<PrototypeManager>
{
	/// <summary>
	/// The outer key is the record class taken from each table's type attribute, and the inner key
	/// is PrototypeId; a reloaded table replaces the previous one as a whole.
	/// </summary>
	public Dictionary<Type, Dictionary<int, BasePrototype>> dicAllTableData = new Dictionary<Type, Dictionary<int, BasePrototype>>();

	public PrototypeManager()
	{
	}

    public void Load()
    {

    }

	/// <summary>
	/// Starts with no tables, so nothing can be read until LoadConfigData has run.
	/// </summary>
	public override void On_Init()
	{
		dicAllTableData.Clear();
	}

	public override void On_Destroy()
	{
		dicAllTableData.Clear();
		base.On_Destroy();
	}

	#region 加载策划表

	/// <summary>
	/// Failures of any kind, such as malformed XML, a missing type attribute or a record class
	/// without a public parameterless constructor, are caught and logged, so the remaining tables
	/// in LoadConfigData still load.
	/// </summary>
	private void LoadData(string name)
	{
        try
        {
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops the parser from fetching external DTDs or entities
            // referenced by the text.
            doc.XmlResolver = null;
            string textString = AssetBundleManager.Instance.LoadAsset<TextAsset>(LocalizationConfig.GetConfigPath(ResourceAssetbundleDefine.PKG_CONFIG),name).text;
            // An empty asset skips the table with only a debug log, leaving any earlier table of
            // that type in place.
            if (textString == null || textString.Length == 0)
            {
                LogCtrl.Debug("是不是版本表配置错误，没找到此表或文件格式不正确！");
                return;
            }
            doc.LoadXml(textString);
            Type type = null;
            XmlNode root = null;
            // The table element must be the second top-level node, after the declaration;
            // otherwise root ends up null or wrong and the attribute read below throws into the
            // catch.
            root = doc.FirstChild; //type
            root = root.NextSibling; //Table
            XmlNode node = root.Attributes["type"];
            string strType = node.Value;
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The type attribute must be a namespace-qualified class name defined in the assembly
            // running this code; Assembly.GetType does not search other assemblies.
            type = assembly.GetType(strType);
            if (type == null)
            {
                LogCtrl.Debug("name = " + name + " 此表可能为新加表，请加入解析类！");
                return;
            }
            Dictionary<int, BasePrototype> dic = new Dictionary<int, BasePrototype>();
            XmlNodeList nodes = root.ChildNodes;
            for (int i = 0; i < nodes.Count; i++)
            {
                XmlNode itemNode = nodes[i];
                // Each child node becomes one record, and the created instance must derive from
                // BasePrototype or the cast throws into the catch.
                BasePrototype prototypeData = (BasePrototype)Activator.CreateInstance(type);
                prototypeData.LoadData(itemNode);
                // Duplicate PrototypeIds are allowed: a later row overwrites an earlier one, so
                // two rows with id 1001 leave only the second.
                if (dic.ContainsKey(prototypeData.PrototypeId))
                {
                    dic[prototypeData.PrototypeId] = prototypeData;
                }
                else
                {
                    dic.Add(prototypeData.PrototypeId, prototypeData);
                }
            }
            // A table with no rows is not stored, so a previously loaded table of the same type
            // survives; otherwise the new table replaces it.
            if (dic.Count != 0)
            {
                if (dicAllTableData.ContainsKey(type))
                {
                    dicAllTableData[type] = dic;
                }
                else
                {
                    dicAllTableData.Add(type, dic);
                }
            }
        }
        catch (Exception e)
        {
            LogCtrl.Error("配置表文件格式错啦！！！！！  name = " + name + " " + e.ToString());
        }
	}
	/// <summary>
	/// The config bundle is opened once before all LoadData calls, each of which reads from it, and
	/// is unloaded only after Organization. Tables whose XML names the same class overwrite each
	/// other in the listed order, so the last one wins.
	/// </summary>
	public void LoadConfigData()
	{
        MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetBundle(LocalizationConfig.GetConfigPath(ResourceAssetbundleDefine.PKG_CONFIG));
        LoadData("SysConfig");
        LoadData("Actlevel");
        LoadData("RandomName");
        LoadData("SysOpenLimit");
        LoadData("GuideInstancing");
        LoadData("SkillLogic");
        LoadData("Buff");
        LoadData("SkillLearn");
        LoadData("QiGong");
        LoadData("SkillEffectState");
        LoadData("Camp");
        LoadData("PkMode");
        LoadData("AttributeLevelGrow");
        LoadData("AttributeView");
        LoadData("ProfessionChoice");
        LoadData("CurrencyUI");
        LoadData("BasePrototype");
        LoadData("Npc");
        LoadData("NpcInteractive");
        LoadData("MonsterAttr");
        LoadData("Mission");
        LoadData("MissionTalk");
        LoadData("MissionPoolLevelReward");
        LoadData("PlanesInfoPrototype");
        LoadData("Item");
        LoadData("Particel");
        LoadData("Equip");
        LoadData("EquipStrengthen");
        LoadData("EquipRefine");
        LoadData("EquipForge");
        LoadData("ChatCommon");
        LoadData("ChatEmoji");
        LoadData("ChatVIP");
        LoadData("SceneMap");
        LoadData("SceneLink");
        LoadData("WorldMap");
        LoadData("Mount");
        LoadData("Loading");
        LoadData("Audio");
        LoadData("Message");
        LoadData("Movie");
        LoadData("DungeonEventFunc");
        LoadData("DungeonEvent");
        LoadData("Dungeon");
        LoadData("ClimbTower");
        LoadData("Transformers");
        LoadData("Wings");
        LoadData("Exterior");
        LoadData("TeamTarget");
        LoadData("ViewList");
        LoadData("ViewType");
        LoadData("SetupQuality");
        LoadData("Shop");
        LoadData("Charge");
        LoadData("Identity");
        LoadData("IdentityEquip");
        LoadData("IdentityLevelGrow");
        LoadData("PetBasis");
        LoadData("PetExp");
        LoadData("PetEvolution");
        LoadData("PetSkillLevelUp");
        LoadData("HangUp");
        LoadData("Hangupdrug");
        LoadData("Commodity");
        LoadData("Path");
        LoadData("Building");
        LoadData("Sacrifice");
		LoadData("SacrificeBox");
        LoadData("Power");
        LoadData("WarSkill");
        LoadData("Flag");
        LoadData("Weal");
        LoadData("Mail");
        LoadData("DropOut");
        LoadData("ActivityReward");
        LoadData("ActivityTable");
        LoadData("Title");
        LoadData("Glory");
        LoadData("Rank");
        LoadData("Sales");
        LoadData("Guide");
        LoadData("CurrencySummary");
        LoadData("WorldLevel");
        LoadData("FortWar");
        LoadData("GraduationReward");
        LoadData("Progress");
        LoadData("Kill");
        LoadData("Drug");
		LoadData("UserProtocol");
		LoadData("LevelGift");
		LoadData("CumulativeLogin");
		LoadData("OnlineReward");
		LoadData("MoneyTree");
		LoadData("Register");
        LoadData("CumulativeRegister");
		LoadData("RewardRecovery");
		LoadData("BattleField");
		LoadData("Vip");
        LoadData("RedPack");
		LoadData("DailyGift");
		LoadData("ItemExchange");
		LoadData("ReturnReward");
		LoadData("LevelPowerPurchaseLimit");
        LoadData("WindowLink");
		LoadData("FirstCharge");
		LoadData("UpgradeLimit");
		LoadData("OperationalActivities");
		LoadData("TitleTable");
        LoadData("UILabelLanguagePrototype");

        //填查表数据
        Organization();
        MelreBex.Common.Utility.MonoBehaviourSingleton<AssetBundleManager>.Instance.UnloadAssetBundle(LocalizationConfig.GetConfigPath(ResourceAssetbundleDefine.PKG_CONFIG));
	}

	/// <summary>
	/// Calls each class's static Organization in a fixed order, after the last LoadData of
	/// LoadConfigData.
	/// </summary>
	private void Organization()
	{
		//技能状态数据转换
		SkillEffectStatePrototype.Organization();
        //据点争夺战势力战旗实例初始化
        WarGroupHistoryPrototype.Organization();
        //据点争夺战天赋解锁链初始化
        WarGroupSkillPrototype.Organization();
        //据点争夺战势力阵营实例初始化
        WarGroupPowerPrototype.Organization();
        //系统开放限制表数据加载
        SystemOpenLimitPrototype.Organization();
	}
	#endregion

	#region 获取表格数据

	/// <summary>
	/// Returns null when the table is missing (GetPrototypeTable logs an error), when the id is
	/// absent (a warning is logged) or when the stored record is null. Records stored by LoadData
	/// under typeof(T) were created from that same class.
	/// </summary>
	public T GetPrototype<T>(int prototypeID) where T : BasePrototype
	{
		BasePrototype bpType = null;
		Type cacheType = typeof(T);
		var tableDic = this.GetPrototypeTable<T>();
		if (tableDic != null)
		{
			if (tableDic.TryGetValue(prototypeID, out bpType))
			{
				if (bpType == null)
				{
					return null;
				}
				return (T)bpType;
			}
			else
			{
				LogCtrl.Warn("此表中没有此ID GetPrototype = " + cacheType.Name + "   prototypeID = " + prototypeID);
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the stored inner dictionary itself, or null with an error log when typeof(T) has no
	/// table.
	/// </summary>
	private Dictionary<int, BasePrototype> GetPrototypeTable<T>() where T : BasePrototype
	{
		Type cacheType = typeof(T);
		if (dicAllTableData.ContainsKey(cacheType))
		{
			return dicAllTableData[cacheType];
		}
		else
		{
			LogCtrl.Error("没有" + cacheType.Name + "表");
		}
		return null;
	}

	/// <summary>
	/// Builds a new dictionary on each call, holding the same record objects cast to T; an unknown
	/// table gives an empty dictionary without any log.
	/// </summary>
	public Dictionary<int,T> GetTableDic<T>() where T : BasePrototype
	{
		Type cacheType = typeof(T);

		Dictionary<int,T> tempDic = new Dictionary<int,T>();
		if (dicAllTableData.ContainsKey(cacheType))
		{
			Dictionary<int, BasePrototype> dicData = dicAllTableData[cacheType];
			foreach (KeyValuePair<int, BasePrototype> kvp in dicData)
			{
				tempDic.Add(kvp.Key, (T)kvp.Value);
			}
		}
		return tempDic;
	}

    /// <summary>
    /// Like GetTableDic, but returns the records as a new list in the inner dictionary's
    /// enumeration order; the list is empty when no table exists.
    /// </summary>
    public List<T> GetTableList<T>() where T : BasePrototype
    {
        Type cacheType = typeof(T);
        List<T> dataList = new List<T>();
        if (dicAllTableData.ContainsKey(cacheType))
        {
            var dicData = dicAllTableData[cacheType];
            foreach (KeyValuePair<int, BasePrototype> kv in dicData)
            {
                dataList.Add((T)kv.Value);
            }
        }
        return dataList;
    }

    /// <summary>
    /// Like GetTableList, but the elements stay typed as BasePrototype.
    /// </summary>
    public List<BasePrototype> GetTableBaseList<T>()where T : BasePrototype
    {
        Type cacheType = typeof(T);
        List<BasePrototype> dataList = new List<BasePrototype>();
        if (dicAllTableData.ContainsKey(cacheType))
        {
            var dicData = dicAllTableData[cacheType];
            foreach (KeyValuePair<int, BasePrototype> kv in dicData)
            {
                dataList.Add(kv.Value);
            }
        }
        return dataList;
    }

	/// <summary>
	/// Counts rows after duplicate ids have collapsed; returns 0 when the table was never loaded or
	/// had no rows.
	/// </summary>
	public int GetTableCount<T>()where T : BasePrototype
	{
		Type cacheType = typeof(T);
		int count = 0;
		if (dicAllTableData.ContainsKey(cacheType))
		{
			count = dicAllTableData[cacheType].Count;
		}
		return count;
	}

	#endregion
}
