using System.Xml;

/// <summary>
/// One row of the Item table (things kept in the package that are not equipment).
/// </summary>
public class ItemPrototype : BasePrototype
{
    /// <summary>
    /// Description shown under the name, from the "desc" attribute.
    /// </summary>
    public string Desc { get; private set; }

    /// <summary>
    /// How the item binds, from the "bindingWay" attribute: 1 bound, 2 not bound.
    /// </summary>
    public int bindingWay { get; private set; }

    /// <summary>
    /// Model shown when it lies on the ground as a drop.
    /// </summary>
    public string model { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Desc = XmlUtil.GetAttribute<string>(data, "desc");
        bindingWay = XmlUtil.GetAttribute<int>(data, "bindingWay");
        model = XmlUtil.GetAttribute<string>(data, "model");
    }
}
