/*
 * Receives the activity messages, keeps each activity's times by Sid and hands the rest to
 * PreferenceManager. Each time push stores the times and then asks the manager to refresh that
 * activity's status. An end message drops both the times and the activity. Monopoly squares are
 * cached by Sid and only handed over when that activity's configuration arrives, so squares pushed
 * after the configuration are not passed on by that call. OnRelease clears both caches.
 */
using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The activity messages: the times of each activity (OperateInfo, by Sid), its opening and end,
/// and the data of the ranking, recharge and monopoly activities, handed to PreferenceManager.
/// </summary>
public class PreferenceModule : BaseObject, IServerMessage
{
    /// <summary>
    /// A later push for the same Sid replaces the stored times; GetDataOperateInfo reads them.
    /// </summary>
    private readonly Dictionary<int, OperateInfo> m_OperateInfos = new Dictionary<int, OperateInfo>();

    /// <summary>
    /// The board squares of each monopoly activity, kept until its configuration comes.
    /// </summary>
    private readonly Dictionary<int, IList<MonopolyGrid>> m_Grids = new Dictionary<int, IList<MonopolyGrid>>();

    /// <summary>
    /// The handlers below run only once this has registered them.
    /// </summary>
    public void RegisterMessageHandler()
    {
        NetManager net = Singleton<NetManager>.Instance;
        net.Register<GCPushOperateInfo>(MessageID.GCPushOperateInfo, HandlePushOperateInfo);
        net.Register<GCOperateOpen>(MessageID.GCOperateOpen, HandleOperateOpen);
        net.Register<GCOperateEnd>(MessageID.GCOperateEnd, HandleOperateEnd);
        net.Register<GCOperateRankAllTableMsg>(MessageID.GCOperateRankAllTableMsg, HandleRankAllTable);
        net.Register<GCRechargeOperateAllTableMsg>(MessageID.GCRechargeOperateAllTableMsg, HandleRechargeAllTable);
        net.Register<GCPushMonopolyGrid>(MessageID.GCPushMonopolyGrid, HandlePushMonopolyGrid);
        net.Register<GCPushMonopolyConfig>(MessageID.GCPushMonopolyConfig, HandlePushMonopolyConfig);
        net.Register<GCRechargeOperateInfo>(MessageID.GCRechargeOperateInfo, HandleRechargeOperateInfo);
        net.Register<GCLoginPushRollInfo>(MessageID.GCLoginPushRollInfo, HandleLoginPushRollInfo);
        net.Register<GCRollDiceResult>(MessageID.GCRollDiceResult, HandleRollDiceResult);
        net.Register<GCUpdateMonopolyPoint>(MessageID.GCUpdateMonopolyPoint, HandleUpdateMonopolyPoint);
    }

    protected override void OnRelease()
    {
        // After release, GetDataOperateInfo returns null for every Sid, so GetStatus reports
        // Start.
        m_OperateInfos.Clear();
        m_Grids.Clear();
    }

    /// <summary>
    /// The times of activity sid; null when the server sent none.
    /// </summary>
    public OperateInfo GetDataOperateInfo(int sid)
    {
        OperateInfo info;
        // TryGetValue leaves info null when no times were pushed for sid.
        m_OperateInfos.TryGetValue(sid, out info);
        return info;
    }

    private void HandlePushOperateInfo(int id, GCPushOperateInfo msg)
    {
        foreach (OperateInfo info in msg.operateInfosList)
        {
            // Stored first, so any GetDataOperateInfo call made by the refresh already sees the
            // new times.
            m_OperateInfos[info.Sid] = info;
            Singleton<PreferenceManager>.Instance.RefreshLogicStatus(info);
        }
    }

    private void HandleOperateOpen(int id, GCOperateOpen msg)
    {
        // The open message carries only the Sid; the status is refreshed from times pushed
        // earlier, and an open without such times does nothing.
        OperateInfo info = GetDataOperateInfo(msg.Sid);
        if (info != null)
        {
            Singleton<PreferenceManager>.Instance.RefreshLogicStatus(info);
        }
    }

    private void HandleOperateEnd(int id, GCOperateEnd msg)
    {
        m_OperateInfos.Remove(msg.Sid);
        Singleton<PreferenceManager>.Instance.RemoveLogic(msg.Sid);
    }

    private void HandleRankAllTable(int id, GCOperateRankAllTableMsg msg)
    {
        Singleton<PreferenceManager>.Instance.TempletRankAllTableMsg(msg.operateRankList);
    }

    private void HandleRechargeAllTable(int id, GCRechargeOperateAllTableMsg msg)
    {
        List<RechargeOperateInfoClient> list = new List<RechargeOperateInfoClient>();
        foreach (RechargeOperateInfo info in msg.rechagreOperateList)
        {
            list.Add(new RechargeOperateInfoClient(info));
        }
        Singleton<PreferenceManager>.Instance.TempletMapInitial(list);
    }

    private void HandlePushMonopolyGrid(int id, GCPushMonopolyGrid msg)
    {
        // The list is copied, and a second push for the same Sid replaces the old squares instead
        // of adding to them.
        m_Grids[msg.Sid] = new List<MonopolyGrid>(msg.gridInfosList);
    }

    private void HandlePushMonopolyConfig(int id, GCPushMonopolyConfig msg)
    {
        IList<MonopolyGrid> grids;
        // grids stays null when no squares were pushed for this Sid; the cached squares are not
        // removed, so a later configuration for the same Sid receives them again.
        m_Grids.TryGetValue(msg.Sid, out grids);
        Singleton<PreferenceManager>.Instance.TempletGridPushMonopolyConfig(msg.Sid, msg.configInfosList, grids);
    }

    private void HandleRechargeOperateInfo(int id, GCRechargeOperateInfo msg)
    {
        // Progress is refreshed first, then each recharge row's count, taken from CostId and
        // Times.
        Singleton<PreferenceManager>.Instance.RefreshProgress(msg.Id, msg.Plan);
        foreach (SingleRecharge recharge in msg.rechargeList)
        {
            Singleton<PreferenceManager>.Instance.RefreshRechargeCount(recharge.CostId, recharge.Times);
        }
    }

    private void HandleLoginPushRollInfo(int id, GCLoginPushRollInfo msg)
    {
        // The login push is an Initial refresh; a dice roll below is a Refresh that also carries
        // its rewards.
        Singleton<PreferenceManager>.Instance.RefreshGridData(EnumOperateType.Initial, msg.RollInfo);
    }

    private void HandleRollDiceResult(int id, GCRollDiceResult msg)
    {
        // A failed roll result changes nothing.
        if (!NetManager.ResultSuccess(msg.Result))
        {
            return;
        }
        Singleton<PreferenceManager>.Instance.RefreshGridData(EnumOperateType.Refresh, msg.RollInfo, msg.rewardList);
    }

    private void HandleUpdateMonopolyPoint(int id, GCUpdateMonopolyPoint msg)
    {
        Singleton<PreferenceManager>.Instance.RefreshGridPoint(msg.Sid, msg.Point);
    }
}
