/*
 * Opens the shop through the UI manager and checks what it builds from the tables: the groups,
 * their rows and the two tabs, plus which group, row and tab a click selects. On the top-up page
 * it lists the packs, sends an order on a click and plays an effect when the server pushes a
 * delivered state. It also checks that the SDK's paid answer leads to an order-state query, and
 * that the money tree's "+" opens the shop. A last test builds a rank group item for the rank
 * screen. Assertions read labels found by child path.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.mile.common.message;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

public class ShopTests : ScreenTest
{
    private static GameObject Open(string view)
    {
        // The prefab is instantiated outside the UI manager, so the caller destroys it, as the
        // money tree check does.
        return (GameObject)Object.Instantiate(MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI(view));
    }

    private static string Text(Transform root, string path)
    {
        return root.Find(path).GetComponent<UILabel>().text;
    }

    /// <summary>
    /// The top-up page, made the first time it is shown.
    /// </summary>
    private static Transform ChargePage(GameObject shop)
    {
        // The top-up page is the first child under "page" once the top-up tab has been shown.
        return shop.transform.Find("page").GetChild(0);
    }

    private static GameObject OpenShop()
    {
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.ShopUI, false);
        return UIControlCenter.UIManager.GetUIObject(EnumUIType.ShopUI);
    }

    [Fact]
    public void ShopShowsItsGroupsAndTabsAndSelectsTheClickedOnes()
    {
        GameObject shop = OpenShop();
        Transform groups = shop.transform.Find("groups");
        // Cast<Transform> walks the direct children in sibling order, so the lists compare in
        // display order.
        Assert.Equal(new[] { "道具", "珍宝" }, groups.Cast<Transform>().Select(g => Text(g, "name")));
        Transform rows = groups.GetChild(0).Find("parent");
        Assert.Equal(new[] { "药品", "材料" }, rows.Cast<Transform>().Select(r => Text(r, "selectName")));
        // The second row's y position checks the layout step between the rows of the opened group.
        Assert.Equal(-68f, rows.GetChild(1).localPosition.y);
        Transform tabs = shop.transform.Find("tabs");
        Assert.Equal(new[] { "商城/商城", "充值/充值" }, tabs.Cast<Transform>().Select(t => Text(t, "name") + "/" + Text(t, "selectName")));
        Assert.True(tabs.GetChild(0).GetComponent<UIToggle>().value);
        Assert.False(tabs.GetChild(0).Find("red").gameObject.activeSelf);

        UICamera.Notify(rows.GetChild(1).gameObject, "OnClick", null);
        ShopUI ui = shop.GetComponent<ShopUI>();
        // Clicking row index 1 of group index 0 gives SelectedGroup 1 and SelectedGroupSon 2, both
        // counted from one.
        Assert.Equal(new[] { 1, 2 }, new[] { ui.SelectedGroup, ui.SelectedGroupSon });
        UICamera.Notify(tabs.GetChild(1).gameObject, "OnClick", null);
        Assert.Equal(new[] { false, true }, tabs.Cast<Transform>().Select(t => t.GetComponent<UIToggle>().value));
        // The top-up tab hides the group list and shows the charge page in its place.
        Assert.False(groups.gameObject.activeSelf);
        Assert.True(ChargePage(shop).gameObject.activeSelf);
    }

    [Fact]
    public void TopUpTabListsPacksOrdersUnpaidAndPlaysTheEffectOnDelivery()
    {
        GameObject shop = OpenShop();
        UICamera.Notify(shop.transform.Find("tabs").GetChild(1).gameObject, "OnClick", null);
        // One frame lets the top-up page fill its grid before it is read.
        Frames.Step();
        Transform page = ChargePage(shop);
        Transform grid = page.Find("sv/gd");
        Assert.Equal(new[] { "60元宝￥6", "300元宝￥30", "980元宝￥98" }, grid.Cast<Transform>().Select(c => Text(c, "name") + Text(c, "price")));
        // The "first" marker shows on a pack that has not been delivered yet, and it is hidden
        // after the delivery push.
        Assert.True(grid.GetChild(0).Find("first").gameObject.activeSelf);

        UICamera.Notify(grid.GetChild(0).gameObject, "OnClick", null);
        // The pay SDK does not report the payment as paid, so the client logs "not paid" and never
        // asks for the order state.
        Frames.Until(() => m_Frames.Logged("not paid"));
        Assert.Contains("recv 10601 CGCreateOrder {ChargeId=11}", m_Server.Output.ToString());
        Assert.DoesNotContain("CGGetOrderState", m_Server.Output.ToString());

        GCOrderStateBack delivered = new GCOrderStateBack();
        delivered.OrderId = "order1";
        // State 1 with ChargeId 11 marks the first pack as delivered, which adds the effect under
        // goEffect.
        delivered.State = 1;
        delivered.ChargeId = 11;
        m_Server.Server.Push(delivered);
        Frames.Until(() => page.Find("goEffect").childCount > 0);
        Assert.False(grid.GetChild(0).Find("first").gameObject.activeSelf);

        // The exclamation button opens the help note panel.
        UICamera.Notify(page.Find("tanhao").gameObject, "OnClick", null);
        Assert.NotNull(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_Helpnote));

        // The currencies' "+" opens the shop on the top-up page.
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.ShopUI);
        GameObject tree = Open("GiftNodeMoneyTree");
        UICamera.Notify(tree.transform.Find("Character_Money_Item/Addition_Button").gameObject, "OnClick", null);
        Object.Destroy(tree);
        // The shop is closed first, so this check shows that the "+" itself reopened it on the
        // top-up page.
        Assert.True(ChargePage(UIControlCenter.UIManager.GetUIObject(EnumUIType.ShopUI)).gameObject.activeSelf);
    }

    [Fact]
    public void APaidOrderIsAskedAfterAndStaysUndeliveredUntilTheServerSaysSo()
    {
        // The SDK answers the next payment as paid, so the client asks the order state. The server
        // answers state 0, and the pack stays not bought.
        PaySdk.AnswerNextPaymentPaid();
        ModuleManager.Instance.GetModule<ShopModule>().SendCreateOrder(12);
        Frames.Until(() => m_Frames.Logged("state 0"));
        Assert.Contains("CGGetOrderState", m_Server.Output.ToString());
        Assert.False(ModuleManager.Instance.GetModule<ShopModule>().IsBought(12));
    }

    [Fact]
    public void RankGroupsListTheirRanksAndSelectOnClick()
    {
        // The rank screen must be open because a click on the item's row sets the selection on
        // that screen.
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.RankUI, false);
        ShopGroupItem ranks = ((GameObject)Object.Instantiate(UIUtility.LoadUIControl("ShopGroupItem"))).GetComponent<ShopGroupItem>();
        // InitRank reads the group's "name" and "id" keys from the Hashtable.
        ranks.InitRank(new Hashtable { { "name", "个人" }, { "id", 1 } });
        Assert.Equal(new[] { "等级榜", "战力榜" }, ranks.TranParent.Cast<Transform>().Select(t => t.Find("name").GetComponent<UILabel>().text));
        UICamera.Notify(ranks.TranParent.GetChild(1).gameObject, "OnClick", null);
        // Clicking the second rank row gives SelectedRank 2, counted from one.
        Assert.Equal(2, UIControlCenter.UIManager.GetUI<RankUI>(EnumUIType.RankUI).SelectedRank);
    }
}
