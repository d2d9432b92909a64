/*
 * Shows the online-time rewards laid out around a circle by CreateCircle, with a hand that turns
 * to show progress toward the next reward. Items are built once in OnAwake from
 * GiftManager.GetMapOnline. When the panel is enabled, it refreshes the claim state and listens
 * for a per-second tick and a gift-refresh notification. Each tick either shows the claim button
 * or shows a countdown, then turns the hand. RefresGetItemInfo must run before the tick handler,
 * because it sets _isGetAll, _nextData and _nextIndex, which the tick reads.
 */
using System.Collections.Generic;
using UnityEngine;


public class GiftNodeOnline : CustomUIBase
{

    GameObject _prefabItem;
    UILabel _labTime;
    UILabel _labAllGet;
    UIButton _btnGetReward;
    GameObject _objectHand;
    CreateCircle _objectContent;
    UISprite _sprBg;

    /// <summary>
    /// True once every online reward has been taken; the tick then only hides the claim button.
    /// </summary>
    bool _isGetAll = false;

    /// <summary>
    /// Position of the next reward among the circle items, filled by GetCurrentOnlineReward
    /// together with _nextData.
    /// </summary>
    int _nextIndex;
    OnlineRewardPrototype _nextData;

    /// <summary>
    /// Items keyed as filled by Utilities.SetDictionaryData; EventRefreshGift looks them up by the
    /// notified reward id.
    /// </summary>
    Dictionary<int, GiftOnlineItem> _mapItems = new Dictionary<int, GiftOnlineItem>();

    protected override void OnAwake()
    {
        _prefabItem = UIUtility.LoadUIControl("Gift_NodeOnlineItem");
        _labTime = ObjectCommon.GetChildComponent<UILabel>(gameObject, "labTime");
        _labAllGet = ObjectCommon.GetChildComponent<UILabel>(gameObject, "labAllGet");
        _btnGetReward = ObjectCommon.GetChildComponent<UIButton>(gameObject, "btnGetReward");
        _objectHand = ObjectCommon.GetChild(gameObject, "objectContent/objectHand");
        _objectContent = ObjectCommon.GetChildComponent<CreateCircle>(gameObject, "objectContent");
        _sprBg = ObjectCommon.GetChildComponent<UISprite>(gameObject, "sprBg");

        UIExtraManager.SetButtonEventHandler(_btnGetReward, EnumButtonEvent.OnClick, EventClickbtnGetReward, null, null);

        RefreshItems();
    }

