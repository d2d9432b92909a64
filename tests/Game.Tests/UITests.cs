using System.Collections.Generic;
using com.mile.common.message;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

public class UITests : ScreenTest
{
    public override void Dispose()
    {
        base.Dispose();
        Frames.UseGame(EnumLanguageType.CN);
    }

    private static UIManager Screens
    {
        get { return UIControlCenter.UIManager; }
    }

    /// <summary>
    /// Sends OnClick to the child at path. A wrong path makes Find return null, and the test fails
    /// there.
    /// </summary>
    private static void Click(GameObject parent, string path)
    {
        UICamera.Notify(parent.transform.Find(path).gameObject, "OnClick", null);
    }

    [Fact]
    public void ScreensOpenAsideFullScreensAndClose()
    {
        List<string> notices = new List<string>();
        // Collects open_mutex_ui notices; opening the help note is expected to raise exactly one.
        Singleton<MessageController>.Instance.AddNotification("open_mutex_ui", n => notices.Add(n.Name));
        Screens.OpenMutexUI(false, EnumUIType.Panel_Helpnote, false, "text", "title");
        GameObject help = Screens.GetUIObject(EnumUIType.Panel_Helpnote);
        Assert.NotNull(help.GetComponent<HelpNoteUI>());
        Assert.Same(UIControlCenter.UIParent.transform, help.transform.parent);
        Assert.Single(notices);

        Screens.OpenUI(EnumUIType.DebugPanel);
        // Opening the same screen a second time adds nothing, so the two open screens are the help
        // note and the debug panel.
        Screens.OpenUI(EnumUIType.DebugPanel);
        Assert.Equal(2, Screens.GetListAllOpenUI().Count);
        // While the debug panel is open, the help note is expected at y 15000; it returns to 0
        // once the panel closes.
        Assert.Equal(15000f, help.transform.localPosition.y);
        Screens.CloseUI(EnumUIType.DebugPanel);
        Assert.Equal(0f, help.transform.localPosition.y);
        Assert.Null(Screens.GetUIObject(EnumUIType.DebugPanel));

        Screens.OpenUI(EnumUIType.DebugPanel);
        Screens.CloseAllUI();
        Assert.Empty(Screens.GetListAllOpenUI());
        // The step lets a deferred destroy finish. The == test uses Unity's equality, which
        // reports a destroyed object as null where Assert.Null would not.
        Frames.Step();
        Assert.True(help == null);
    }

    [Fact]
    public void ScreensSetToTheTopStandEachInFrontOfTheLast()
    {
        GameObject[] screens = new GameObject[4];
        for (int i = 0; i < screens.Length; i++)
        {
            screens[i] = new GameObject("screen" + i);
            // Each call is expected to set the object in front of all earlier ones, so z falls
            // with each index; for example, screen1 sits below screen0.
            Screens.SetDepthToTop(screens[i]);
        }
        for (int i = 1; i < screens.Length; i++)
        {
            Assert.True(screens[i].transform.localPosition.z < screens[i - 1].transform.localPosition.z);
            Object.Destroy(screens[i - 1]);
        }
        Object.Destroy(screens[3]);
    }

    [Fact]
    public void HelpNoteShowsItsTextsAndTheMaskClosesIt()
    {
        Screens.OpenMutexUI(false, EnumUIType.Panel_Helpnote, false, "how to play", "Help");
        GameObject help = Screens.GetUIObject(EnumUIType.Panel_Helpnote);
        // The arguments after the screen type fill the description first and then the title.
        Assert.Equal("how to play", help.transform.Find("objectParent/des").GetComponent<UILabel>().text);
        Assert.Equal("Help", help.transform.Find("objectParent/title").GetComponent<UILabel>().text);
        // A click on the mask behind the note closes it.
        Click(help, "MessageBlock");
        Assert.Null(Screens.GetUIObject(EnumUIType.Panel_Helpnote));
    }

