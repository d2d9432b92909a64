/*
 * Shows the items received from opening a treasure box as a grid of clickable item icons. SetUI
 * accepts exactly one argument, a BackpackInfo list, and hands it to Refresh. Refresh clears the
 * grid and clones the item template once per non-null entry. It then grows the background for
 * longer lists and flags the grid to reposition. OnLoad hides the template and raises the panel
 * with a message block behind it, and each icon click opens item or equipment tips.
 */
using System.Collections.Generic;
/// <summary>
/// 开启宝箱面板
/// </summary>
using UnityEngine;
using com.mile.common.message;

public class TreasureBoxPanel : BaseUI
{
    // UI资源
    private UIGrid _grid;

    private UIItemNormalScr _template;
    private UISprite _bg;
    private UIButton _closeBtn;

    public UIGrid grid
    {
        get
        {
            if (_grid == null)
            {
                // Looked up once and cached; if the lookup fails it is logged, and because the
                // field stays null it is retried on the next access.
                _grid = ObjectCommon.AddChildComponent<UIGrid>(gameObject, "Grid");
                if(_grid == null)
                {
                    Debug.Log("请检查资源路径 _grid");
                }
            }
                
            return _grid;
        }
    }

    public UIItemNormalScr template
    {
        get
        {
            if (_template == null)
            {
                _template = ObjectCommon.AddChildComponent<UIItemNormalScr>(
                    gameObject, "itemTemplate");
                if (_template == null)
                {
                    Debug.Log("请检查资源路径 itemTemplate");
                }
            }

            return _template;
        }
        set
        {
            _template = value;
        }
    }

    private void Awake()
    {
        _bg = ObjectCommon.GetChildComponent<UISprite>(gameObject, "bg");
        _closeBtn = ObjectCommon.GetChildComponent<UIButton>(gameObject, "closeBtn");

        if (_closeBtn != null)
        {
            UIExtraManager.SetButtonEventHandler(_closeBtn, EnumButtonEvent.OnClick, Close, null, null);
        }
    }
    /// <summary>
    /// 刷新界面
    /// </summary>
    private void Refresh(IList<BackpackInfo> itemList)
    {
        // Reading grid and template here triggers their lazy lookups, so a missing child aborts
        // the refresh before the grid is cleared.
        if (grid == null || template == null || itemList == null)
        {
            return;
        }

        grid.Clear();

        for (int i = 0; i < itemList.Count; i++)
        {
            BackpackInfo binfo = itemList[i];
            if (binfo == null)
            {
                GameLog.LogCtrl.Error("开启宝箱 服务器有下发空数据");
                // Skipped null entries still count toward itemList.Count in the background resize
                // below.
                continue;
            }
            // Each clone is parented under the grid and gets binfo as param1 of its click handler,
            // which ShowTips reads back.
            UIItemNormalScr go = ObjectCommon.Instantiate<UIItemNormalScr>(template,grid.gameObject);
            if (go != null)
            {
                // 图标处理
                UIItemFreshUtility.FreshUIPackNormalItem(go, binfo.Bid, binfo.Sid, binfo.Num,
                    binfo.IsBinding > 0 ? true : false, false, EnumIconColor.Normal, 0, null);
                // Tip处理
                UIExtraManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, ShowTips, binfo, null);
            }
        }
        //宽度有一定局限性 resize
        if (itemList.Count > 4 && _bg != null)
        {
            // Integer division: 5 to 7 items add 0, 8 to 11 items add 100, and 12 items add 200.
            _bg.height += (itemList.Count / 4 - 1) * 100;
        }
        
        grid.repositionNow = true;
    }

    protected override void OnLoad()
    {
        if (template != null)
        {
            // Hidden so the template itself does not appear among the cloned items.
            template.gameObject.SetActive(false);
        }

        UIControlCenter.UIManager.Set2Top(gameObject);
        UIExtraManager.SetUIToMessageBlock(gameObject, null, false, true, 1f);

        base.OnLoad();
    }
    protected override void SetUI(params object[] uiParams)
    {
        // Any call without exactly one parameter is ignored; a non-list argument becomes null
        // through the cast, and Refresh then returns.
        if (uiParams == null || uiParams.Length != 1)
        {
            return;
        }

        var info = uiParams[0] as IList<BackpackInfo>;
        Refresh(info);
    }
    protected override void OnLoadData()
    {
        base.OnLoadData();
    }

    protected override void OnRelease()
    {
        
        base.OnRelease();
    }

    #region 事件
    private void Close(ButtonScript obj, object args, object param1, object param2)
    {
        UIControlCenter.UIManager.CloseMutexUI(new[] { EnumUIType.TreasureBoxPanel });
    }
    private void ShowTips(ButtonScript obj, object args, object param1, object param2)
    {
        if (param1 == null)
        {
            return;
        }

        BackpackInfo item = param1 as BackpackInfo;
        if (item == null)
        {
            return;
        }

        // Bid 4000 shows item tips by Sid, and 5000 shows equipment tips only when equip info is
        // present; any other Bid shows nothing.
        if (item.HasBid && item.Bid == 4000)
        {
            Singleton<TipsManager>.Instance.ShowTips(EnumBID.Item, item.Sid, EnumItemViewType.Other, null);
        }
        else if(item.HasBid && item.Bid == 5000 && item.HasEquipInfo)
        {
            Singleton<TipsManager>.Instance.ShowEquipTips(item.EquipInfo, EnumItemViewType.Other);
        }
    }
    #endregion
}
