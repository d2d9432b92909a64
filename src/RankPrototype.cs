using System.Xml;

/// <summary>
/// One row of the Rank table: a ranking, listed in the rank screen's group GroupId as CellName.
/// </summary>
public class RankPrototype : BasePrototype
{
    public int GroupId { get; private set; }

    public string CellName { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        GroupId = XmlUtil.GetAttribute<int>(data, "groupId");
        CellName = XmlUtil.GetAttribute<string>(data, "cellName");
    }
}
