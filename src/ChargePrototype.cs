using System.Xml;

/// <summary>
/// One row of the Charge table: a top-up pack (price in yuan, the yuanbao it gives).
/// </summary>
public class ChargePrototype : BasePrototype
{
    /// <summary>
    /// 3 and 4 are the packs the top-up screen lists (others are month cards and gift packs).
    /// </summary>
    public int ChargeType { get; private set; }

    /// <summary>
    /// The store channel; on iPhone only channel 1 is sold.
    /// </summary>
    public int Channel { get; private set; }

    public int price { get; private set; }

    public int yuanbao { get; private set; }

    /// <summary>
    /// Yuanbao given on top of the first purchase of the pack.
    /// </summary>
    public int firstExtra { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        ChargeType = XmlUtil.GetAttribute<int>(data, "chargeType");
        Channel = XmlUtil.GetAttribute<int>(data, "channel");
        price = XmlUtil.GetAttribute<int>(data, "price");
        yuanbao = XmlUtil.GetAttribute<int>(data, "yuanbao");
        firstExtra = XmlUtil.GetAttribute<int>(data, "firstExtra");
    }
}
