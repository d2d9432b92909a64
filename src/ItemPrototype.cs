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

    /// <summary>
    /// The kind of item (ItemType) and its sub-kind (for appearance items SurfaceDefine).
    /// </summary>
    public int type { get; private set; }
    public int typeDetail { get; private set; }

    /// <summary>
    /// Whether it can be used from the package.
    /// </summary>
    public bool isUse { get; private set; }

    /// <summary>
    /// What using it gives: a row id (IntParam), or text such as "male,female" row ids.
    /// </summary>
    public int IntParam { get; private set; }
    public string stringParam { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Desc = XmlUtil.GetAttribute<string>(data, "desc");
        bindingWay = XmlUtil.GetAttribute<int>(data, "bindingWay");
        model = XmlUtil.GetAttribute<string>(data, "model");
        type = XmlUtil.GetAttribute<int>(data, "type");
        typeDetail = XmlUtil.GetAttribute<int>(data, "typeDetail");
        isUse = XmlUtil.GetAttribute<int>(data, "isUse") == 1;
        IntParam = XmlUtil.GetAttribute<int>(data, "intParam");
        stringParam = XmlUtil.GetAttribute<string>(data, "stringParam");
    }
}
