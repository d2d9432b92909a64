using System.Xml;

/// <summary>
/// One row of the Npc table.
/// </summary>
public class NPCPrototype : BasePrototype
{
    /// <summary>
    /// Model asset name, from the "model" attribute.
    /// </summary>
    public string ModelName { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        ModelName = XmlUtil.GetAttribute<string>(data, "model");
    }
}
