using System.Collections.Generic;

/// <summary>
/// One row of the WarSkill table (war-group talents of the stronghold war).
/// </summary>
public class WarGroupSkillPrototype : BasePrototype
{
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
