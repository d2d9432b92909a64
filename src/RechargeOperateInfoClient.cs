using com.mile.common.message;

/// <summary>
/// The client's copy of one recharge activity row (RechargeOperateInfo): the fields the screens
/// and PreferenceManager read.
/// </summary>
public class RechargeOperateInfoClient
{
    public int Id;
    public int Type;
    public string Name;
    /// <summary>
    /// The Charge row the row's top-up button buys.
    /// </summary>
    public int State3ButtonParam;
    public string Reward;

    public RechargeOperateInfoClient(RechargeOperateInfo info)
    {
        Id = info.Id;
        Type = info.Type;
        Name = info.Name;
        State3ButtonParam = info.State3ButtonParam;
        Reward = info.Reward;
    }
}

/// <summary>
/// One row of a recharge activity as PreferenceLogicRechargeOperate keeps it.
/// </summary>
public class RechargeOperateData
{
    public RechargeOperateInfoClient TempletInfo;

    public RechargeOperateData(RechargeOperateInfoClient info)
    {
        TempletInfo = info;
    }
}
