using System.Xml;

/// <summary>
/// One row of the ClimbTower table: a floor of the tower, with the guard's name and icon.
/// </summary>
public class ClimbTowerPrototype : BasePrototype
{
    /// <summary>
    /// Fight value recommended for the floor, from the "fighting" attribute.
    /// </summary>
    public int fighting { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        fighting = XmlUtil.GetAttribute<int>(data, "fighting");
    }
}
