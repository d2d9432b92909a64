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

    /// <summary>
    /// Profession that can wear it, from the "profession" attribute; 0 (invalid) means any.
    /// </summary>
    public EnumCharacterProfession Profession { get; private set; }

    /// <summary>
    /// Level needed to wear it, from the "level" attribute.
    /// </summary>
    public int Level { get; private set; }

    /// <summary>
    /// Description shown under the name, from the "desc" attribute.
    /// </summary>
    public string Desc { get; private set; }

    /// <summary>
    /// Model shown when it lies on the ground as a drop.
    /// </summary>
    public string ModelDrop { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Part = (EnumEquipPartType)XmlUtil.GetAttribute<int>(data, "part");
        ModelDrop = XmlUtil.GetAttribute<string>(data, "modelDrop");
        Profession = (EnumCharacterProfession)XmlUtil.GetAttribute<int>(data, "profession");
        Level = XmlUtil.GetAttribute<int>(data, "level");
        Desc = XmlUtil.GetAttribute<string>(data, "desc");
    }
}
