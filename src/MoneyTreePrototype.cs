using System.Xml;
using UnityEngine;

/// <summary>
/// One row of the MoneyTree table: one shake of the day's money tree, in order (nextId is the
/// shake after it, 0 after the last): its cost in bound yuanbao, the least money it gives, and the
/// tree model shown with its place, turn and size.
/// </summary>
public class MoneyTreePrototype : BasePrototype
{
    public int cost { get; private set; }

    public int money { get; private set; }

    public int nextId { get; private set; }

    /// <summary>
    /// The model's bundle (its prefab has the bundle's name without ".slr").
    /// </summary>
    public string model { get; private set; }

    public Vector3 tranSformP;

    public Vector3 tranSformR;

    public Vector3 tranSformS;

    protected override void OnLoadData(XmlNode data)
    {
        cost = XmlUtil.GetAttribute<int>(data, "cost");
        money = XmlUtil.GetAttribute<int>(data, "money");
        nextId = XmlUtil.GetAttribute<int>(data, "nextId");
        model = XmlUtil.GetAttribute<string>(data, "model");
        XmlUtil.ParseString(XmlUtil.GetAttribute<string>(data, "position"), ',', ref tranSformP);
        XmlUtil.ParseString(XmlUtil.GetAttribute<string>(data, "rotation"), ',', ref tranSformR);
        XmlUtil.ParseString(XmlUtil.GetAttribute<string>(data, "scale"), ',', ref tranSformS);
    }
}
