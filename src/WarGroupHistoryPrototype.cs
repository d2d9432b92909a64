using System.Collections.Generic;

/// <summary>
/// One row of the Flag table (war-group flags of the stronghold war).
/// </summary>
public class WarGroupHistoryPrototype : BasePrototype
{
    /// <summary>
    /// Runs once the tables are loaded; nothing reads a derived lookup yet, so it only reports
    /// the rows.
    /// </summary>
    public static void Organization()
    {
        List<WarGroupHistoryPrototype> rows = Singleton<PrototypeManager>.Instance.GetTableList<WarGroupHistoryPrototype>();
        GameLog.LogCtrl.Debug("WarGroupHistory rows: " + rows.Count);
    }
}
