// Part of the game server stand-in: the welfare gifts. Level gifts and online rewards are granted
// as claimed; the money tree goes from row 1 to the row after each shake (0 past the last).
using System.Collections.Generic;
using com.mile.common.message;

public class GiftService
{
    private readonly Dictionary<int, int> m_NextTree = new Dictionary<int, int> { { 1, 2 }, { 2, 3 }, { 3, 0 } };
    private int m_Tree = 1;

    public GiftService(GameServer server)
    {
        server.Answer(MessageID.CGGetLevelGiftMsg, LevelGift);
        server.Answer(MessageID.CGGetOnlineGiftMsg, OnlineGift);
        server.Answer(MessageID.CGGetMoneyTreeMsg, MoneyTree);
    }

    private IEnumerable<PacketDistributed> LevelGift(PacketDistributed message)
    {
        GCGetLevelGiftResult result = new GCGetLevelGiftResult();
        result.LevelGiftId = ((CGGetLevelGiftMsg)message).LevelGiftId;
        result.Result = 1;
        yield return result;
    }

    private IEnumerable<PacketDistributed> OnlineGift(PacketDistributed message)
    {
        GCGetOnlineGiftResult result = new GCGetOnlineGiftResult();
        result.OnlineId = ((CGGetOnlineGiftMsg)message).OnlineId;
        result.Result = 1;
        yield return result;
    }

    private IEnumerable<PacketDistributed> MoneyTree(PacketDistributed message)
    {
        GCGetMoneyTreeResult result = new GCGetMoneyTreeResult();
        int next;
        m_Tree = m_NextTree.TryGetValue(m_Tree, out next) ? next : 0;
        result.TreeId = m_Tree;
        result.Money = 1000;
        result.Crit = 1;
        result.Result = 1;
        yield return result;
    }
}