    #region Event
    void EventClickbtnGetReward(ButtonScript obj, object args, object param1, object param2)
    {
        // Sends the claim for the current reward when it is available, and otherwise shows a tip
        // with the formatted time left.
        OnlineRewardPrototype prototype = GiftManager.GetCurrentOnlineReward();
        if (prototype != null)
        {
            if (Singleton<GiftManager>.Instance.CanGetOnlineReward())
            {
                GiftOnlineModule.SendMsgCGGetLevelGiftMsg(prototype.PrototypeId);
            }
            else
            { 
                long time= Singleton<GiftManager>.Instance.GetLeftOnlineTime();
                string strtime = Singleton<TimeManager>.Instance.GetLeftTime(time, true, true);
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Gift_LeftTime, strtime);
            }
        }
    }
    #endregion



    #region CustomUiBase

    protected override void OnEnableUI()
    {
        // Passing null makes EventRefreshGift return at once, so the state refresh and the first
        // tick are done by the next two calls.
        EventRefreshGift(null);

        RefresGetItemInfo();

        EventTimeCountDown(null);

        Singleton<MessageController>.Instance.AddNotification("gift_online_refresh", EventRefreshGift);
        Singleton<MessageController>.Instance.AddNotification("gameTimeCount_OneSecond", EventTimeCountDown);
    }


    void EventTimeCountDown(Notification notify)
    {

        if (!_isGetAll)
        {
            
            if (Singleton<GiftManager>.Instance.CanGetOnlineReward())
            {
                Utilities.SetActive(_btnGetReward, true);
                UILabel.SetLabelText(_labTime, string.Empty);
            }
            else
            { 
                string strtime = Singleton<GiftManager>.Instance.GetLeftOnlineTimeStr();
                strtime = LangStringDefine.GetString(LangStringDefine.Gift_LeftTime, strtime);
                Utilities.SetActive(_btnGetReward, false);
                UILabel.SetLabelText(_labTime, strtime);
            }

            // The hand cannot be placed without the next reward data and both circle objects.
            if (_nextData == null || _objectContent == null || _objectHand == null) return;

            int index = _nextIndex;
     
            long unixLeft = Singleton<GiftManager>.Instance.GetLeftOnlineTime();
            // Subtracts the current unix value, scaled by 1000, from the manager's value; a result
            // below zero is clamped to 0, meaning the wait is over.
            long UnixTime = unixLeft - Singleton<TimeManager>.Instance.GetUnix() * 1000;

            UnixTime = UnixTime < 0 ? 0 : UnixTime;

            float rotaNow = 0;

            int totalgitf = _objectContent.GetObjsCount();
     
            // Each item gets an equal slice of the circle in whole degrees: 6 items give 60.
            int circle = 360 / totalgitf;

            if (UnixTime != 0)
            {
                // Turns the time still left into a fraction of this reward's full wait. Over 1
                // pins the hand to the end of the slice; otherwise it is flipped into progress
                // made. For example, 30000 left of 120000 gives 0.25, then 0.75, so with index 2
                // and 60-degree slices the angle is 120 + 45 = 165.
                float zbfb = UnixTime * 1f/ _nextData.GetRealTime();

                if (zbfb > 1f)
                {
                    zbfb = 1;

                }
                else
                {
                    zbfb = 1f - zbfb;

                }

                rotaNow = circle * index + circle * zbfb;

            }
            else
            {
                // With no time left, the hand points at the end of the next reward's slice: index
                // 2 gives 180.
                rotaNow = circle * (_nextIndex + 1);

            }

            // Both branches give the same angle as -rotaNow, modulo 360, keeping it between -180
            // and 180 so the hand turns in one direction: 165 becomes -165, and 200 becomes 160.
            if (rotaNow < 180)
            {
                rotaNow = -rotaNow;
            }
            else
            {
                rotaNow = 360 - rotaNow;
            }

            _objectHand.transform.localRotation = Quaternion.Euler(Vector3.forward * rotaNow);
            
        }
        else
        {
            Utilities.SetActive( _btnGetReward , false);
        }
    }

    void EventLevelChange(Notification notify)
    {
        // Asks every item to redraw itself.
        foreach (var val in _mapItems)
        {
            val.Value.Refresh();
        }
    }



    void EventRefreshGift(Notification notify)
    {
        // Only a notification that carries a reward id refreshes anything; after that item, the
        // claim state and the hand are updated.
        if (notify == null || notify.Content == null) return;

        int id = (int)notify.Content;

        if (_mapItems.ContainsKey(id))
        {
            _mapItems[id].Refresh();
        }

        RefresGetItemInfo();

        EventTimeCountDown(null);
    }

    void RefresGetItemInfo()
    {
        // Switches between the all-claimed label and the countdown label with its background, then
        // reloads the next reward.
        bool isGetAll = GiftManager.IsGetAllOnlineReward();

        Utilities.SetActive(_labAllGet, isGetAll);

        Utilities.SetActive(_labTime, !isGetAll);

        Utilities.SetActive(_sprBg, !isGetAll);

        _isGetAll = isGetAll;

        _nextData = GiftManager.GetCurrentOnlineReward(out _nextIndex);
    }


    void RefreshItems()
    {
        if (_prefabItem == null)
        {
            GameLog.LogCtrl.Error(" _prefabItem is Null");
            return;
        }

        if (_objectContent == null)
        {
            GameLog.LogCtrl.Error(" _objectContent is Null");
            return;
        }

        // The circle list is cleared before refilling; ExcuteCircle runs only after every item has
        // been added through EventSetData.
        _objectContent.ClearListObjs();

        Utilities.SetDictionaryData(_mapItems, GiftManager.GetMapOnline(), EventGetItem, EventSetData, EventGetKey);

        _objectContent.ExcuteCircle();

    }

    /// <summary>
    /// Supplies a key below zero that is not yet in _mapItems, counting down from -1, so generated
    /// keys never clash with one another.
    /// </summary>
    int EventGetKey()
    {
        int idx = -1;
        while (_mapItems.ContainsKey(idx))
        {
            idx--;
        }
        return idx;
    }

    void EventSetData(GiftOnlineItem arg1, OnlineRewardPrototype arg2)
    {
        arg1.SetContent(arg2);
        // Registers the item with the circle so ExcuteCircle places it.
        _objectContent.AddListObjs(arg1.gameObject);
    }

    GiftOnlineItem EventGetItem()
    {
        // Creates the item under the circle object and makes sure it has a GiftOnlineItem; returns
        // null if the child could not be created.
        GameObject gObj = NGUITools.AddChild(_objectContent.gameObject,_prefabItem);
        if (gObj != null)
        {
            GiftOnlineItem item = NGUITools.AddMissingComponent<GiftOnlineItem>(gObj);
            return item;
        }
        return null;
    }



    protected override void OnDisableUI()
    {
        Singleton<MessageController>.Instance.RemoveNotification("gift_online_refresh", EventRefreshGift);
        Singleton<MessageController>.Instance.RemoveNotification("gameTimeCount_OneSecond", EventTimeCountDown);
        // Hides any tip still open from this panel.
        Singleton<TipsManager>.Instance.HideTips();
    }

    #endregion CustomUiBase
}
