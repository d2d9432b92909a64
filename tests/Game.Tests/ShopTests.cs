using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.mile.common.message;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

public class ShopTests : System.IDisposable
{
    private readonly Frames m_Frames = new Frames();

    public ShopTests()
    {
        PrototypeTests.LoadTables();
        MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAtlas();
        UIControlCenter.UIManager.CloseAllUI();
        if (ModuleManager.Instance.GetModule<ShopModule>() == null)
        {
            ModuleManager.Instance.UnRegisterAllModule();
            ModuleManager.RegisterAllModule();
        }
        Singleton<EntityManager>.Instance.User = new UserEntity { level = 20 };
    }

    public void Dispose()
    {
        UIControlCenter.UIManager.CloseAllUI();
        UIControlCenter.UIPanelManager.CloseAllTopUI();
        m_Frames.Dispose();
    }

    private static GameObject Open(string view)
    {
        return (GameObject)Object.Instantiate(MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI(view));
    }

    [Fact]
    public void TopUpListsPacksOrdersUnpaidAndPlaysTheEffectOnSuccess()
    {
        using (TestServer server = new TestServer())
        {
            server.Connect();
            GameObject page = Open("ShopChargeUI");
            page.AddComponent<ShopChargeUI>();
            Frames.Step();
            Transform grid = page.transform.Find("sv/gd");
            Assert.Equal(3, grid.childCount);
            Assert.Equal("60元宝", grid.GetChild(0).Find("name").GetComponent<UILabel>().text);
            Assert.True(grid.GetChild(0).Find("first").gameObject.activeSelf);

            UICamera.Notify(grid.GetChild(0).gameObject, "OnClick", null);
            Frames.Until(() => m_Frames.Logged("not paid"));
            Assert.Contains("recv 10601 CGCreateOrder {ChargeId=11}", server.Output.ToString());
            Assert.DoesNotContain("CGGetOrderState", server.Output.ToString());

            GCOrderStateBack delivered = new GCOrderStateBack();
            delivered.OrderId = "order1";
            delivered.State = 1;
            delivered.ChargeId = 11;
            server.Server.Push(delivered);
            Frames.Until(() => page.transform.Find("goEffect").childCount > 0);
            Assert.False(grid.GetChild(0).Find("first").gameObject.activeSelf);

            UICamera.Notify(page.transform.Find("tanhao").gameObject, "OnClick", null);
            Assert.NotNull(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_Helpnote));
        }
    }

    [Fact]
    public void APaidOrderIsAskedAfterAndStaysUndeliveredUntilTheServerSaysSo()
    {
        using (TestServer server = new TestServer())
        {
            server.Connect();
            PaySdk.AnswerNextPaymentPaid();
            ModuleManager.Instance.GetModule<ShopModule>().SendCreateOrder(12);
            Frames.Until(() => m_Frames.Logged("state 0"));
            Assert.Contains("CGGetOrderState", server.Output.ToString());
            Assert.False(ModuleManager.Instance.GetModule<ShopModule>().IsBought(12));
        }
    }

    private static ShopGroupItem Group()
    {
        GameObject go = (GameObject)Object.Instantiate(UIUtility.LoadUIControl("ShopGroupItem"));
        ShopGroupItem group = go.GetComponent<ShopGroupItem>();
        group.LblName = go.transform.Find("name").GetComponent<UILabel>();
        group.GoBg = go.transform.Find("bg").gameObject;
        group.TranParent = go.transform.Find("parent");
        group.GoTemp = go.transform.Find("temp").gameObject;
        return group;
    }

    [Fact]
    public void ShopAndRankGroupsLayOutTheirRowsAndRegisterThem()
    {
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.ShopUI, false);
        var shopDict = Singleton<PrototypeManager>.Instance.GetTableList<ShopPrototype>()
            .GroupBy(p => p.ShopId).ToDictionary(s => s.Key, s => s.GroupBy(p => p.GroupId)
            .ToDictionary(g => g.Key, g => g.GroupBy(p => p.GroupSonId).ToDictionary(x => x.Key, x => x.ToList())));
        ShopGroupItem group = Group();
        group.Init(new Hashtable { { "name", "道具" }, { "id", 1 } }, 1, shopDict);
        Assert.Equal("道具", group.LblName.text);
        Assert.Equal(2, group.TranParent.childCount);
        Transform second = group.TranParent.GetChild(1);
        Assert.Equal("材料", second.Find("name").GetComponent<UILabel>().text);
        Assert.Equal(-68f, second.localPosition.y);
        Assert.Single(group.Tweens);
        UICamera.Notify(second.gameObject, "OnClick", null);
        ShopUI shop = UIControlCenter.UIManager.GetUI<ShopUI>(EnumUIType.ShopUI);
        Assert.Equal(1, shop.SelectedGroup);
        Assert.Equal(2, shop.SelectedGroupSon);

        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.RankUI, false);
        ShopGroupItem ranks = Group();
        ranks.InitRank(new Hashtable { { "name", "个人" }, { "id", 1 } });
        Assert.Equal(new[] { "等级榜", "战力榜" }, ranks.TranParent.Cast<Transform>().Select(t => t.Find("name").GetComponent<UILabel>().text));
        UICamera.Notify(ranks.TranParent.GetChild(1).gameObject, "OnClick", null);
        Assert.Equal(2, UIControlCenter.UIManager.GetUI<RankUI>(EnumUIType.RankUI).SelectedRank);
    }

    [Fact]
    public void ShopTabShowsItsNameSelectionAndRedDot()
    {
        GameObject go = (GameObject)Object.Instantiate(UIUtility.LoadUIControl("ShopToggleItem"));
        ShopToggleItem tab = go.GetComponent<ShopToggleItem>();
        tab.LblNames = new[] { go.transform.Find("name").GetComponent<UILabel>(), go.transform.Find("selectName").GetComponent<UILabel>() };
        tab.GoRed = go.transform.Find("red").gameObject;
        go.GetComponent<UIToggle>().optionCanBeNone = true;
        tab.Init("商城", 3, true, 7);
        Assert.Equal(7, tab.ID);
        Assert.All(tab.LblNames, l => Assert.Equal("商城", l.text));
        UIToggle toggle = go.GetComponent<UIToggle>();
        Assert.True(toggle.value);
        Assert.Equal(3, toggle.group);
        tab.Select(false);
        Assert.False(toggle.value);
        tab.ShowRedPoint(false);
        Assert.False(tab.GoRed.activeSelf);
    }
}
