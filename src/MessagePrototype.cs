using System.Xml;

/// <summary>
/// A player-facing text of the Message table; "{0}" and so on take parameters.
/// </summary>
public class MessagePrototype : BasePrototype
{
    public string Text { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Text = XmlUtil.GetAttribute<string>(data, "text");
    }
}
