using System.Collections.Generic;
using System.Xml;

/// <summary>
/// One row of the SysOpenLimit table (when a game system opens to the player).
/// </summary>
public class SystemOpenLimitPrototype : BasePrototype
{
    /// <summary>
    /// Runs once the tables are loaded; nothing reads a derived lookup yet, so it only reports
    /// the rows.
    /// </summary>
    public static void Organization()
    {
        List<SystemOpenLimitPrototype> rows = Singleton<PrototypeManager>.Instance.GetTableList<SystemOpenLimitPrototype>();
        GameLog.LogCtrl.Debug("SystemOpenLimit rows: " + rows.Count);
    }

    /// <summary>
    /// The system the row is for, from the "ui" column; None when absent.
    /// </summary>
    public EnumSystemOpen UI { get; private set; }

    /// <summary>
    /// The user level the system opens at, from the "level" column; 0 when absent.
    /// </summary>
    public int OpenLevel { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        UI = (EnumSystemOpen)XmlUtil.GetAttribute<int>(data, "ui");
        OpenLevel = XmlUtil.GetAttribute<int>(data, "level");
    }

    /// <summary>
    /// The row of the system; null when the table has none.
    /// </summary>
    public static SystemOpenLimitPrototype GetPrototypeByUI(EnumSystemOpen ui)
    {
        return Singleton<PrototypeManager>.Instance.GetTableList<SystemOpenLimitPrototype>().Find(p => p.UI == ui);
    }

    // Named by the Lua bridge (XLua/DelegateBridge.Imp1135To1169.cs, .Imp1170To1204.cs); no row
    // reads them yet.
    public enum EnumBtnType { }
    public enum EnumLimitType { }
    public enum EnumPosition { }
    public enum EnumShowType { }
}
