/*
 * Keeps a registry of activity logic objects keyed by int id, builds them from server lists (grid,
 * rank, recharge-operate) and tells the UI when they change. Game events (level, VIP, fight force,
 * rank, user build end) and the public Refresh methods all go through RefreshLogic. RefreshLogic
 * asks every registered logic whether the change applies, then updates the activity pending marker
 * and sends "preference_refresh_data". listShowTypes mirrors the ids the UI should list, and
 * AddLogic/RemoveLogic announce each change to it through "preference_refresh_status". On_Update
 * ticks every logic and, at most every two seconds, drops those whose status has reached End.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.mile.common.message;

public class PreferenceManager : Singleton<PreferenceManager>
{
    /// <summary>
    /// Registered logics keyed by their Id. AddLogic and RemoveLogic keep listShowTypes in step
    /// with this map.
    /// </summary>
    private Dictionary<int, PreferenceLogicBase> mapLogic = new Dictionary<int, PreferenceLogicBase>();

    /// <summary>
    /// Scratch list reused by RefreshLogic and cleared at the start of each call.
    /// </summary>
    private List<PreferenceLogicBase> tempRefreshLogic = new List<PreferenceLogicBase>();

    /// <summary>
    /// Ids the UI shows, in insertion order. On_Init seeds it with MonthCard and DayGift, which
    /// never get an entry in mapLogic.
    /// </summary>
    private List<int> listShowTypes = new List<int>();

    /// <summary>
    /// Loaded lazily by IsClientDelete and stays null until that first succeeds.
    /// </summary>
    private Dictionary<int, OperationalActivitiesPrototype> mapOperational;

    /// <summary>
    /// Cache filled by GetModule; GetEndTime reads it directly after GetModule has returned
    /// non-null.
    /// </summary>
    private PreferenceModule prefrenceModule;


    /// <summary>
    /// Stored negated; GetTypeName applies Mathf.Abs before casting to EnumSystemOpen, so -1087
    /// becomes 1087.
    /// </summary>
    public const int MonthCard = -1087;

    public const int DayGift = -1080;


    /// <summary>
    /// Time of the last End sweep in On_Update, in UTC.
    /// </summary>
    private DateTime lastTime = DateTime.UtcNow;

    /// <summary>
    /// Ids collected for removal during a sweep, so mapLogic is not changed while it is being
    /// enumerated.
    /// </summary>
    private List<int> tempList = new List<int>();
    private float checkTempTime;

    /// <summary>
    /// Time elapsed since lastTime, recomputed every On_Update.
    /// </summary>
    private TimeSpan tempTs;

    public List<int> GetShowTypes()
    {
        return listShowTypes;
    }

    public bool ContainType(int type)
    {
        return listShowTypes.Contains(type);
    }

    /// <summary>
    /// Returns without notifying when the id is absent, so a repeated removal never sends a second
    /// Delete.
    /// </summary>
    private void RemoveShowTypes(int type)
    {
        if (!listShowTypes.Contains(type))
        {
            return;
        }
        listShowTypes.Remove(type);
        Singleton<MessageController>.Instance.SendNotification("preference_refresh_status", null, null, new object[] { EnumOperateType.Delete, type });
    }

    /// <summary>
    /// Returns without notifying when the id is present, so the list holds no duplicates and only
    /// one Addition is sent per id.
    /// </summary>
    private void AddToShowTypes(int type)
    {
        if (listShowTypes.Contains(type))
        {
            return;
        }
        listShowTypes.Add(type);
        Singleton<MessageController>.Instance.SendNotification("preference_refresh_status", null, null, new object[] { EnumOperateType.Addition, type });
    }

    /// <summary>
    /// The two fixed ids take their name from SystemOpenLimitPrototype. Registered logics return
    /// GetName directly, with no empty check. Any other id, or a fixed id with no prototype, logs
    /// an error and returns an empty string.
    /// </summary>
    public string GetTypeName(int type)
    {
        string name = string.Empty;
        if (type == MonthCard || type == DayGift)
        {
            SystemOpenLimitPrototype proto = SystemOpenLimitPrototype.GetPrototypeByUI((EnumSystemOpen)Mathf.Abs(type));
            if (proto != null)
            {
                name = proto.Name;
            }
        }
        else if (mapLogic.ContainsKey(type))
        {
            return mapLogic[type].GetName();
        }
        if (string.IsNullOrEmpty(name))
        {
            GameLog.LogCtrl.Error("  Type Is Error  " + type);
        }
        return name;
    }

    /// <summary>
    /// Caches the module on first success. If the lookup fails it logs, returns null and tries
    /// again on the next call.
    /// </summary>
    public PreferenceModule GetModule()
    {
        if (prefrenceModule == null)
        {
            prefrenceModule = ModuleManager.Instance.GetModule<PreferenceModule>();
            if (prefrenceModule == null)
            {
                GameLog.LogCtrl.Error(" PreferenceModule  is  Null  ");
            }
        }
        return prefrenceModule;
    }

    /// <summary>
    /// Rebuilds the grid logic for one type. If either list is null or empty, the existing logic is
    /// left as it is.
    /// </summary>
    public void TempletGridPushMonopolyConfig(int type, IList<MonopolyConfig> list, IList<MonopolyGrid> grids)
    {
        if (list == null || list.Count == 0 || grids == null || grids.Count == 0)
        {
            return;
        }

        // Removing first sends a Delete status; AddLogic then sends a fresh Addition. If AddLogic
        // finds the id already present, it overwrites it silently for the UI.
        if (ContainLogic(type))
        {
            RemoveLogic(type);
        }

        PreferenceLogicGrid data = new PreferenceLogicGrid(EnumPreferenceLogicType.Grid, type);
        for (int i = 0; i < list.Count; i++)
        {
            MonopolyConfig mryMonopolyConfig = list[i];
            data.AddDataToMap(mryMonopolyConfig);
        }
        for (int i = 0; i < grids.Count; i++)
        {
            MonopolyGrid mryData = grids[i];
            data.AddGridToMap(mryData);
        }
        // AddLogic rejects a logic whose status is not Start. In that case the type stays removed
        // and the Initial refresh below finds nothing to refresh.
        AddLogic(data);
        RefreshLogic(EnumOperateType.Initial, EnumPreferenceRefreshIdType.LogicId, type);
    }

    /// <summary>
    /// info must be non-null, because its Sid is used as the logic id. Rewards are copied into a
    /// new List before being handed to the reward panel.
    /// </summary>
    public void RefreshGridData(EnumOperateType type, RollInfo info, IList<Iteminfo> rewards = null)
    {
        if (rewards != null && rewards.Count > 0)
        {
            List<Iteminfo> list = new List<Iteminfo>(rewards);
            UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.Panel_PreferenceGridRewardUI, false, list);
        }
        RefreshLogic(type, EnumPreferenceRefreshIdType.LogicId, info.Sid);
    }

    public void RefreshGridPoint(int id, int point)
    {
    }

    /// <summary>
    /// Groups entries by Type into one logic each. For example, types 5, 5, 7 give two logics, and
    /// the one for 5 holds two entries.
    /// </summary>
    public void TempletRankAllTableMsg(IList<OperateRankInfo> list)
    {
        if (list == null || list.Count == 0)
        {
            return;
        }

        Dictionary<int, PreferenceLogicRank> tempMap = new Dictionary<int, PreferenceLogicRank>();
        for (int i = 0; i < list.Count; i++)
        {
            PreferenceLogicRank logic = null;
            OperateRankInfo mryInfo = list[i];
            if (tempMap.ContainsKey(mryInfo.Type))
            {
                logic = tempMap[mryInfo.Type];
            }
            else
            {
                logic = new PreferenceLogicRank(EnumPreferenceLogicType.Rank, mryInfo.Type);
                tempMap.Add(mryInfo.Type, logic);
            }
            logic.AddDataToMap(mryInfo);
        }
        // Each built type replaces any existing logic of that type. Types that do not appear in
        // this list are left untouched.
        foreach (KeyValuePair<int, PreferenceLogicRank> logic in tempMap)
        {
            RemoveLogic(logic.Key);
            AddLogic(logic.Value);
            RefreshLogic(EnumOperateType.Initial, EnumPreferenceRefreshIdType.LogicId, logic.Key);
        }
    }

    /// <summary>
    /// The unboxing cast throws if Content holds anything but a boxed int.
    /// </summary>
    private void EventRefreshRankInfo(Notification notify)
    {
        if (notify.Content != null)
        {
            int sid = (int)notify.Content;
            RefreshLogic(EnumOperateType.RefreshAll, EnumPreferenceRefreshIdType.Rank, sid);
        }
    }

    /// <summary>
    /// Groups entries by Type and replaces logics the same way TempletRankAllTableMsg does.
    /// </summary>
    public void TempletMapInitial(IList<RechargeOperateInfoClient> list)
    {
        if (list == null || list.Count == 0)
        {
            return;
        }

        Dictionary<int, PreferenceLogicRechargeOperate> tempMap = new Dictionary<int, PreferenceLogicRechargeOperate>();
        for (int i = 0; i < list.Count; i++)
        {
            PreferenceLogicRechargeOperate logic = null;
            RechargeOperateInfoClient mry = list[i];
            if (tempMap.ContainsKey(mry.Type))
            {
                logic = tempMap[mry.Type];
            }
            else
            {
                logic = new PreferenceLogicRechargeOperate(EnumPreferenceLogicType.RechargeOperate, mry.Type);
                tempMap.Add(mry.Type, logic);
            }
            logic.AddDataToMap(mry);
        }
        foreach (KeyValuePair<int, PreferenceLogicRechargeOperate> logic in tempMap)
        {
            RemoveLogic(logic.Key);
            AddLogic(logic.Value);
            RefreshLogic(EnumOperateType.Initial, EnumPreferenceRefreshIdType.LogicId, logic.Key);
        }
    }

    /// <summary>
    /// Finds every recharge entry whose State3ButtonParam equals id. Each match triggers a refresh
    /// with its type and its own id, so the notification carries both values.
    /// </summary>
    public void RefreshRechargeCount(int id, int count)
    {
        List<RechargeOperateData> list = GetRechargeOperateData((item) => item.TempletInfo.State3ButtonParam == id);
        if (list == null)
        {
            return;
        }
        for (int i = 0; i < list.Count; i++)
        {
            RechargeOperateData data = list[i];
            RefreshLogic(EnumOperateType.Refresh, EnumPreferenceRefreshIdType.RechargeCount, data.TempletInfo.Type, data.TempletInfo.Id);
        }
    }

    /// <summary>
    /// Returns null when no recharge-operate logic is registered, but an empty list when some exist
    /// and none match. match must be non-null.
    /// </summary>
    public List<RechargeOperateData> GetRechargeOperateData(Predicate<RechargeOperateData> match)
    {
        List<PreferenceLogicRechargeOperate> list = GetLogicList<PreferenceLogicRechargeOperate>(EnumPreferenceLogicType.RechargeOperate);
        List<RechargeOperateData> result = null;
        if (!(list == null || list.Count == 0))
        {
            result = new List<RechargeOperateData>();
            for (int i = 0; i < list.Count; i++)
            {
                Dictionary<int, RechargeOperateData> map = list[i].GetAllData();
                foreach (KeyValuePair<int, RechargeOperateData> logic in map)
                {
                    if (match(logic.Value))
                    {
                        result.Add(logic.Value);
                    }
                }
            }
        }
        return result;
    }

    public void RefreshRechargeUserLevel()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user != null)
        {
            RefreshLogic(EnumOperateType.RefreshAll, EnumPreferenceRefreshIdType.UserLevel, user.level);
        }
    }

    /// <summary>
    /// Only type is forwarded, as the single refresh parameter.
    /// </summary>
    public void RefreshProgress(int type, int value)
    {
        RefreshLogic(EnumOperateType.RefreshAll, EnumPreferenceRefreshIdType.RechargeProgress, type);
    }

    /// <summary>
    /// Unknown Sids log through GetLogic and are ignored. A logic that has reached End is removed
    /// rather than refreshed.
    /// </summary>
    public void RefreshLogicStatus(OperateInfo data)
    {
        PreferenceLogicBase logic = GetLogic(data.Sid);
        if (logic == null)
        {
            return;
        }
        EnumPreferenceStatus state = logic.GetStatus();
        if (state != EnumPreferenceStatus.End)
        {
            RefreshLogic(EnumOperateType.RefreshAll, EnumPreferenceRefreshIdType.LogicId, data.Sid);
        }
        else
        {
            RemoveLogic(data.Sid);
        }
    }

    /// <summary>
    /// Returns a new list, so callers can change it without touching mapLogic.
    /// </summary>
    public List<PreferenceLogicBase> GetLogicList()
    {
        List<PreferenceLogicBase> list = new List<PreferenceLogicBase>();
        foreach (KeyValuePair<int, PreferenceLogicBase> kvp in mapLogic)
        {
            list.Add(kvp.Value);
        }
        return list;
    }

    /// <summary>
    /// Filters by LogicType first and casts second. A logic whose class does not match T is logged
    /// and skipped. match is applied after the cast.
    /// </summary>
    public List<T> GetLogicList<T>(EnumPreferenceLogicType logicType, Predicate<T> match = null) where T : PreferenceLogicBase
    {
        List<T> list = new List<T>();
        foreach (KeyValuePair<int, PreferenceLogicBase> kvp in mapLogic)
        {
            if (kvp.Value.LogicType == logicType)
            {
                T value = kvp.Value as T;
                if (value == null)
                {
                    GameLog.LogCtrl.Error("  Get Logic Type Error " + logicType + "  Logic Type  " + kvp.Value.GetType());
                    continue;
                }
                list.Add(value);
            }
        }
        if (match != null)
        {
            return list.FindAll(match);
        }
        return list;
    }

    /// <summary>
    /// Logs and returns null both when the id is missing and when the stored logic is not a T.
    /// </summary>
    public T GetLogic<T>(int type) where T : PreferenceLogicBase
    {
        PreferenceLogicBase logic = GetLogic(type);
        if (logic != null)
        {
            T value = logic as T;
            if (value == null)
            {
                GameLog.LogCtrl.Error("  Get Logic Type Error " + type + "  Logic Type  " + logic.GetType());
                return null;
            }
            return value;
        }
        GameLog.LogCtrl.Error("  Get Logic Type Error " + type);
        return null;
    }

    /// <summary>
    /// Logs an error on a miss, so code that only probes should call ContainLogic.
    /// </summary>
    public PreferenceLogicBase GetLogic(int type)
    {
        if (mapLogic.ContainsKey(type))
        {
            return mapLogic[type];
        }
        GameLog.LogCtrl.Error("  Get Logic Type Error " + type);
        return null;
    }

    private void AddLogic(PreferenceLogicBase data)
    {
        if (data == null)
        {
            GameLog.LogCtrl.Error(" Add Logic Data Is NUll ");
            return;
        }
        // Only logics in Start state are registered; any other state is logged and dropped.
        EnumPreferenceStatus state = data.GetStatus();
        if (state != EnumPreferenceStatus.Start)
        {
            GameLog.LogCtrl.Error(data.Id + " Name " + data.GetName() + " 刚添加的运营活动就删掉了  " + state);
            return;
        }

        // A duplicate id replaces the stored logic but skips AddToShowTypes, so no Addition
        // notification is sent.
        if (mapLogic.ContainsKey(data.Id))
        {
            mapLogic[data.Id] = data;
            GameLog.LogCtrl.Error(" Add Logic Error " + data.Id);
        }
        else
        {
            mapLogic.Add(data.Id, data);
            AddToShowTypes(data.Id);
        }
    }

    public bool ContainLogic(int type)
    {
        return mapLogic.ContainsKey(type);
    }

    /// <summary>
    /// RemoveShowTypes runs even when the map has no entry. This also lets MonthCard and DayGift be
    /// removed from the show list.
    /// </summary>
    public void RemoveLogic(int type)
    {
        if (mapLogic.ContainsKey(type))
        {
            mapLogic.Remove(type);
        }
        RemoveShowTypes(type);
    }

    /// <summary>
    /// Reuses the VIP handler to push the current VIP level once the user is built.
    /// </summary>
    private void EventUserBuildEnd(Notification notify)
    {
        EventVipLevelChange(null);
    }

    private void EventLevelChange(Notification notify)
    {
        RefreshRechargeUserLevel();
    }

    private void EventVipLevelChange(Notification notify)
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user == null)
        {
            return;
        }
        int lv = user.GetIntAttribute(EnumAttributeType.VIPLevel);
        RefreshLogic(EnumOperateType.Refresh, EnumPreferenceRefreshIdType.VipLevel, lv);
    }

    /// <summary>
    /// The meaning of param depends on refreshType, and each logic's Refresh decides whether the
    /// change applies. Every logic is asked, with no early exit.
    /// </summary>
    public void RefreshLogic(EnumOperateType operaType, EnumPreferenceRefreshIdType refreshType, params object[] param)
    {
        tempRefreshLogic.Clear();

        #region 添加刷新的数据

        foreach (KeyValuePair<int, PreferenceLogicBase> logic in mapLogic)
        {
            if (logic.Value.Refresh(operaType, refreshType, param))
            {
                tempRefreshLogic.Add(logic.Value);
            }
        }
        #endregion

        // When nothing responded, no pending marker is created and no notification is sent.
        if (tempRefreshLogic.Count == 0)
        {
            return;
        }

        Singleton<PendingManager>.Instance.CreateOrRefreshPending(EnumSystemOpen.PreferebceAct);

        #region  发送通知

        // Sends one notification per logic that responded, with the same payload each time; two
        // responding logics produce two identical messages. Only one- and two-element param arrays
        // produce a notification.
        foreach (PreferenceLogicBase info in tempRefreshLogic)
        {
            if (param.Length == 2)
            {
                Singleton<MessageController>.Instance.SendNotification("preference_refresh_data", null, null, new object[] { operaType, refreshType, param[0], param[1] });
            }
            else if (param.Length == 1)
            {
                Singleton<MessageController>.Instance.SendNotification("preference_refresh_data", null, null, new object[] { operaType, refreshType, param[0] });
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns -1 when the module is unavailable or when no positive end time is known.
    /// </summary>
    public long GetEndTime(int id)
    {
        if (GetModule() == null)
            return -1;
        OperateInfo info = prefrenceModule.GetDataOperateInfo(id);
        long result = GetOperateInfoEndTime(info);
        if (result > 0)
        {
            return result;
        }
        return -1;
    }

    /// <summary>
    /// An empty string means there is no end time; otherwise TimeManager formats the time left.
    /// </summary>
    public string GetEndTimeString(int id)
    {
        long time = GetEndTime(id);
        if (time <= 0)
        {
            return string.Empty;
        }
        return Singleton<TimeManager>.Instance.GetLeftTime(time, true, false);
    }

    /// <summary>
    /// Prefers CliendEndTime over EndTime. For example, CliendEndTime 0 and EndTime 500 give 500.
    /// -1 means null info or no positive value.
    /// </summary>
    public long GetOperateInfoEndTime(OperateInfo info)
    {
        if (info == null)
        {
            return -1;
        }
        if (info.CliendEndTime > 0)
        {
            return info.CliendEndTime;
        }
        if (info.EndTime > 0)
        {
            return info.EndTime;
        }
        return -1;
    }

    public long GetOperateInfoStartTime(OperateInfo info)
    {
        if (info == null)
        {
            return -1;
        }
        if (info.StartTime > 0)
        {
            return info.StartTime;
        }
        return -1;
    }

    public override void On_Update(float ElapsedSeconds)
    {
        foreach (KeyValuePair<int, PreferenceLogicBase> logic in mapLogic)
        {
            logic.Value.On_Update(ElapsedSeconds);
        }

        #region 检查是否都结束了

        // The sweep runs only when more than two seconds have passed. With frames 0.9 s apart, it
        // runs on the third frame, at 2.7 s.
        tempTs = DateTime.UtcNow - lastTime;
        if (tempTs.TotalSeconds > 2)
        {
            tempList.Clear();
            foreach (KeyValuePair<int, PreferenceLogicBase> logic in mapLogic)
            {
                if (logic.Value.GetStatus() == EnumPreferenceStatus.End)
                {
                    tempList.Add(logic.Key);
                }
            }
            // Removal happens after the enumeration, because changing mapLogic inside the foreach
            // would invalidate its enumerator.
            for (int i = 0; i < tempList.Count; i++)
            {
                RemoveLogic(tempList[i]);
            }
            lastTime = DateTime.UtcNow;
        }
        #endregion

    }

    /// <summary>
    /// Returns -1 when the configured duration is -1, 1 for any other configured type, and 0 when
    /// the type is unknown or the table could not be loaded. A null table is requested again on
    /// every call.
    /// </summary>
    public int IsClientDelete(int type)
    {
        if (mapOperational == null)
        {
            mapOperational = Singleton<PrototypeManager>.Instance.GetTableDic<OperationalActivitiesPrototype>();
        }
        if (mapOperational == null)
        {
            return 0;
        }
        if (mapOperational.ContainsKey(type))
        {
            if (mapOperational[type].duration == -1)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
        return 0;
    }

    public override void On_Init()
    {
        base.On_Init();

        // Clearing before seeding keeps the two fixed ids from doubling if On_Init runs again.
        listShowTypes.Clear();
        listShowTypes.Add(PreferenceManager.MonthCard);
        listShowTypes.Add(PreferenceManager.DayGift);
        // On_Destroy must remove exactly these five handlers.
        Singleton<MessageController>.Instance.AddNotification("player_attribute_level_change", EventLevelChange);
        Singleton<MessageController>.Instance.AddNotification("player_attribute_gip_level_change", EventVipLevelChange);
        Singleton<MessageController>.Instance.AddNotification("user_build_end", EventUserBuildEnd);
        Singleton<MessageController>.Instance.AddNotification("rank_refresh", EventRefreshRankInfo);
        Singleton<MessageController>.Instance.AddNotification("player_attribute_fight_change", EventUserFightChange);
    }

    /// <summary>
    /// Passes the FightForce attribute id as the single refresh parameter.
    /// </summary>
    private void EventUserFightChange(Notification notify)
    {
        RefreshLogic(EnumOperateType.RefreshAll, EnumPreferenceRefreshIdType.AttributeChange, (int)EnumAttributeType.FightForce);
    }

    /// <summary>
    /// listShowTypes is not cleared here; On_Init resets it.
    /// </summary>
    public override void On_Destroy()
    {
        Singleton<MessageController>.Instance.RemoveNotification("player_attribute_fight_change", EventUserFightChange);
        Singleton<MessageController>.Instance.RemoveNotification("player_attribute_gip_level_change", EventVipLevelChange);
        Singleton<MessageController>.Instance.RemoveNotification("user_build_end", EventUserBuildEnd);
        Singleton<MessageController>.Instance.RemoveNotification("player_attribute_level_change", EventLevelChange);
        Singleton<MessageController>.Instance.RemoveNotification("rank_refresh", EventRefreshRankInfo);
        mapLogic.Clear();
        tempRefreshLogic.Clear();
        prefrenceModule = null;
        base.On_Destroy();
    }

    /// <summary>
    /// 月卡
    /// </summary>
    public static void RefreshPendingMonthCard()
    {
        // module must be non-null. Every non-null entry sets or removes the marker in dictionary
        // order, so the last one wins. For example, states 1 then 2 end with the marker removed.
        RechargeWelfareModule module = ModuleManager.Instance.GetModule<RechargeWelfareModule>();
        foreach (KeyValuePair<int, ReceiveWelfareInfo> kvp in module.dic)
        {
            int key = kvp.Key;
            ReceiveWelfareInfo value = kvp.Value;
            if (value == null)
            {
                continue;
            }
            if (value.State == 1)
            {
                Singleton<PendingManager>.Instance.CreateOrRefreshPending(EnumSystemOpen.MonthCard);
            }
            else if (value.State == 2)
            {
                Singleton<PendingManager>.Instance.RemovePending(EnumSystemOpen.MonthCard);
            }
            else
            {
                Singleton<PendingManager>.Instance.RemovePending(EnumSystemOpen.MonthCard);
            }
        }
    }

    /// <summary>
    /// 每日礼包
    /// </summary>
    public static void RefreshPendingDailyGift()
    {
        // Any entry in state 1 sets the marker. Otherwise the marker is removed, including when
        // the dictionary is empty.
        DailyGiftModule module = ModuleManager.Instance.GetModule<DailyGiftModule>();
        bool isContain = false;
        foreach (KeyValuePair<int, DailyGiftInfo> kvp in module.dic)
        {
            int key = kvp.Key;
            DailyGiftInfo value = kvp.Value;
            if (value == null)
            {
                continue;
            }
            if (value.State == 1)
            {
                isContain = true;
                break;
            }
        }
        if (isContain)
        {
            Singleton<PendingManager>.Instance.CreateOrRefreshPending(EnumSystemOpen.DayGift);
        }
        else
        {
            Singleton<PendingManager>.Instance.RemovePending(EnumSystemOpen.DayGift);
        }
    }

    #region  通用

    /// <summary>
    /// With a tip, a confirm box opens and its button re-enters without the tip, so the action runs
    /// only after confirmation. A type that matches no branch does nothing.
    /// </summary>
    public static void ExecuteDoSomething(int type, string param, Action callback = null, string tips = "")
    {
        if (!string.IsNullOrEmpty(tips))
        {
            UIControlCenter.UIPanelManager.OpenDoubleMessageBox(tips, (ButtonScript button, object arg1, object arg2, object arg3) => ExecuteDoSomething(type, param, callback), null, true);
            return;
        }

        // Jump and Recharge both need param to parse as an int id; a failed parse only logs.
        if (type == (int)EnumDoType.Do_Jump)
        {
            int sid;
            if (int.TryParse(param, out sid))
            {
                ItemHelper.JumpToOrigin(sid, 0);
            }
            else
            {
                GameLog.LogCtrl.Error(" ExcuteSomething Error " + param);
            }
        }
        else if (type == (int)EnumDoType.Do_Recharge)
        {
            int sid;
            if (int.TryParse(param, out sid))
            {
                ShopModule module = ModuleManager.Instance.GetModule<ShopModule>();
                module.SendCreateOrder(sid);
            }
            else
            {
                GameLog.LogCtrl.Error(" ExcuteSomething Error 222 " + param);
            }
        }
        else if (type == (int)EnumDoType.Do_Cost)
        {
            // param is parsed as a reward list, and callback runs only when CostRewardHelper
            // reports the cost as enough.
            List<GameReward> rewards = GameReward.ConvertRewards(param);
            if (CostRewardHelper.IsCostEnough(rewards, true))
            {
                if (callback != null)
                {
                    callback();
                }
            }
        }
    }

    /// <summary>
    /// Returns null when no user exists; otherwise the rewards are parsed for the user's
    /// profession.
    /// </summary>
    public static List<GameReward> ConvertRewardForProfession(string str)
    {
        UserEntity entity = Singleton<EntityManager>.Instance.User;
        if (entity != null)
        {
            return GameReward.ConvertRewards(str, (int)entity.profession);
        }
        return null;
    }

    #endregion
}
