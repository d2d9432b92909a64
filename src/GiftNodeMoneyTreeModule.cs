using com.mile.common.message;

/// <summary>
/// The money tree: gloryId is the MoneyTree row of the next shake, as the server names it
/// ("gift_money_tree" when it changes); a shake with a crit tells "gift_moneytree_cirt".
/// </summary>
public class GiftNodeMoneyTreeModule : BaseObject, IServerMessage
{
    public int gloryId;

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCMoneyTreeInfo>(MessageID.GCMoneyTreeInfo, HandleMoneyTreeInfo);
        Singleton<NetManager>.Instance.Register<GCGetMoneyTreeResult>(MessageID.GCGetMoneyTreeResult, HandleMoneyTreeResult);
    }

    /// <summary>
    /// Asks to shake the tree; the server shakes the row it has for the player (treeId is the
    /// client's view of it, which the request does not carry).
    /// </summary>
    public static void SendMsgCGGetMoneyTreeMsg(int treeId)
    {
        CGGetMoneyTreeMsg msg = PacketDistributed.CreatePacket(MessageID.CGGetMoneyTreeMsg) as CGGetMoneyTreeMsg;
        Singleton<NetManager>.Instance.Send(msg);
    }

    private void HandleMoneyTreeInfo(int id, GCMoneyTreeInfo msg)
    {
        gloryId = msg.TreeId;
        Singleton<MessageController>.Instance.SendNotification("gift_money_tree");
    }

    private void HandleMoneyTreeResult(int id, GCGetMoneyTreeResult msg)
    {
        if (!NetManager.ResultSuccess(msg.Result))
        {
            return;
        }
        gloryId = msg.TreeId;
        if (msg.Crit > 1)
        {
            Singleton<MessageController>.Instance.SendNotification("gift_moneytree_cirt", null, msg.Crit);
        }
        Singleton<MessageController>.Instance.SendNotification("gift_money_tree");
    }
}
