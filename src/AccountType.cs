/// <summary>
/// Maps each account kind to a fixed integer code.
/// </summary>
public enum AccountType
{
    ANONYMOUS = 0,	//游客
    REGISTERED = 1,	//注册
    SINA_WEIBO = 2,	//微博
    QQ = 3,	//QQ
    QQ_WEIBO = 4,	//腾讯微博
    ND91 = 5,	//91
    WEIXIN = 6,	//微信

    /// <summary>
    /// Codes jump from 6 to 11, so 7 through 10 are unused.
    /// </summary>
    TYPE1 = 11,
    TYPE2 = 12,
    TYPE3 = 13,
    TYPE4 = 14,
    TYPE5 = 15,
    TYPE6 = 16,
    TYPE7 = 17,
    TYPE8 = 18,
    TYPE9 = 19,
    TYPE10 = 20,
}
