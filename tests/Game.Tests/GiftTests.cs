using System.Collections.Generic;
using com.mile.common.message;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

public class GiftTests : ScreenTest
{
    /// <summary>
    /// Holds the page made by the latest Open call, which Dispose destroys.
    /// </summary>
    private GameObject m_Page;

    public override void Dispose()
    {
        Object.Destroy(m_Page);
        base.Dispose();
    }

    private GameObject Open(string view)
    {
        return m_Page = (GameObject)Object.Instantiate(MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI(view));
    }

    private static bool Shown(GameObject page, string path)
    {
        // activeSelf reads only the node's own flag, so a node under a hidden parent still counts
        // as shown. A wrong path throws, because Find returns null.
        return page.transform.Find(path).gameObject.activeSelf;
    }

    private static string Text(GameObject page, string path)
    {
        return page.transform.Find(path).GetComponent<UILabel>().text;
    }

    [Fact]
    public void LevelGiftsListEveryRowAndTheClaimRefreshesItsRow()
    {
        // Clears the claimed levels so every row starts unclaimed.
        Singleton<GiftManager>.Instance.SetLevelGot(new int[0]);
        GameObject page = Open("GiftNodeLevel");
        Frames.Step();
        Transform table = page.transform.Find("viewContent/table");
        // Three rows in level order, with level 10 at index 0 and level 30 at index 2.
        Assert.Equal(3, table.childCount);
        GameObject row10 = table.GetChild(0).gameObject;
        GameObject row30 = table.GetChild(2).gameObject;
        Assert.Equal("10级", Text(row10, "labLevel"));
        Assert.Equal(2, table.GetChild(1).Find("rewards").childCount);
        // The coins of level 20 draw the currency's icon.
        Assert.Equal("money_coin", table.GetChild(1).Find("rewards").GetChild(1).Find("Icon").GetComponent<UITexture>().mainTexture.name);
        Assert.True(Shown(row10, "btnGet"));
        // Level 10 can be claimed, while level 30 still shows its limit label.
        Assert.True(Shown(row30, "labLimit"));

        UICamera.Notify(row10.transform.Find("btnGet").gameObject, "OnClick", null);
        Frames.Until(() => Shown(row10, "sprGot"));
        Assert.Contains("CGGetLevelGiftMsg {LevelGiftId=10}", m_Server.Output.ToString());
        Assert.False(Shown(row10, "btnGet"));
        Assert.True(Shown(row30, "labLimit"));

        // A pushed list naming 10 and 30 marks row 30 claimed as well and hides its limit label,
        // though it was never clicked.
        GCLevelGiftInfo got = new GCLevelGiftInfo();
        got.AddLevelGiftId(10);
        got.AddLevelGiftId(30);
        m_Server.Server.Push(got);
        Frames.Until(() => Shown(row30, "sprGot"));
        Assert.False(Shown(row30, "labLimit"));
    }

    private static GCGetMoneyTreeResult Shaken(int treeId, int crit)
    {
        GCGetMoneyTreeResult result = new GCGetMoneyTreeResult();
        result.TreeId = treeId;
        result.Money = 1000;
        result.Crit = crit;
        result.Result = 1;
        return result;
    }

    [Fact]
    public void MoneyTreeShowsTheNamedRowShakesAndEnds()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        // With 10 held, the page below shows 10 in the item value label and draws the 20 label in
        // red.
        user.SetIntAttribute(EnumAttributeType.LockYuanBao, 10);
        GCMoneyTreeInfo info = new GCMoneyTreeInfo();
        info.TreeId = 2;
        m_Server.Server.Push(info);
        // The pushed tree id 2 must reach the module's gloryId before the page opens, since the
        // page reads it when it is made.
        Frames.Until(() => ModuleManager.Instance.GetModule<GiftNodeMoneyTreeModule>().gloryId == 2);
        GameObject page = Open("GiftNodeMoneyTree");
        Frames.Step();
        Assert.Equal("20", Text(page, "bangyuanNum"));
        Assert.Equal(Color.red, page.transform.Find("bangyuanNum").GetComponent<UILabel>().color);
        Assert.Equal("2", Text(page, "DayLabel/Num"));
        Assert.Equal("1500", Text(page, "MinNum/Label"));
        Assert.Equal("10", Text(page, "Character_Yuanbao_Item (2)/Value_Label"));
        Assert.Equal(1, page.transform.Find("model").childCount);

