using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The daily gifts: the state of each (DailyGiftInfo: 1 to claim) by Sid, pushed at login and
/// refreshed one by one; the daily-gift red dot follows the states.
/// </summary>
public class DailyGiftModule : BaseObject, IServerMessage
{
    public readonly Dictionary<int, DailyGiftInfo> dic = new Dictionary<int, DailyGiftInfo>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCLoginPushDailyGift>(MessageID.GCLoginPushDailyGift, HandleLoginPush);
        Singleton<NetManager>.Instance.Register<GCRefreshDailyGift>(MessageID.GCRefreshDailyGift, HandleRefresh);
    }

    protected override void OnRelease()
    {
        dic.Clear();
    }

    private void HandleLoginPush(int id, GCLoginPushDailyGift msg)
    {
        dic.Clear();
        foreach (DailyGiftInfo info in msg.infoList)
        {
            dic[info.Sid] = info;
        }
        PreferenceManager.RefreshPendingDailyGift();
    }

    private void HandleRefresh(int id, GCRefreshDailyGift msg)
    {
        if (msg.Info != null)
        {
            dic[msg.Info.Sid] = msg.Info;
        }
        PreferenceManager.RefreshPendingDailyGift();
    }
}
