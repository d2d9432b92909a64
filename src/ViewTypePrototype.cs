/*
 * Config record that reads no extra attributes; PopMenu uses its Name as a button label and its
 * prototype ID as the EnumButtonFunction.
 */
using System.Xml;

public class ViewTypePrototype : BasePrototype
{
    protected override void OnLoadData(XmlNode data)
    {
    }
}
