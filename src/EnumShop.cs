/// <summary>
/// Shop UI pages and purchase-limit scopes, each with None = 0 as its default.
/// </summary>
public enum EnumShopUIType
{
    None = 0,
    Charge = 1,//充值
    VIP = 2,//VIP
    ReturnPackage = 3,//返利礼包
}


public enum EnumShopLimitType
{
    None = 0,
    Personal = 1,
    Wargroup = 2,
    Server = 3,
    Forever = 4
}
