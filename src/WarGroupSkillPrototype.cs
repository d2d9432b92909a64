using System.Collections.Generic;
using System.Xml;

/// <summary>
/// One row of the WarSkill table (war-group talents of the stronghold war).
/// </summary>
public class WarGroupSkillPrototype : BasePrototype
{
    /// <summary>
    /// Level of the talent, from the "skillLevel" attribute; 0 means not learned yet.
    /// </summary>
    public int skillLevel { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        skillLevel = XmlUtil.GetAttribute<int>(data, "skillLevel");
    }

    /// <summary>
    /// Runs once the tables are loaded; nothing reads a derived lookup yet, so it only reports
    /// the rows.
    /// </summary>
    public static void Organization()
    {
        List<WarGroupSkillPrototype> rows = Singleton<PrototypeManager>.Instance.GetTableList<WarGroupSkillPrototype>();
        GameLog.LogCtrl.Debug("WarGroupSkill rows: " + rows.Count);
    }
}
