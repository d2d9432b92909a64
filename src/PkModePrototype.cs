using System.Xml;

/// <summary>
/// One row of the PkMode table (attack modes and identities).
/// </summary>
public class PkModePrototype : BasePrototype
{
    /// <summary>
    /// Group of the identity (EnumPkGroupType), from the "group" attribute; 0 is no group.
    /// </summary>
    public int group { get; private set; }

    /// <summary>
    /// Seconds after a change to this mode before the mode may change again.
    /// </summary>
    public int coolTime { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        group = XmlUtil.GetAttribute<int>(data, "group");
        coolTime = XmlUtil.GetAttribute<int>(data, "coolTime");
    }
}
