using System.Xml;

/// <summary>
/// One row of the Equip table.
/// </summary>
public class EquipPrototype : BasePrototype
{
    /// <summary>
    /// Slot the equipment goes in, from the "part" attribute.
    /// </summary>
    public EnumEquipPartType Part { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Part = (EnumEquipPartType)XmlUtil.GetAttribute<int>(data, "part");
    }
}