    [Fact]
    public void DungeonFinishCountsDownAndQuits()
    {
        DungeonFinishUI finish = (DungeonFinishUI)UIControlCenter.UIPanelManager.OpenTopUI(EnumUIType.DungeonFinishUI, UIPanelManager.TopDepth, 0, 1, 20001);
        UILabel time = finish.transform.Find("parent/time").GetComponent<UILabel>();
        Assert.Equal("副本已完成，即将离开", finish.transform.Find("parent/tips").GetComponent<UILabel>().text);
        // The countdown starts at 1, and the quit button runs the callback at once, before the
        // countdown ends.
        Assert.Equal("1", time.text);
        bool quit = false;
        finish.SetCallback(() => quit = true);
        Click(finish.gameObject, "parent/btnQuit");
        Assert.True(quit);
        // 35 steps are expected to bring the label to 0, and another 35 to have the screen destroy
        // itself.
        for (int i = 0; i < 35; i++)
        {
            Frames.Step();
        }
        Assert.Equal("0", time.text);
        for (int i = 0; i < 35; i++)
        {
            Frames.Step();
        }
        Assert.True(finish == null);
    }

    /// <summary>
    /// Builds a bag entry from a bag id, an item id and a count.
    /// </summary>
    private static BackpackInfo Backpack(int bid, int sid, int num)
    {
        BackpackInfo info = new BackpackInfo();
        info.Bid = bid;
        info.Sid = sid;
        info.Num = num;
        return info;
    }

    [Fact]
    public void TreasureBoxMakesACellPerItemAndShowsTips()
    {
        BackpackInfo stone = Backpack(4000, 10004, 2);
        stone.IsBinding = 1;
        BackpackInfo other = Backpack(4000, 10003, 1);
        // The null entry is skipped with a log line, so three entries give two cells, and
        // IsBinding 1 shows the first cell's bind mark.
        Screens.OpenMutexUI(false, EnumUIType.TreasureBoxPanel, false, new List<BackpackInfo> { stone, null, other });
        Assert.True(m_Frames.Logged("开启宝箱 服务器有下发空数据"));
        GameObject box = Screens.GetUIObject(EnumUIType.TreasureBoxPanel);
        Transform grid = box.transform.Find("Grid");
        Assert.Equal(2, grid.childCount);
        Transform first = grid.GetChild(0);
        Assert.Equal("2", first.Find("Num").GetComponent<UILabel>().text);
        Assert.True(first.Find("Bind").gameObject.activeSelf);
        UICamera.Notify(first.gameObject, "OnClick", null);
        Assert.Equal(10004, Singleton<TipsManager>.Instance.ShownId);
        Click(box, "closeBtn");
        Assert.Null(Screens.GetUIObject(EnumUIType.TreasureBoxPanel));
    }

    [Fact]
    public void StoragePageTabShowsNumberLockAndHighlight()
    {
        GameObject tab = (GameObject)Object.Instantiate(UIUtility.LoadUIControl("StroragePageButton"));
        StroragePageButton page = tab.GetComponent<StroragePageButton>();
        page.SetPage(3);
        // A locked page keeps its number text but hides it and shows the lock; selecting the page
        // shows the highlight.
        page.SetLock(true);
        page.Select(true);
        Assert.Equal("3", tab.transform.Find("pageNum").GetComponent<UILabel>().text);
        Assert.False(tab.transform.Find("pageNum").gameObject.activeSelf);
        Assert.True(tab.transform.Find("lock").gameObject.activeSelf);
        Assert.True(tab.transform.Find("select").gameObject.activeSelf);
    }

    [Fact]
    public void DebugPanelOpensAndItsCloseButtonClosesIt()
    {
        Screens.OpenMutexUI(false, EnumUIType.DebugPanel, false);
        GameObject debug = Screens.GetUIObject(EnumUIType.DebugPanel);
        // One frame passes between opening the panel and clicking its close button.
        Frames.Step();
        Click(debug, "closeBtn");
        Assert.Null(Screens.GetUIObject(EnumUIType.DebugPanel));
    }

    [Fact]
    public void ServerErrorOfTypeOneShowsTheMessageText()
    {
        GCPushErrorMsg error = new GCPushErrorMsg();
        error.SetType(1);
        error.SetErrorCode(5);
        // The parameters fill the message text in order, and the label is read once a tip line has
        // been logged.
        error.AddParams("3");
        error.AddParams("bag");
        m_Server.Server.Push(error);
        Frames.Until(() => m_Frames.Logged("tips: "));
        Assert.Equal("背包空间不足，还需3格（bag）", UIControlCenter.UIParent.transform.Find("MessageTips").GetComponent<UILabel>().text);
    }

