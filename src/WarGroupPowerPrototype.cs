using System.Collections.Generic;
using System.Xml;

/// <summary>
/// One row of the Power table: a position in a war group (leader, deputy, member ...).
/// </summary>
public class WarGroupPowerPrototype : BasePrototype
{
    /// <summary>
    /// Id of the leader position (the row with isLeader="1"); 0 until Organization finds it.
    /// </summary>
    public static int leaderId;

    /// <summary>
    /// True on the leader position, from the "isLeader" attribute.
    /// </summary>
    public bool IsLeader { get; private set; }

    /// <summary>
    /// What the position allows, from the "privileges" attribute ('|' separated values).
    /// </summary>
    public List<EWarGroupMemberPrivilege> Privileges { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        IsLeader = XmlUtil.GetAttribute<bool>(data, "isLeader");
        Privileges = new List<EWarGroupMemberPrivilege>();
        foreach (int privilege in XmlUtil.ParseString<int>(XmlUtil.GetAttribute<string>(data, "privileges"), '|'))
        {
            Privileges.Add((EWarGroupMemberPrivilege)privilege);
        }
    }

    /// <summary>
    /// Finds the leader position once the tables are loaded.
    /// </summary>
    public static void Organization()
    {
        leaderId = 0;
        List<WarGroupPowerPrototype> rows = Singleton<PrototypeManager>.Instance.GetTableList<WarGroupPowerPrototype>();
        for (int i = 0; i < rows.Count; i++)
        {
            if (rows[i].IsLeader)
            {
                leaderId = rows[i].PrototypeId;
                return;
            }
        }
        GameLog.LogCtrl.Error("Power table has no leader position (isLeader=\"1\")");
    }
}
