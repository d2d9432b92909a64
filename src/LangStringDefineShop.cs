/// <summary>
/// Ids of the texts of the money exchange, the top-up screen and the gifts (rows of the Message
/// table).
/// </summary>
public static partial class LangStringDefine
{
    /// <summary>
    /// "商城" / "充值": the shop's tabs of its wares and of the top-up page.
    /// </summary>
    public const int ShopTab = 7504;
    public const int ShopChargeTab = 7505;

    /// <summary>
    /// "我的元宝" / "我的金币": captions of the balance on the exchange panel.
    /// </summary>
    public const int MyYuanbaoMsg = 7510;
    public const int MyGoldMsg = 7511;

    /// <summary>
    /// "获得绑定元宝" / "获得金币" / "获得铜钱": captions of what the exchange gets.
    /// </summary>
    public const int GetBindYuanbaoMsg = 7512;
    public const int GetGoldMsg = 7513;
    public const int GetBindGoldMsg = 7514;

    /// <summary>
    /// How to earn each currency, and its rate ("{0}").
    /// </summary>
    public const int BindYuanbaoGetWay = 7515;
    public const int BindYuanbaoExchangeDesc = 7516;
    public const int GoldGetWay = 7517;
    public const int GoldExchangeDesc = 7518;
    public const int BindGoldGetWay = 7519;
    public const int BindGoldExchangeDesc = 7520;

    /// <summary>
    /// "兑换成功".
    /// </summary>
    public const int BuyMoneySuccess = 7521;

    /// <summary>
    /// "{0}不足": a currency or item short of a cost.
    /// </summary>
    public const int MoneyNotEnough = 7522;

    /// <summary>
    /// "{0}不足，是否使用{1}代替？".
    /// </summary>
    public const int MoneyReplaceConfirm = 7523;

    /// <summary>
    /// "￥{0}": the price of a top-up pack; "首充额外赠送{0}": its first-purchase extra.
    /// </summary>
    public const int ChargePrice = 7524;
    public const int ChargeFirstExtra = 7525;

    /// <summary>
    /// "{0}后可领取": time left until an online reward.
    /// </summary>
    public const int Gift_LeftTime = 7526;
}
