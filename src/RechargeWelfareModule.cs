using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The month cards: the state of each (ReceiveWelfareInfo: 1 to claim today, 2 claimed) by Sid,
/// and its claim; the month-card red dot follows the states.
/// </summary>
public class RechargeWelfareModule : BaseObject, IServerMessage
{
    public readonly Dictionary<int, ReceiveWelfareInfo> dic = new Dictionary<int, ReceiveWelfareInfo>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<ReceiveWelfareInfo>(MessageID.ReceiveWelfareInfo, HandleWelfareInfo);
        Singleton<NetManager>.Instance.Register<GCReceiveWelfare>(MessageID.GCReceiveWelfare, HandleReceiveWelfare);
    }

    protected override void OnRelease()
    {
        dic.Clear();
    }

    private void HandleWelfareInfo(int id, ReceiveWelfareInfo msg)
    {
        dic[msg.Sid] = msg;
        PreferenceManager.RefreshPendingMonthCard();
    }

    private void HandleReceiveWelfare(int id, GCReceiveWelfare msg)
    {
        ReceiveWelfareInfo info;
        if (NetManager.ResultSuccess(msg.Result) && dic.TryGetValue(msg.Sid, out info))
        {
            info.State = 2;
            PreferenceManager.RefreshPendingMonthCard();
        }
    }
}
