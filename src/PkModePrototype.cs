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

    protected override void OnLoadData(XmlNode data)
    {
        group = XmlUtil.GetAttribute<int>(data, "group");
    }
}