    [Fact]
    public void LocalisedLabelsAndTexturesComeFromTheLanguageTables()
    {
        Frames.UseGame(EnumLanguageType.HK);
        MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAtlas();
        GameObject go = new GameObject("label");
        // Components added to an inactive object do not start until it is activated, so each id is
        // set before the component reads it.
        go.SetActive(false);
        go.AddComponent<UILabel>().text = "确定";
        go.AddComponent<UILabelText>().id = "2";
        UITexture texture = go.AddComponent<UITexture>();
        texture.mainTexture = new Texture2D(1, 1) { name = "login_bg" };
        go.AddComponent<UITextureText>();
        go.SetActive(true);
        // The label text is replaced by row 2 of the language table, and the texture by the asset
        // of the same name in the HK bundle.
        Assert.Equal(Singleton<PrototypeManager>.Instance.GetPrototype<UILabelLanguagePrototype>(2).Text, go.GetComponent<UILabel>().text);
        Assert.Same(MonoBehaviourSingleton<AssetBundleManager>.Instance.GetLoadedAssetBundle("pkg_ui_texture_hk.slr").AB.LoadAsset("login_bg"), texture.mainTexture);

        GameObject unknown = new GameObject("unknown");
        unknown.SetActive(false);
        unknown.AddComponent<UILabel>();
        unknown.AddComponent<UILabelText>().id = "999";
        unknown.SetActive(true);
        // An id with no row writes that id to the log.
        Assert.True(m_Frames.Logged("uiLabelLanguagePrototype 不存在 999"));
    }

    [Fact]
    public void ItemSlotShowsQualityAndAShortCountInRed()
    {
        UIItemNormalScr cell = ((GameObject)Object.Instantiate(UIUtility.LoadUIControl("ItemNormal"))).GetComponent<UIItemNormalScr>();
        UIItemFreshUtility.FreshUIPackNormalItem(cell, 4000, 10003, 5, true);
        Assert.Equal("common_wupinkuangzi", cell.transform.Find("Quality").GetComponent<UISprite>().spriteName);
        Assert.Equal("item_stone", cell.transform.Find("Icon").GetComponent<UITexture>().mainTexture.name);
        PackageModule package = ModuleManager.Instance.GetModule<PackageModule>();
        package.items.Clear();
        package.items.Add(new PackageItem(Backpack(4000, 10001, 3)));
        package.items.Add(new PackageItem(Backpack(4000, 10002, 2)));
        // The bag holds 3 of 10001 and 2 of 10002, which add up to 5 against the 6 needed. The
        // short count is expected wrapped in a colour code, and with showBlack set the Black
        // overlay shows.
        UIItemFreshUtility.FreshUICostItem(cell, 4000, 10001, 10002, 6, EFreshCountType.CostWithTotalNum, showBlack: true);
        Assert.Equal("[bb2119]5/6[-]", cell.transform.Find("Num").GetComponent<UILabel>().text);
        Assert.True(cell.transform.Find("Black").gameObject.activeSelf);
    }

    [Fact]
    public void UIParticlePlaysAndStopReturnsItToTheCache()
    {
        GameObject go = new GameObject("fx");
        UIParticleController controller = go.AddComponent<UIParticleController>();
        ParticelPrototype blue = Singleton<PrototypeManager>.Instance.GetPrototype<ParticelPrototype>(702);
        Assert.True(controller.Play(blue));
        GameObject effect = go.transform.GetChild(0).gameObject;
        Assert.False(controller.IsEnd());
        // Stop removes the effect from the object and marks the controller as ended.
        controller.Stop();
        Assert.Equal(0, go.transform.childCount);
        Assert.True(controller.IsEnd());
        UIParticleController again = new GameObject("fx2").AddComponent<UIParticleController>();
        again.Play(blue);
        // A second controller playing the same prototype gets back the same effect object, which
        // Stop had returned to the cache.
        Assert.Same(effect, again.transform.GetChild(0).gameObject);
    }
}
