/*
 * Prototype holding one localized label string, read from the "text" attribute of its XML node.
 */
using UnityEngine;
using System.Xml;

public class UILabelLanguagePrototype : BasePrototype
{
    public string Text
    {
        get;
        private set;
    }

    protected override void OnLoadData(XmlNode data)
    {
        Text = XmlUtil.GetAttribute<string>(data, "text");
    }
}
