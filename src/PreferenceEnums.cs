/// <summary>
/// What happened to an activity, as the "preference_refresh_status" and "preference_refresh_data"
/// notifications carry it.
/// </summary>
public enum EnumOperateType
{
    Initial,
    Addition,
    Delete,
    Refresh,
    RefreshAll,
}

/// <summary>
/// The kind of activity a PreferenceLogicBase holds, after the message that fed it.
/// </summary>
public enum EnumPreferenceLogicType
{
    /// <summary>
    /// 大富翁 (monopoly board)
    /// </summary>
    Grid,
    /// <summary>
    /// 排行榜活动
    /// </summary>
    Rank,
    /// <summary>
    /// 充值活动
    /// </summary>
    RechargeOperate,
}

/// <summary>
/// What a refresh of the activities is about; the refresh's parameters say which one.
/// </summary>
public enum EnumPreferenceRefreshIdType
{
    /// <summary>
    /// One activity: the parameter is its id.
    /// </summary>
    LogicId,
    /// <summary>
    /// A ranking: the parameter is the activity id it belongs to.
    /// </summary>
    Rank,
    /// <summary>
    /// A recharge count: the parameters are the activity id and the recharge row id.
    /// </summary>
    RechargeCount,
    /// <summary>
    /// A recharge progress: the parameter is the activity id.
    /// </summary>
    RechargeProgress,
    UserLevel,
    VipLevel,
    /// <summary>
    /// A user attribute: the parameter is the EnumAttributeType value.
    /// </summary>
    AttributeChange,
}

/// <summary>
/// Where an activity stands against the server clock.
/// </summary>
public enum EnumPreferenceStatus
{
    NotStart,
    Start,
    End,
}

/// <summary>
/// What an activity's button does (PreferenceManager.ExecuteDoSomething).
/// </summary>
public enum EnumDoType
{
    /// <summary>
    /// Goes to the place the parameter (a row id) names.
    /// </summary>
    Do_Jump = 1,
    /// <summary>
    /// Starts a top-up order for the Charge row the parameter names.
    /// </summary>
    Do_Recharge = 2,
    /// <summary>
    /// Pays the cost the parameter writes (GameReward text), then runs the callback.
    /// </summary>
    Do_Cost = 3,
}

/// <summary>
/// How the number pad reports a value.
/// </summary>
public enum EnumNumberInputType
{
    /// <summary>
    /// The value changed while typing.
    /// </summary>
    Change,
    /// <summary>
    /// The pad was confirmed with the value.
    /// </summary>
    Confirm,
}
