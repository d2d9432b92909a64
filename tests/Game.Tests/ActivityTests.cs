/*
 * Drives the activity screens through server pushes and checks what PreferenceManager, the red-dot
 * PendingManager and TimeManager make of them. Each test pushes messages through m_Server, waits
 * with Frames.Until for the managers to take them in, then asserts on the managers' queries, on
 * notices caught by Notices, and on UI panels. xUnit builds a new instance for each test, so the
 * constructor resets the PreferenceManager singleton before every one. Notices must be called
 * before the pushes whose notices a test reads, since it only collects from its call onward.
 */
using System.Collections.Generic;
using com.mile.common.message;
using UnityEngine;
using Xunit;

public class ActivityTests : ScreenTest
{
    /// <summary>
    /// No activity left by other tests.
    /// </summary>
    public ActivityTests()
    {
        // Tearing the shared singleton down and setting it up again clears activities that earlier
        // pushes left in it; init runs last so the test gets a manager freshly set up.
        Singleton<PreferenceManager>.Instance.On_Destroy();
        Singleton<PreferenceManager>.Instance.On_Init();
    }

    /// <summary>
    /// The arguments of each notice of that name from now on.
    /// </summary>
    private static List<object[]> Notices(string name)
    {
        List<object[]> args = new List<object[]>();
        // The handler closes over the list, so the list handed back keeps growing as notices of
        // that name are posted.
        Singleton<MessageController>.Instance.AddNotification(name, n => args.Add(n.Args));
        return args;
    }

    [Fact]
    public void PushedRankingsFillTheActivitiesAndTheirEndRemovesThem()
    {
        List<object[]> status = Notices("preference_refresh_status");
        OperateInfo times = new OperateInfo();
        times.Sid = 101;
        // Ends 3 h 1 min 30 s from now, 10,800,000 + 90,000 ms; by the time it is formatted a
        // little time has passed and the half minute does not show, so the expected string is 3
        // hours 1 minute.
        times.EndTime = Singleton<TimeManager>.Instance.GetUnixMilliseconds() + 3 * 3600 * 1000L + 90000;
        GCPushOperateInfo push = new GCPushOperateInfo();
        push.AddOperateInfos(times);
        m_Server.Server.Push(push);
        OperateRankInfo rank = new OperateRankInfo();
        rank.Id = 1;
        // Type 101 matches the Sid of the time row pushed above, which ties this ranking to that
        // end time.
        rank.Type = 101;
        rank.Name = "rank";
        GCOperateRankAllTableMsg ranks = new GCOperateRankAllTableMsg();
        ranks.AddOperateRank(rank);
        m_Server.Server.Push(ranks);
        PreferenceManager manager = Singleton<PreferenceManager>.Instance;
        Frames.Until(() => manager.ContainType(101));
        // The month card and daily gift come first in the show list, then the pushed activity.
        Assert.Equal(new[] { PreferenceManager.MonthCard, PreferenceManager.DayGift, 101 }, manager.GetShowTypes());
        // The name comes from elsewhere than the pushed row, whose Name is "rank".
        Assert.Equal("冲级排行", manager.GetTypeName(101));
        Assert.Equal("月卡", manager.GetTypeName(PreferenceManager.MonthCard));
        Assert.Equal("3小时1分", manager.GetEndTimeString(101));
        // Only the latest status notice is checked; its first argument is the kind of change.
        Assert.Equal(EnumOperateType.Addition, status[status.Count - 1][0]);

        // GCOperateEnd names the activity by Sid, the same 101 used as the ranking's Type.
        GCOperateEnd end = new GCOperateEnd();
        end.Sid = 101;
        m_Server.Server.Push(end);
        Frames.Until(() => !manager.ContainType(101));
        Assert.Equal(new object[] { EnumOperateType.Delete, 101 }, status[status.Count - 1]);
    }