        user.SetIntAttribute(EnumAttributeType.LockYuanBao, 100);
        // The server's own answer is handled before the test's shake result goes out.
        int shaken = 0;
        Singleton<MessageController>.Instance.AddNotification("gift_money_tree", n => shaken++);
        UICamera.Notify(page.transform.Find("button").gameObject, "OnClick", null);
        Frames.Until(() => m_Server.Output.ToString().Contains("CGGetMoneyTreeMsg") && shaken == 1);

        // Tree id 0 with crit 2 ends the shakes. The button hides, tips show, the count reads 0
        // and the label says today's shakes are used up.
        m_Server.Server.Push(Shaken(0, 2));
        Frames.Until(() => page.transform.Find("effect").childCount > 0);
        Assert.False(Shown(page, "button"));
        Assert.True(Shown(page, "tips"));
        Assert.Equal("0", Text(page, "DayLabel/Num"));
        Assert.Equal("今日摇钱次数已用完", Text(page, "MinNum/Label"));
    }

    [Fact]
    public void OnlineRewardCountsDownClaimsAndEndsAllClaimed()
    {
        GCOnlineGiftInfo info = new GCOnlineGiftInfo();
        // GetTime is five minutes minus 3 s before now, so the reward falls due about 3 s after
        // the push. The wait checks that the manager holds GetTime plus five minutes.
        info.GetTime = Singleton<TimeManager>.Instance.GetUnixMilliseconds() - 5 * 60000L + 3000;
        m_Server.Server.Push(info);
        Frames.Until(() => Singleton<GiftManager>.Instance.GetLeftOnlineTime() == info.GetTime + 5 * 60000L);
        GameObject page = Open("GiftNodeOnline");
        Frames.Step();
        // objectContent has one child besides the four reward rows, and the rows start at index 1.
        Assert.Equal(4, page.transform.Find("objectContent").childCount - 1);
        Assert.False(Shown(page, "btnGetReward"));
        List<string> times = new List<string>();
        // Records every label text while waiting, so the one-second countdown step can be checked
        // afterwards.
        Frames.Until(() =>
        {
            times.Add(Text(page, "labTime"));
            return Shown(page, "btnGetReward");
        });
        Assert.Contains("00:01后可领取", times);

        UICamera.Notify(page.transform.Find("btnGetReward").gameObject, "OnClick", null);
        Frames.Until(() => !Shown(page, "btnGetReward"));
        Assert.Contains("CGGetOnlineGiftMsg {OnlineId=1}", m_Server.Output.ToString());
        // After reward 1 is claimed, the next countdown restarts near five minutes, allowing for
        // seconds already passed.
        Assert.Matches("^(04:5.|05:0.)后可领取$", Text(page, "labTime"));
        GameObject first = page.transform.Find("objectContent").GetChild(1).gameObject;
        Assert.True(Shown(first, "sprGot"));
        Assert.False(Shown(page.transform.Find("objectContent").GetChild(2).gameObject, "sprGot"));

        // Results for rewards 2 to 4 mark the rest claimed without clicks, which brings up the
        // all-claimed label.
        foreach (int id in new[] { 2, 3, 4 })
        {
            GCGetOnlineGiftResult got = new GCGetOnlineGiftResult();
            got.OnlineId = id;
            got.Result = 1;
            m_Server.Server.Push(got);
        }
        Frames.Until(() => Shown(page, "labAllGet"));
        Assert.False(Shown(page, "labTime"));
        Assert.False(Shown(page, "btnGetReward"));

        // A new day: the pushed state clears the marks.
        info.GetTime = Singleton<TimeManager>.Instance.GetUnixMilliseconds();
        m_Server.Server.Push(info);
        Frames.Until(() => !Shown(first, "sprGot"));
        Assert.True(Shown(page, "labTime"));
    }
}
