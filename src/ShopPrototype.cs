using System.Xml;

/// <summary>
/// One row of the Shop table: a ware of a shop, sorted in the shop's groups (GroupId, named
/// GroupName) and their subgroups (GroupSonId, named GroupSonName).
/// </summary>
public class ShopPrototype : BasePrototype
{
    public int ShopId { get; private set; }

    public int GroupId { get; private set; }

    public string GroupName { get; private set; }

    public int GroupSonId { get; private set; }

    public string GroupSonName { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        ShopId = XmlUtil.GetAttribute<int>(data, "shopId");
        GroupId = XmlUtil.GetAttribute<int>(data, "groupId");
        GroupName = XmlUtil.GetAttribute<string>(data, "groupName");
        GroupSonId = XmlUtil.GetAttribute<int>(data, "groupSonId");
        GroupSonName = XmlUtil.GetAttribute<string>(data, "groupSonName");
    }
}