    [Fact]
    public void PushedRechargeProgressAndDiceRollReachTheirActivities()
    {
        // Collected before any push, so the refreshes from both the recharge progress and the dice
        // roll land here.
        List<object[]> data = Notices("preference_refresh_data");
        RechargeOperateInfo row = new RechargeOperateInfo();
        row.Id = 1;
        row.Type = 102;
        // The later recharge's CostId 13 matches this value; the count notice then carries the
        // activity type 102 and this row's Id, 1.
        row.State3ButtonParam = 13;
        GCRechargeOperateAllTableMsg rows = new GCRechargeOperateAllTableMsg();
        rows.AddRechagreOperate(row);
        m_Server.Server.Push(rows);
        GCPushMonopolyGrid grids = new GCPushMonopolyGrid();
        grids.Sid = 103;
        grids.AddGridInfos(new MonopolyGrid { Grid = 1 });
        m_Server.Server.Push(grids);
        GCPushMonopolyConfig configs = new GCPushMonopolyConfig();
        configs.Sid = 103;
        configs.AddConfigInfos(new MonopolyConfig { Id = 1 });
        m_Server.Server.Push(configs);
        PreferenceManager manager = Singleton<PreferenceManager>.Instance;
        // Both activities are in place before the progress and roll are pushed, so the refreshes
        // below target activities already present.
        Frames.Until(() => manager.ContainType(102) && manager.ContainType(103));

        GCRechargeOperateInfo progress = new GCRechargeOperateInfo();
        progress.Id = 102;
        progress.Plan = 500;
        progress.AddRecharge(new SingleRecharge { CostId = 13, Times = 2 });
        m_Server.Server.Push(progress);
        GCRollDiceResult dice = new GCRollDiceResult();
        dice.Result = 1;
        dice.RollInfo = new RollInfo { Sid = 103, Grid = 4 };
        dice.AddReward(new Iteminfo { Bid = (int)EnumBID.Item, Sid = 10001, Num = 3 });
        m_Server.Server.Push(dice);
        // Waits on the roll's LogicId refresh, whose third argument is the grid activity's sid,
        // 103; the recharge notices are then checked with Contains, in any order.
        Frames.Until(() => data.Exists(args => args[0].Equals(EnumOperateType.Refresh) && args[2].Equals(103)));
        Assert.Contains(new object[] { EnumOperateType.RefreshAll, EnumPreferenceRefreshIdType.RechargeProgress, 102 }, data);
        Assert.Contains(new object[] { EnumOperateType.Refresh, EnumPreferenceRefreshIdType.RechargeCount, 102, 1 }, data);
        Assert.Contains(new object[] { EnumOperateType.Refresh, EnumPreferenceRefreshIdType.LogicId, 103 }, data);
        // The roll's rewards show on their screen until it is closed.
        Transform rewards = UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_PreferenceGridRewardUI).transform;
        // The reward's Num of 3 shows on the first cell of the reward grid.
        Assert.Equal("3", rewards.Find("grid").GetChild(0).Find("Num").GetComponent<UILabel>().text);
        // OnClick goes straight to the close button; the panel is gone at once, with no frame
        // stepped.
        UICamera.Notify(rewards.Find("btnClose").gameObject, "OnClick", null);
        Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_PreferenceGridRewardUI));
    }

    [Fact]
    public void MonthCardAndDailyGiftRedDotsFollowTheirStates()
    {
        PendingManager dots = Singleton<PendingManager>.Instance;
        RechargeWelfareModule cards = ModuleManager.Instance.GetModule<RechargeWelfareModule>();
        ReceiveWelfareInfo card = new ReceiveWelfareInfo();
        card.Sid = 1;
        card.State = 1;
        // A month card in state 1 raises the MonthCard red dot once the welfare module holds it.
        m_Server.Server.Push(card);
        Frames.Until(() => cards.dic.ContainsKey(1));
        Assert.NotNull(dots.GetPendingData(EnumSystemOpen.MonthCard));
        GCReceiveWelfare got = new GCReceiveWelfare();
        got.Sid = 1;
        got.Result = 1;
        // A Result of 1 moves card 1 to state 2, and the red dot clears with it.
        m_Server.Server.Push(got);
        Frames.Until(() => cards.dic[1].State == 2);
        Assert.Null(dots.GetPendingData(EnumSystemOpen.MonthCard));

        DailyGiftInfo gift = new DailyGiftInfo();
        gift.Sid = 3;
        gift.State = 1;
        GCLoginPushDailyGift daily = new GCLoginPushDailyGift();
        daily.AddInfo(gift);
        // A daily gift in state 1 raises the DayGift dot the same way.
        m_Server.Server.Push(daily);
        Frames.Until(() => ModuleManager.Instance.GetModule<DailyGiftModule>().dic.ContainsKey(3));
        Assert.NotNull(dots.GetPendingData(EnumSystemOpen.DayGift));
    }

    [Fact]
    public void DoSomethingJumpsOrdersOrChecksTheCost()
    {
        // The jump parameter is read as an id: "2" opens the help note panel, while "x" fails and
        // is only logged.
        PreferenceManager.ExecuteDoSomething((int)EnumDoType.Do_Jump, "2");
        Assert.NotNull(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_Helpnote));
        PreferenceManager.ExecuteDoSomething((int)EnumDoType.Do_Jump, "x");
        Assert.True(m_Frames.Logged("ExcuteSomething Error x"));

        PreferenceManager.ExecuteDoSomething((int)EnumDoType.Do_Recharge, "13");
        // The recharge kind sends a create-order request with the parameter as ChargeId; the test
        // waits for it in the server output.
        Frames.Until(() => m_Server.Output.ToString().Contains("CGCreateOrder {ChargeId=13}"));

        bool paid = false;
        Singleton<EntityManager>.Instance.User.SetIntAttribute(EnumAttributeType.YuanBao, 50);
        // With 50 YuanBao the cost check fails and the callback does not run; at 100 it passes, so
        // the amount checked against here is 100.
        PreferenceManager.ExecuteDoSomething((int)EnumDoType.Do_Cost, "1000,3,100", () => paid = true);
        Assert.False(paid);
        Singleton<EntityManager>.Instance.User.SetIntAttribute(EnumAttributeType.YuanBao, 100);
        PreferenceManager.ExecuteDoSomething((int)EnumDoType.Do_Cost, "1000,3,100", () => paid = true);
        Assert.True(paid);
    }

    [Fact]
    public void TheClockFollowsTheServerTime()
    {
        TimeManager clock = Singleton<TimeManager>.Instance;
        try
        {
            long local = TimeManager.GetLocalTime();
            // The server time is put an hour ahead of local; GetTimeStamp then follows it, within
            // a second either way.
            TimeManager.setServerTime(local + 3600 * 1000L);
            Assert.InRange(TimeManager.GetTimeStamp() - local, 3599000L, 3601000L);
            // 125,000 ms is 2 min 5 s, shown as minutes and seconds; a negative remainder shows
            // zeros in a spaced format.
            Assert.Equal("02:05", clock.GetResidueTimeFormat(125000));
            Assert.Equal("0天 1时 0分", clock.GetTimeFormat(3600 * 1000L));
            Assert.Equal("00 : 00", clock.GetResidueTimeFormat(-5000));
            // Two hours and a minute ago reads as 2 hours ago; the extra minute is dropped.
            Assert.Equal("2" + LangStringDefine.GetString(LangStringDefine.HourAgo), clock.GetTimeDiff(clock.GetUnixMilliseconds() - 2 * 3600 * 1000L - 60000));
            // 25 h 30 s ahead reads as 1 day 1 hour; the seconds do not show.
            Assert.Equal("1天1小时", clock.GetLeftTime(clock.GetUnixMilliseconds() + 25 * 3600 * 1000L + 30000, false, false));
            System.DateTime now = clock.currenTime;
            // GetNowTime packs the clock as hours times 100 plus minutes, so 14:05 gives 1405.
            Assert.Equal(now.Hour * 100 + now.Minute, clock.GetNowTime());
        }
        finally
        {
            // Sets the server time to 0 even when an assert fails, so the hour-ahead value does
            // not carry into later tests.
            TimeManager.setServerTime(0);
        }
    }
}
