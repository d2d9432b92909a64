/// <summary>
/// 跑商流程处理的状态，
/// PauseFlow表示无法继续进行，需要等待服务器回复；
/// </summary>
public enum EnumRunBusinessFlowState
{
    /// <summary>
    /// Only PauseFlow waits on a server reply; the others keep the flow advancing.
    /// </summary>
    None = 0,
    Finding = 1,
    PauseFlow = 2,
    FindFlow = 3,
    Flow = 4
}

/// <summary>
/// 跑商流程开始的方式，单人需要等待2秒，组队需要等待15秒
/// </summary>
public enum EnumRunBusinessStartState
{
    /// <summary>
    /// The Ready values follow their plain start kinds, single and team respectively.
    /// </summary>
    None = 0,
    Alone = 1,
    Multi = 2,
    AloneReady = 3,
    MultiReady = 4
}

/// <summary>
/// 跑商的状态，主要是区分购物、跑商和抢劫
/// </summary>
public enum EnumRunBusinessState
{
    None = 0,
    BuyCommodity = 1,
    RunBusiness = 2,
    Robber = 3
}
