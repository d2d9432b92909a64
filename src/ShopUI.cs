using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using MelreBex.Common.Utility;

/// <summary>
/// The shop screen: a tab for its wares and one for the top-up page (ShopChargeUI); the wares tab
/// lists the Shop table's groups (ShopGroupItem), whose rows register here, and a click on one
/// selects that group and subgroup.
/// </summary>
public class ShopUI : BaseUI
{
    private readonly Dictionary<GameObject, KeyValuePair<int, int>> m_Elements = new Dictionary<GameObject, KeyValuePair<int, int>>();
    private readonly List<ShopToggleItem> m_Tabs = new List<ShopToggleItem>();
    private EnumShopUIType m_FirstPage;
    private GameObject m_Groups;
    private GameObject m_ChargePage;

    /// <summary>
    /// The group and subgroup of the row clicked last; 0 before any.
    /// </summary>
    public int SelectedGroup { get; private set; }

    public int SelectedGroupSon { get; private set; }

    protected override void OnAwake()
    {
        m_Groups = ObjectCommon.GetChild(gameObject, "groups");
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "closeBtn"), EnumButtonEvent.OnClick, (b, a, p1, p2) => UIControlCenter.UIManager.CloseMutexUI(EnumUIType.ShopUI));
    }

    /// <summary>
    /// A first parameter naming the top-up page (EnumShopUIType.Charge, by name or number, as the
    /// currencies' "+" gives it) shows that page first; else the wares show.
    /// </summary>
    protected override void SetUI(params object[] uiParams)
    {
        EnumShopUIType page;
        if (uiParams != null && uiParams.Length > 0 && uiParams[0] != null && Enum.TryParse(uiParams[0].ToString(), out page) && page == EnumShopUIType.Charge)
        {
            m_FirstPage = page;
        }
    }

    protected override void OnLoadData()
    {
        var shopDict = Singleton<PrototypeManager>.Instance.GetTableList<ShopPrototype>()
            .GroupBy(p => p.ShopId).ToDictionary(s => s.Key, s => s.GroupBy(p => p.GroupId)
            .ToDictionary(g => g.Key, g => g.GroupBy(p => p.GroupSonId).ToDictionary(x => x.Key, x => x.ToList())));
        GameObject groupCell = UIUtility.LoadUIControl("ShopGroupItem");
        foreach (var shop in shopDict)
        {
            foreach (var group in shop.Value)
            {
                Hashtable ht = new Hashtable { { "name", group.Value.First().Value[0].GroupName }, { "id", group.Key } };
                NGUITools.AddChild(m_Groups, groupCell).GetComponent<ShopGroupItem>().Init(ht, shop.Key, shopDict);
            }
        }
        m_Groups.GetComponent<UITable>().Reposition();

        GameObject tabCell = UIUtility.LoadUIControl("ShopToggleItem");
        GameObject tabs = ObjectCommon.GetChild(gameObject, "tabs");
        AddTab(NGUITools.AddChild(tabs, tabCell), LangStringDefine.ShopTab, EnumShopUIType.None);
        AddTab(NGUITools.AddChild(tabs, tabCell), LangStringDefine.ShopChargeTab, EnumShopUIType.Charge);
        tabs.GetComponent<UIGrid>().Reposition();
        ShowPage(m_FirstPage);
    }

    private void AddTab(GameObject go, int nameId, EnumShopUIType page)
    {
        ShopToggleItem tab = go.GetComponent<ShopToggleItem>();
        // The tabs share the toggle group numbered like this screen.
        tab.Init(LangStringDefine.GetString(nameId), (int)EnumUIType.ShopUI, page == m_FirstPage, (int)page);
        // Nothing of the shop asks for the player's attention.
        tab.ShowRedPoint(false);
        m_Tabs.Add(tab);
        UIExtraManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, (b, a, p1, p2) => ShowPage(page));
    }

    /// <summary>
    /// Selects the page's tab and shows the page: the wares' groups, or the top-up page, made the
    /// first time it is shown.
    /// </summary>
    private void ShowPage(EnumShopUIType page)
    {
        m_Tabs.Find(t => t.ID == (int)page).Select(true);
        m_Groups.SetActive(page == EnumShopUIType.None);
        if (page == EnumShopUIType.Charge && m_ChargePage == null)
        {
            m_ChargePage = NGUITools.AddChild(ObjectCommon.GetChild(gameObject, "page"), MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUI("ShopChargeUI") as GameObject);
        }
        if (m_ChargePage != null)
        {
            m_ChargePage.SetActive(page == EnumShopUIType.Charge);
        }
    }

    public void RegsiterGroupElement(GameObject go, int groupId, int groupSonId)
    {
        m_Elements[go] = new KeyValuePair<int, int>(groupId, groupSonId);
        UIExtraManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, OnElementClick, go);
    }

    private void OnElementClick(ButtonScript obj, object args, object param1, object param2)
    {
        KeyValuePair<int, int> ids = m_Elements[(GameObject)param1];
        SelectedGroup = ids.Key;
        SelectedGroupSon = ids.Value;
    }
}
