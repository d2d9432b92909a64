using System;
using System.Xml;

/// <summary>
/// One row of the WindowLink table: a place to jump to, the screen (EnumUIType name) and the text
/// parameter it is opened with.
/// </summary>
public class WindowLinkPrototype : BasePrototype
{
    public EnumUIType ui { get; private set; }

    public string param { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        ui = (EnumUIType)Enum.Parse(typeof(EnumUIType), XmlUtil.GetAttribute<string>(data, "ui"));
        param = XmlUtil.GetAttribute<string>(data, "param");
    }
}
