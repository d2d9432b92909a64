// Part of the game server stand-in: the welfare gifts. Level gifts and online rewards are granted
// as claimed and kept; the money tree goes from row 1 to the row after each shake (0 past the
// last); entering the game pushes them (LoginPushes), the online time counted from the first entry.
using System;
using System.Collections.Generic;
using com.mile.common.message;

public class GiftService
{
    private readonly Dictionary<int, int> m_NextTree = new Dictionary<int, int> { { 1, 2 }, { 2, 3 }, { 3, 0 } };
    private int m_Tree = 1;
    private readonly List<int> m_LevelGot = new List<int>();
    private readonly List<int> m_OnlineGot = new List<int>();
    private long m_OnlineStart;

    public GiftService(GameServer server)
    {
        server.Answer(MessageID.CGGetLevelGiftMsg, LevelGift);
        server.Answer(MessageID.CGGetOnlineGiftMsg, OnlineGift);
        server.Answer(MessageID.CGGetMoneyTreeMsg, MoneyTree);
    }

    /// <summary>
    /// The level gifts and online rewards got, and the money tree's row.
    /// </summary>
    public IEnumerable<PacketDistributed> LoginPushes()
    {
        GCLevelGiftInfo level = new GCLevelGiftInfo();
        m_LevelGot.ForEach(level.AddLevelGiftId);
        yield return level;
        if (m_OnlineStart == 0)
        {
            m_OnlineStart = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
        GCOnlineGiftInfo online = new GCOnlineGiftInfo();
        online.GetTime = m_OnlineStart;
        foreach (int id in m_OnlineGot)
        {
            OnlineRewardMsg got = new OnlineRewardMsg();
            got.OnlineId = id;
            online.AddOnlineReward(got);
        }
        yield return online;
        GCMoneyTreeInfo tree = new GCMoneyTreeInfo();
        tree.TreeId = m_Tree;
        yield return tree;
    }

    private IEnumerable<PacketDistributed> LevelGift(PacketDistributed message)
    {
        GCGetLevelGiftResult result = new GCGetLevelGiftResult();
        result.LevelGiftId = ((CGGetLevelGiftMsg)message).LevelGiftId;
        result.Result = 1;
        m_LevelGot.Add(result.LevelGiftId);
        yield return result;
    }

    private IEnumerable<PacketDistributed> OnlineGift(PacketDistributed message)
    {
        GCGetOnlineGiftResult result = new GCGetOnlineGiftResult();
        result.OnlineId = ((CGGetOnlineGiftMsg)message).OnlineId;
        result.Result = 1;
        m_OnlineGot.Add(result.OnlineId);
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
