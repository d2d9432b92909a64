/*
 * Keeps the welfare screen's level-gift and online-reward claim state in GiftManager and tells the
 * screens which rows to redraw. Info messages hand the whole set of got ids to GiftManager, then
 * send one notification for every row of the matching GiftManager map. A claim result adds just
 * its one id and notifies that row alone. Claims go out through the two static senders, and their
 * answers come back to the result handlers.
 */
using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The gift messages of the welfare screen: the level gifts and online rewards got, and their
/// claims; it keeps the state in GiftManager and tells the screens ("gift_level_refresh",
/// "gift_online_refresh") of each row whose state came, by the row id.
/// </summary>
public class GiftOnlineModule : BaseObject, IServerMessage
{
    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCLevelGiftInfo>(MessageID.GCLevelGiftInfo, HandleLevelGiftInfo);
        Singleton<NetManager>.Instance.Register<GCGetLevelGiftResult>(MessageID.GCGetLevelGiftResult, HandleGetLevelGiftResult);
        Singleton<NetManager>.Instance.Register<GCOnlineGiftInfo>(MessageID.GCOnlineGiftInfo, HandleOnlineGiftInfo);
        Singleton<NetManager>.Instance.Register<GCGetOnlineGiftResult>(MessageID.GCGetOnlineGiftResult, HandleGetOnlineGiftResult);
    }

    /// <summary>
    /// Claims the online reward id.
    /// </summary>
    public static void SendMsgCGGetLevelGiftMsg(int id)
    {
        // Carries only OnlineId = id; the answer comes back through HandleGetOnlineGiftResult.
        CGGetOnlineGiftMsg msg = PacketDistributed.CreatePacket(MessageID.CGGetOnlineGiftMsg) as CGGetOnlineGiftMsg;
        msg.OnlineId = id;
        Singleton<NetManager>.Instance.Send(msg);
    }

    /// <summary>
    /// Claims the level gift id.
    /// </summary>
    public static void SendGetLevelGift(int id)
    {
        CGGetLevelGiftMsg msg = PacketDistributed.CreatePacket(MessageID.CGGetLevelGiftMsg) as CGGetLevelGiftMsg;
        msg.LevelGiftId = id;
        Singleton<NetManager>.Instance.Send(msg);
    }

    private void HandleLevelGiftInfo(int msgId, GCLevelGiftInfo msg)
    {
        Singleton<GiftManager>.Instance.SetLevelGot(msg.levelGiftIdList);
        // Every key of the level map is notified, not only the ids in the list, so rows missing
        // from it redraw too. For example, with map keys 10, 20 and 30 and a list of [10], three
        // notifications go out.
        foreach (int id in GiftManager.GetMapLevel().Keys)
        {
            Singleton<MessageController>.Instance.SendNotification("gift_level_refresh", null, id);
        }
    }

    private void HandleGetLevelGiftResult(int id, GCGetLevelGiftResult msg)
    {
        // A failed claim leaves GiftManager unchanged and sends no notification.
        if (!NetManager.ResultSuccess(msg.Result))
        {
            return;
        }
        Singleton<GiftManager>.Instance.AddLevelGot(msg.LevelGiftId);
        Singleton<MessageController>.Instance.SendNotification("gift_level_refresh", null, msg.LevelGiftId);
    }

    private void HandleOnlineGiftInfo(int id, GCOnlineGiftInfo msg)
    {
        // Only each reward's OnlineId is kept; the message's GetTime goes to GiftManager beside
        // that list.
        List<int> got = new List<int>();
        foreach (OnlineRewardMsg reward in msg.onlineRewardList)
        {
            got.Add(reward.OnlineId);
        }
        Singleton<GiftManager>.Instance.SetOnline(msg.GetTime, got);
        foreach (int online in GiftManager.GetMapOnline().Keys)
        {
            Singleton<MessageController>.Instance.SendNotification("gift_online_refresh", null, online);
        }
    }

    private void HandleGetOnlineGiftResult(int id, GCGetOnlineGiftResult msg)
    {
        if (!NetManager.ResultSuccess(msg.Result))
        {
            return;
        }
        // As with level gifts, only a successful claim reaches here to mark the one id got.
        Singleton<GiftManager>.Instance.AddOnlineGot(msg.OnlineId);
        Singleton<MessageController>.Instance.SendNotification("gift_online_refresh", null, msg.OnlineId);
    }
}
