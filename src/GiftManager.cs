using System.Collections.Generic;

/// <summary>
/// What the player got of the level gifts and the online rewards, as the server reports it
/// (GiftOnlineModule), and the online clock: online rewards fall due in table order, each its
/// minutes after the server's start of the day's online time; it tells "gameTimeCount_OneSecond"
/// each second, on which the screens count down.
/// </summary>
public class GiftManager : Singleton<GiftManager>
{
    private readonly HashSet<int> m_LevelGot = new HashSet<int>();
    private readonly HashSet<int> m_OnlineGot = new HashSet<int>();

    /// <summary>
    /// Server time in milliseconds from which the online time counts.
    /// </summary>
    private long m_OnlineStart;

    /// <summary>
    /// Seconds of frame time since the last "gameTimeCount_OneSecond".
    /// </summary>
    private float m_Second;

    public override void On_Update(float ElapsedSeconds)
    {
        m_Second += ElapsedSeconds;
        if (m_Second >= 1f)
        {
            m_Second -= 1f;
            Singleton<MessageController>.Instance.SendNotification("gameTimeCount_OneSecond");
        }
    }

    public override void On_Destroy()
    {
        m_LevelGot.Clear();
        m_OnlineGot.Clear();
        base.On_Destroy();
    }

    public void SetLevelGot(IEnumerable<int> ids)
    {
        m_LevelGot.Clear();
        m_LevelGot.UnionWith(ids);
    }

    public void AddLevelGot(int id)
    {
        m_LevelGot.Add(id);
    }

    public bool IsLevelGot(int id)
    {
        return m_LevelGot.Contains(id);
    }

    public void SetOnline(long startTime, IEnumerable<int> got)
    {
        m_OnlineStart = startTime;
        m_OnlineGot.Clear();
        m_OnlineGot.UnionWith(got);
    }

    public void AddOnlineGot(int id)
    {
        m_OnlineGot.Add(id);
    }

    public bool IsOnlineGot(int id)
    {
        return m_OnlineGot.Contains(id);
    }

    public static Dictionary<int, LevelGiftPrototype> GetMapLevel()
    {
        return Singleton<PrototypeManager>.Instance.GetTableDic<LevelGiftPrototype>() ?? new Dictionary<int, LevelGiftPrototype>();
    }

    public static Dictionary<int, OnlineRewardPrototype> GetMapOnline()
    {
        return Singleton<PrototypeManager>.Instance.GetTableDic<OnlineRewardPrototype>() ?? new Dictionary<int, OnlineRewardPrototype>();
    }

    public static OnlineRewardPrototype GetCurrentOnlineReward()
    {
        int index;
        return GetCurrentOnlineReward(out index);
    }

    /// <summary>
    /// The first reward in id order not got yet, index its place in that order; null when all are
    /// got (index is then the number of rewards).
    /// </summary>
    public static OnlineRewardPrototype GetCurrentOnlineReward(out int index)
    {
        List<int> ids = new List<int>(GetMapOnline().Keys);
        ids.Sort();
        for (index = 0; index < ids.Count; index++)
        {
            if (!Instance.IsOnlineGot(ids[index]))
            {
                return GetMapOnline()[ids[index]];
            }
        }
        return null;
    }

    public static bool IsGetAllOnlineReward()
    {
        return GetCurrentOnlineReward() == null;
    }

    /// <summary>
    /// The server time in milliseconds at which the current reward falls due; 0 when all are got.
    /// </summary>
    public long GetLeftOnlineTime()
    {
        OnlineRewardPrototype current = GetCurrentOnlineReward();
        return current == null ? 0 : m_OnlineStart + current.GetRealTime();
    }

    public bool CanGetOnlineReward()
    {
        return GetCurrentOnlineReward() != null && Singleton<TimeManager>.Instance.GetUnixMilliseconds() >= GetLeftOnlineTime();
    }

    /// <summary>
    /// The time until the current reward falls due, "mm:ss".
    /// </summary>
    public string GetLeftOnlineTimeStr()
    {
        return Singleton<TimeManager>.Instance.GetResidueTimeFormat(GetLeftOnlineTime() - Singleton<TimeManager>.Instance.GetUnixMilliseconds());
    }
}
