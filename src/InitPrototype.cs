/*
 * Config record holding a model name, attribute-change and display-rule ints, a group name and a
 * color string, all read from attributes of one XML node. GetColor converts the color string on
 * its first call and caches the result.
 */
using System.Xml;
using UnityEngine;

/// <summary>
/// 生物属性Prototype类。
/// </summary>
public class InitPrototype : BasePrototype
{
    /// <summary>
    /// Never reset by OnLoadData, so after the first GetColor later calls return the cached
    /// tweenColor even if a reload changes color.
    /// </summary>
    private bool isGetColor = false;
    
    private Color tweenColor;

    public InitPrototype()
	{ 
	}

    public string model { get; private set; }

    // 属性变化 int
    public int attrChange { get; private set; }

    // 显示规则 int
    public int displayRules { get; private set; }

    // 分组名称 string
    public string typeName { get; private set; }

    // 颜色
    public string color { get; private set; }

    protected override void OnLoadData(XmlNode a_kNode)
    {
        model = XmlUtil.GetAttribute<string>(a_kNode, "model");
        attrChange = XmlUtil.GetAttribute<int>(a_kNode, "attrChange");
        displayRules = XmlUtil.GetAttribute<int>(a_kNode, "displayRules");
        typeName = XmlUtil.GetAttribute<string>(a_kNode, "typeName");
        color = XmlUtil.GetAttribute<string>(a_kNode, "color");
    }

    public Color GetColor()
    {
        if (!isGetColor)
        {
            // The success result is not checked, so the cached value is whatever the conversion
            // wrote to its out parameter.
            Utilities.TryConvertToColor(color, out tweenColor);
            isGetColor = true;
        }
        return tweenColor;
    }

} 
