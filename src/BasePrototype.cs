using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;

/// <summary>
/// One row of a design table. LoadData reads the columns every row shares (id, name, icon,
/// quality), then hands the node to OnLoadData for the row class's own columns.
/// </summary>
public abstract class BasePrototype
{
    /// <summary>
    /// Row id, from the "id" attribute; the key of the row in its table.
    /// </summary>
    public int PrototypeId { get; protected set; }

    /// <summary>
    /// Display name, from the "name" attribute.
    /// </summary>
    public string Name { get; protected set; }

    /// <summary>
    /// Icon sprite name, from the "icon" attribute.
    /// </summary>
    public string Icon { get; protected set; }

    /// <summary>
    /// Quality grade (1 white, 2 green, 3 blue ...), from the "quality" attribute; 0 when absent.
    /// </summary>
    public int Quality { get; protected set; }

    public void LoadData(XmlNode node)
    {
        PrototypeId = XmlUtil.GetAttribute<int>(node, "id");
        Name = XmlUtil.GetAttribute<string>(node, "name");
        Icon = XmlUtil.GetAttribute<string>(node, "icon");
        Quality = XmlUtil.GetAttribute<int>(node, "quality");
        OnLoadData(node);
    }

    /// <summary>
    /// Reads the columns of the row class; the shared ones are already set.
    /// </summary>
    protected virtual void OnLoadData(XmlNode data)
    {
    }

    /// <summary>
    /// Reads a list of ints written "1|2|3" (',' also separates). A missing or empty attribute
    /// gives an empty list.
    /// </summary>
    public List<int> GetPrototypeListInt(XmlNode data, string attributeName)
    {
        List<int> list = new List<int>();
        int[] values = XmlUtil.ParseString<int>(XmlUtil.GetAttribute<string>(data, attributeName), '|', ',');
        if (values == null)
        {
            GameLog.LogCtrl.Error("int list error {0} {1}: {2}", PrototypeId, attributeName, XmlUtil.GetAttribute<string>(data, attributeName));
            return list;
        }
        list.AddRange(values);
        return list;
    }

    /// <summary>
    /// Reads a vector written "x,y,z" (as SceneNPCPrototype.ConvertToString writes it). A missing,
    /// empty or malformed attribute gives Vector3.zero.
    /// </summary>
    public Vector3 GetAttribut_vector3(XmlNode data, string attributeName)
    {
        Vector3 value = Vector3.zero;
        string text = XmlUtil.GetAttribute<string>(data, attributeName);
        if (!string.IsNullOrEmpty(text) && !XmlUtil.ParseString(text, ',', ref value))
        {
            GameLog.LogCtrl.Error("vector3 error {0} {1}: {2}", PrototypeId, attributeName, text);
            value = Vector3.zero;
        }
        return value;
    }
}
