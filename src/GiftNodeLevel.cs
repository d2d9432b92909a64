/*
 * Shows the level gift list: one item per entry from GiftManager.GetMapLevel() is built into an
 * NGUI table once on awake and kept in _mapItems. While the panel is enabled it listens for two
 * notifications, refreshing a single item on a gift refresh and every item on a player level
 * change. Subscriptions are added on enable and removed on disable, so handlers only run while the
 * panel is visible.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
/// <summary>
/// 礼包节点--等级
/// </summary>
public class GiftNodeLevel : CustomUIBase
{
    /// <summary>
    /// 表格
    /// </summary>
    private UITable _table;
    /// <summary>
    /// item预制
    /// </summary>
    private GameObject _prefabItem;
    /// <summary>
    /// 奖励预制
    /// </summary>
    private GameObject _prefabReward;

    /// <summary>
    /// 索引-item
    /// </summary>
    private Dictionary<int, GiftLevelItem> _mapItems = new Dictionary<int, GiftLevelItem>();


    protected override void OnAwake()
    {
        _table = ObjectCommon.GetChildComponent<UITable>(gameObject, "viewContent/table");
        _prefabItem = UIUtility.LoadUIControl("Gift_LeveItem");
        _prefabReward = UIUtility.LoadUIControl("Gift_LevelRewardItem");

        RefreshItems();
    }

    protected override void OnEnableUI()
    {
        GameLog.LogCtrl.Debug(gameObject.name + "   OnEnableUI ");

        Singleton<MessageController>.Instance.AddNotification("gift_level_refresh", EventRefreshGiftLevel);

        Singleton<MessageController>.Instance.AddNotification("player_attribute_level_change", EventLevelChange);
        // The handler ignores its argument, so passing null refreshes every item at once on enable
        // instead of waiting for the next level change.
        EventLevelChange(null);
    }

    private void EventLevelChange(Notification notify)
    {
        foreach (KeyValuePair<int, GiftLevelItem> pair in _mapItems)
        {
            pair.Value.Refresh();
        }
    }

    private void EventRefreshGiftLevel(Notification notify)
    {
        if (notify != null)
        {
            GameLog.LogCtrl.Debug("  EventRefreshGiftLevel   " + notify.Content + "    " + (notify.Content != null && _mapItems.ContainsKey((int)notify.Content)));
        }
        else
        {
            GameLog.LogCtrl.Debug(" --------- EventRefreshGiftLevel  --------- ");
        }
        // Content is cast to int below, so a missing notification or payload stops here.
        if (notify == null || notify.Content == null)
        {
            return;
        }

        int level = (int)notify.Content;
        if (_mapItems.ContainsKey(level))
        {
            _mapItems[level].Refresh();
        }
    }

    /// <summary>
    /// 刷新Item
    /// </summary>
    private void RefreshItems()
    {
        if (_prefabItem == null)
        {
            GameLog.LogCtrl.Error(" _prefabItem is Null");
            return;
        }

        if(_table == null)
        {
            GameLog.LogCtrl.Error(" Table is Null");
            return;
        }

        // Three callbacks are passed in: one makes a new item, one fills it with a prototype and
        // the reward prefab, and one supplies a key.
        Utilities.SetDictionaryData<int, GiftLevelItem, LevelGiftPrototype>(_mapItems,
            GiftManager.GetMapLevel(), EventGetItem, EventSetData, EventGetKey);


        if(_table != null)
        {
            // Lays out the table's children after items are added or changed.
            _table.Reposition();
        }
    }


    private int EventGetKey()
    {
        // Returns the first unused negative key counting down from -1; with keys -1 and -2 already
        // taken, the result is -3.
        int value = -1;
        while (_mapItems.ContainsKey(value))
        {
            value--;
        }
        return value;
    }

    private void EventSetData(GiftLevelItem arg1, LevelGiftPrototype arg2)
    {
        arg1.SetContent(arg2, _prefabReward);
    }


    private GiftLevelItem EventGetItem()
    {
        // Instantiates the item prefab under the table; AddMissingComponent reuses a GiftLevelItem
        // already on the prefab, or adds one if there is none.
        GameObject item = NGUITools.AddChild(_table.gameObject, _prefabItem);
        if(item != null)
        {
            GiftLevelItem component = NGUITools.AddMissingComponent<GiftLevelItem>(item);
            return component;
        }
        return null;
    }


    protected override void OnDisableUI()
    {
        GameLog.LogCtrl.Debug(gameObject.name + "   OnDisableUI ");
        // Matches the subscriptions in OnEnableUI so handlers do not pile up across repeated
        // enables.
        Singleton<MessageController>.Instance.RemoveNotification("gift_level_refresh", EventRefreshGiftLevel);
        Singleton<MessageController>.Instance.RemoveNotification("player_attribute_level_change", EventLevelChange);

        Singleton<TipsManager>.Instance.HideTips();
    }
}
