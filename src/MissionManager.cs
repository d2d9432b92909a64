public partial class MissionManager : Singleton<MissionManager>
{
    /// <summary>
    /// While true, ChangeSceneFinish, PlayMovie(false), RefreshMountId and CompleteNext responses
    /// resume the current mission on their own. AutoExecuteMission, ReceiveMainMission and
    /// SendMsgCGReciveTask set it. StopAllMissionLogic(false), the team and follow checks,
    /// non-captain team missions and On_Destroy clear it.
    /// </summary>
    private bool isAutoMission;
    /// <summary>
    /// Local missions keyed by task id. CreateMission fills it and replaces an existing entry with
    /// a fresh MissionInfo. CompleteMission, ClearMission and On_Destroy empty it. Most lookups
    /// treat an empty dictionary the same as a missing id.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, MissionInfo> dic_Mission = new System.Collections.Generic.Dictionary<int, MissionInfo>();
    /// <summary>
    /// Id of the last locally held mission passed to CompleteMission; -1 means none since start or
    /// On_Destroy.
    /// </summary>
    private int curCompleteMissionId = -1;
    /// <summary>
    /// Per-entity mission state for entities in view. It is refreshed after each handled server
    /// update and after item refreshes, so head icons follow mission status.
    /// </summary>
    public MissionEntityState missionState = new MissionEntityState();

    /// <summary>
    /// -1 means no mission is being run. The automatic paths store the id here before executing,
    /// and ReceiveAutoMission replays it after a scene change, a movie or dismounting.
    /// </summary>
    private int curRuningMissionId;
    /// <summary>
    /// Callers can only read this; changes go through SetCurRunMissionId, which also logs the new
    /// id.
    /// </summary>
    public int CurRuningMissionId
    {
        get
        {
            return this.curRuningMissionId;
        }
    }
    /// <summary>
    /// Changed only through PlayMovie; while true, ExecuteMission refuses to start a mission.
    /// </summary>
    private bool isPlayMovie;
    private System.Collections.Generic.List<com.mile.common.message.GCTaskInforBack> list_cacheMission = new System.Collections.Generic.List<com.mile.common.message.GCTaskInforBack>();
    /// <summary>
    /// Set when AutoExecuteMissionDungonNotLeave finds the player in a dungeon other than the one
    /// the mission needs. ChangeSceneFinish consumes it once to resume the automatic run after the
    /// transfer.
    /// </summary>
    private bool isWaitSceneChange;
    /// <summary>
    /// AutoExecuteMission stores this from its tranShowTip argument. GetTransferShowTip reads it
    /// but returns false once the current dungeon is over.
    /// </summary>
    private bool transferShowTip;
    public bool TransferShowTip
    {
        get {

            return this.transferShowTip;
        }
        set
        {
            this.transferShowTip = value;
        }
    }
    /// <summary>
    /// Set only through SetMonsterId.
    /// </summary>
    public int MonsterId { get; private set; }

    /// <summary>
    /// Subscribes to inventory, level, build, team, skill and identity notifications so that
    /// missions depending on them can be re-checked. On_Destroy removes the same eight
    /// subscriptions.
    /// </summary>
    public override void On_Init()
    {
        base.On_Init();
        Singleton<MessageController>.Instance.AddNotification("refresh_package_all_item", new ControllerHandler(this.RefreshAllPackItem));
        Singleton<MessageController>.Instance.AddNotification("refresh_package_item", new ControllerHandler(this.EventRefreshBagItem));
        Singleton<MessageController>.Instance.AddNotification("player_attribute_level_change", new ControllerHandler(this.EventLevelChange));
        Singleton<MessageController>.Instance.AddNotification("user_build_end", new ControllerHandler(this.EventUserBulidEnd));
        Singleton<MessageController>.Instance.AddNotification("ChangeCaptain", new ControllerHandler(this.EventChangeCaptain));
        Singleton<MessageController>.Instance.AddNotification("ChangeFollow", new ControllerHandler(this.EventChangeFollow));
        Singleton<MessageController>.Instance.AddNotification("skillpanel_learn_qigong", new ControllerHandler(this.EventLeanQiGong));
        Singleton<MessageController>.Instance.AddNotification("identity_change_identity", new ControllerHandler(this.EventLeanIdentity));
    }

    /// <summary>
    /// Puts the state back to what a fresh manager starts with: no missions, not automatic, running
    /// id -1, no movie. It then unsubscribes.
    /// </summary>
    public override void On_Destroy()
    {
        base.On_Destroy();

        if (this.dic_Mission != null)
        {
            this.dic_Mission.Clear();
        }

        if (this.list_cacheMission != null)
        {
            this.list_cacheMission.Clear();
        }
        this.SetIsAutoMission(false);
        this.SetCurRunMissionId(-1);
        this.curCompleteMissionId = -1;
        this.isPlayMovie = false;


        // Each handler is rebuilt here. C# delegates over the same target and method compare
        // equal, so these match the ones added in On_Init if removal compares delegates by value.
        Singleton<MessageController>.Instance.RemoveNotification("refresh_package_all_item", new ControllerHandler(this.RefreshAllPackItem));
        Singleton<MessageController>.Instance.RemoveNotification("refresh_package_item", new ControllerHandler(this.EventRefreshBagItem));
        Singleton<MessageController>.Instance.RemoveNotification("player_attribute_level_change", new ControllerHandler(this.EventLevelChange));
        Singleton<MessageController>.Instance.RemoveNotification("user_build_end", new ControllerHandler(this.EventUserBulidEnd));
        Singleton<MessageController>.Instance.RemoveNotification("ChangeCaptain", new ControllerHandler(this.EventChangeCaptain));
        Singleton<MessageController>.Instance.RemoveNotification("ChangeFollow", new ControllerHandler(this.EventChangeFollow));
        Singleton<MessageController>.Instance.RemoveNotification("skillpanel_learn_qigong", new ControllerHandler(this.EventLeanQiGong));
        Singleton<MessageController>.Instance.RemoveNotification("identity_change_identity", new ControllerHandler(this.EventLeanIdentity));
    }

    /// <summary>
    /// Identity and qigong changes re-send the matching available missions through
    /// EventRefreshMission, as if the server had sent an update for them.
    /// </summary>
    private void EventLeanIdentity(Notification notify)
    {
        this.SimRefreshMissionType(EnumMissionLogicType.Identity);
    }

    private void EventLeanQiGong(Notification notify)
    {
        this.SimRefreshMissionType(EnumMissionLogicType.QiGong);
    }

    /// <summary>
    /// 加载本地角色身上的任务。
    /// </summary>
    public void InitialAllMission()
    {
        // Clearing comes first, so a missing module leaves the manager with no missions at all.
        MissionModule module = ModuleManager.Instance.GetModule<MissionModule>();
        this.ClearMission();
        if (module == null)
        {
            return;
        }
        for (int i = 0; i < module.list_Mission.Count; i++)
        {
            com.mile.common.message.TaskInfor taskInfor = module.list_Mission[i];
            if (taskInfor == null)
            {
                continue;
            }
            // CreateMission fetches the task info again by id from the module and passes isNew
            // false. Ids it rejects simply stay absent from the dictionary.
            this.CreateMission(taskInfor.TaskID, false);
        }
        // Null is fine here because RefreshAllPackItem never reads its notification argument.
        this.RefreshAllPackItem(null);
        //发送通知刷新 //任务检测
        Singleton<MessageController>.Instance.SendNotification("mission_updatenotify", this, null);
    }

    /// <summary>
    /// 当跟随状态改变时
    /// </summary>
    /// <param name="notify"></param>
    private void EventChangeFollow(Notification notify)
    {
        // Matters only in automatic mode. When the follow state changes and the player is not
        // captain, StopAllMissionLogic(false) stops every mission, clears the running id and
        // leaves automatic mode.
        if (this.GetIsAutoMission())
        {
            if (!ModuleHelper.teamModule.IsCaptain)
            {
                Singleton<MissionManager>.Instance.StopAllMissionLogic(false);
            }
        }
    }

    /// <summary>
    /// 变更队长
    /// </summary>
    /// <param name="notify"></param>
    private void EventChangeCaptain(Notification notify)
    {
        // Runs only when a mission is being run automatically, that is with an id above 0. Only
        // team-type missions are stopped on a captain change; other mission types keep running.
        if (this.GetIsAutoMission() && this.CurRuningMissionId > 0)
        {
            MissionPrototype missionProto = Singleton<PrototypeManager>.Instance.GetPrototype<MissionPrototype>(curRuningMissionId);
            if (missionProto.type == (int)EnumMissionType.Team)
            {
                Singleton<MissionManager>.Instance.StopAllMissionLogic(false);
            }
        }
    }

    private void EventUserBulidEnd(Notification notify)
    {
        // A finished build is handled like a level change, so level-gated missions are re-checked.
        this.EventLevelChange(null);
    }

    /// <summary>
    /// 升级时候 看是否有可做的任务
    /// </summary>
    /// <param name="notify"></param>
    private void EventLevelChange(Notification notify)
    {
        this.SimRefreshMissionType(EnumMissionLogicType.Level);
    }

    private void SimRefreshMissionType(EnumMissionLogicType type)
    {
        // For each available mission whose logic type matches, it builds a message with status
        // code 1, the mission's own id as the old id, and its current task info. It then feeds
        // that through EventRefreshMission, which also refreshes head info and sends
        // mission_notify for each one.
        foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
        {
            if (MissionBaseLogic.MissionIsAvailable(current.Value) && current.Value.missionLogic.GetEmunMissionType() == type)
            {
                com.mile.common.message.GCTaskInforBack gCTaskInforBack = new com.mile.common.message.GCTaskInforBack();
                gCTaskInforBack.SetType(1);
                gCTaskInforBack.SetOldTaskID(current.Key);
                gCTaskInforBack.SetTaskInfors(current.Value.TaskInformation);
                this.EventRefreshMission(gCTaskInforBack);
            }
        }
    }

    private void EventRefreshBagItem(Notification notify)
    {
        this.RefreshAllPackItem(null);
    }

    /// <summary>
    /// Item进背包.刷新item.
    /// </summary>
    private void RefreshAllPackItem(Notification notify)
    {
        // For each available mission with LookingItem logic, it sends mission_notify with a
        // status-1 message carrying its task info. Unlike SimRefreshMissionType, it skips
        // EventRefreshMission, so the MissionInfo is not refreshed here and the old task id stays
        // unset.
        foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
        {
            if (current.Value.IsAvailable())
            {
                EnumMissionLogicType emunMissionType = current.Value.missionLogic.GetEmunMissionType();
                if (emunMissionType == EnumMissionLogicType.LookingItem)
                {
                    com.mile.common.message.GCTaskInforBack gCTaskInforBack = new com.mile.common.message.GCTaskInforBack();
                    gCTaskInforBack.SetType(1);
                    gCTaskInforBack.SetTaskInfors(current.Value.TaskInformation);
                    //refresh NPC icon
                    missionState.RefreshAllEntityHeadInfo();
                    //发送通知刷新
                    Singleton<MessageController>.Instance.SendNotification("mission_notify", this, gCTaskInforBack);
                }
            }
        }
    }

    /// <summary>
    /// 地图加载完毕以后 看是否回复自动化任务。
    /// </summary>
    public void ChangeSceneFinish()
    {
        //这里处理离开副本在传送过来的情况
        if (isWaitSceneChange == true)
        {
            // Resumes only if automatic mode is still on, because ReceiveAutoMission checks it
            // again.
            this.ReceiveAutoMission();
        }
        // Reset on every scene load, so a pending resume survives only one scene change.
        isWaitSceneChange = false;
    }

    public MissionInfo CreateMission(int missionId, bool isNew = false)
    {
        // Returns null for a negative id, a missing module, or an id the module has no task info
        // for; the dictionary is untouched in those cases.
        if (missionId < 0)
        {
            return null;
        }
        MissionModule module = ModuleManager.Instance.GetModule<MissionModule>();
        if (module == null)
        {
            return null;
        }
        com.mile.common.message.TaskInfor taskInfor = module.GetTaskInfo(missionId);
        if (taskInfor == null)
        {
            return null;
        }
        MissionInfo missionInfo = new MissionInfo();
        // An existing entry is replaced without OnStop or OnEnd being called on the old
        // MissionInfo. Because the entry is stored before OnInit, a failed OnInit removes the id
        // entirely rather than restoring the previous mission.
        if (dic_Mission.ContainsKey(missionId))
        {
            dic_Mission[missionId] = missionInfo;
        }
        else
        {
            dic_Mission.Add(missionId, missionInfo);
        }
        missionInfo.isNewMission = isNew;
        if (!missionInfo.OnInit(taskInfor))
        {
            dic_Mission.Remove(missionId);
            return null;
        }
        GameLog.LogCtrl.Debug(this.GetIsAutoMission() + "创建任务 : " +
           missionId + "  Mission Count " + this.dic_Mission.Count + "  任务状态  " + taskInfor.Status + "  New " + isNew);
        return missionInfo;
    }

    public void CompleteMission(int missionId)
    {
        // Ids not held locally are ignored, so a completion for an unknown mission sends no
        // notifications.
        if(dic_Mission == null || dic_Mission.Count<=0)
        {
            return;
        }
        if(!dic_Mission.ContainsKey(missionId))
        {
            return;
        }
        curCompleteMissionId = missionId;
        // Order matters here. The mission is stopped and ended, and its table is read for
        // ifAutotask, all while the entry still exists. The notifications below go out after
        // removal, so listeners already see the mission gone.
        dic_Mission[missionId].OnStop();
        dic_Mission[missionId].OnEnd();
        //当前是自动任务.
        int ifAution = dic_Mission[missionId].table_Mission.ifAutotask;
        // A finished mission with ifAutotask 1 ends automatic mode entirely and resets the running
        // id to -1. With any other value, an automatic chain stays active for the caller to
        // continue.
        if(ifAution == 1)
        {
            Singleton<MissionManager>.Instance.StopAllMissionLogic(false);
        }
        GameLog.LogCtrl.Debug("================完成任务==============="+missionId+ "  ifAutoTask "+ ifAution);
        dic_Mission.Remove(missionId);
        //发消息通知NPC等相关物体检测自己的任务类型
        Singleton<MessageController>.Instance.SendNotification("mission_complete", this, missionId);
        Singleton<MessageController>.Instance.SendNotification("system_open_function", null, null);
    }

    /// <summary>
    /// 刷新更新任务.有任务更新就刷新.
    /// </summary>
    /// <param name="missionId">Mission identifier.</param>
    public void RefreshMission(int missionId, params object[] param)
    {
        if (dic_Mission == null || dic_Mission.Count <= 0)
        {
            return;
        }
        // An id missing locally is logged, together with every id that is held, and then created
        // from the module's data before the refresh below.
        if (!dic_Mission.ContainsKey(missionId))
        {
            foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
            {
                UnityEngine.Debug.Log(" Local Mission Is Null. All Mission Id :" + current.Key);
            }
            CreateMission(missionId);
            GameLog.LogCtrl.Error("草他妈 怎么出的这个问题  啊啊啊啊啊啊  我日" + missionId);
        }
        GameLog.LogCtrl.Debug(this.GetIsAutoMission() + "  ===== 更新任务 =====" + missionId + " curTask " + this.CurRuningMissionId);
        // param[0] must be the TaskInfor; EventRefreshMission passes comm.TaskInfors as the single
        // params argument.
        com.mile.common.message.TaskInfor taskInfor = (com.mile.common.message.TaskInfor)param[0];
        this.dic_Mission[missionId].RefreshMission(taskInfor);
    }

    /// <summary>
    /// 自动执行任务
    /// </summary>
    /// <param name="missionId">Mission identifier.</param>
    public void AutoExecuteMission(int missionId, bool tranShowTip = false)
    {
        // Unknown prototypes and tutorial missions (teach 1) are never run automatically, and both
        // return without touching automatic mode.
        MissionPrototype missionProto = Singleton<PrototypeManager>.Instance.GetPrototype<MissionPrototype>(missionId);
        if (missionProto == null)
        {
            return;
        }
        if (missionProto.teach == 1)
        {
            GameLog.LogCtrl.Debug("当前任务是教程任务 不自动执行任务 忘知晓  不是BUG");
            return;
        }
        TeamModule teamModule = ModuleHelper.teamModule;
        // Only a non-captain in a team of more than one member is restricted. A team mission waits
        // for the captain, and any other mission is held while the player follows; both cases show
        // a tip and leave automatic mode. A player alone (count 1) passes even when not captain.
        if (!teamModule.IsCaptain && teamModule.TeamMemberCount > 1)
        {
            //当前任务为组队 自动任务 并且不是队长  说明上次自动队长任务是由UI传送而来  该处不执行任务
            if (missionProto.type == (int)EnumMissionType.Team)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Only_Captain);
                GameLog.LogCtrl.Debug("等待队长进行组队任务。");
                this.SetIsAutoMission(false);
                return;
            }
            else if (teamModule.IsFollow)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Team_IsFollow);
                GameLog.LogCtrl.Debug("当前处于跟随队伍状态，请取消跟随 继续任务 。");
                this.SetIsAutoMission(false);
                return;
            }
        }
        GameLog.LogCtrl.Debug(" 自动执行任务 AutoExecuteMission  " + missionId);
        // State is committed only after every check passes: first the tip flag, then automatic
        // mode, then the running id, which ExecuteMission reads back.
        this.TransferShowTip = tranShowTip;
        this.SetIsAutoMission(true);
        this.SetCurRunMissionId(missionId);
        this.ExecuteMission(CurRuningMissionId);
    }

    public void AutoExecuteMissionDungonNotLeave(MissionInfo info)
    {
        if (!MissionBaseLogic.MissionIsAvailable(info))
        {
            return;
        }

        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        // Applies only inside a dungeon, with an id above 0. The required dungeon is
        // completeFubenId once the mission is Complete and fuBenId otherwise. For example, in
        // dungeon 5 with a NotComplete mission whose fuBenId is 0, the ids differ, so the run
        // waits for the scene change.
        if (module.CurrentDungeonId > 0)
        {
            int dungeonID = 0;
            if (info.GetMissionStatus() == MissionStatusType.Complete)
            {
                dungeonID = info.table_Mission.completeFubenId;
            }
            else
            {
                dungeonID = info.table_Mission.fuBenId;
            }
            if (module.CurrentDungeonId != dungeonID)
            {
                this.SetCurRunMissionId(info.missionId);
                // Automatic mode is not set here. The deferred run resumes only if a caller has it
                // on when ChangeSceneFinish calls ReceiveAutoMission.
                isWaitSceneChange = true;

                GameLog.LogCtrl.Debug(" 当前在 副本  即将 离开副本 。。。等待传送。。");
                return;
            }
        }
        this.SetCurRunMissionId(info.missionId);
        this.AutoExecuteMission(info.missionId);
    }

    public void StopAllMissionLogic(bool isPause = false)
    {
        // Does nothing unless automatic mode is on, so missions started some other way are not
        // stopped by this call.
        if (!this.GetIsAutoMission())
        {
            return;
        }
        GameLog.LogCtrl.Debug("  StopMissionLogic  " + isPause);
        //暂停所有任务
        if (this.dic_Mission == null || this.dic_Mission.Count <= 0)
        {
            return;
        }
        foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
        {
            MissionInfo value = current.Value;
            if (value == null)
            {
                continue;
            }
            value.OnStop();
        }
        // A pause (true) stops each mission but keeps the running id and automatic flag, which
        // lets PlayMovie(false) resume through ReceiveAutoMission. False also forgets the mission
        // and leaves automatic mode.
        if (!isPause)
        {
            this.SetCurRunMissionId(-1);
            this.SetIsAutoMission(false);
        }
    }

    public bool GetIsAutoMission()
    {
        return this.isAutoMission;
    }

    /// <summary>
    /// 设置是否自动任务
    /// </summary>
    /// <param name="isAuto">If set to <c>true</c> is auto.</param>
    public void SetIsAutoMission(bool isAuto)
    {
        this.isAutoMission = isAuto;
    }

    public bool IsPlayMovie()
    {
        return isPlayMovie;
    }

    public void PlayMovie(bool isPlay = true)
    {
        // Repeated calls with the same value are ignored, so a movie start pauses only once and a
        // movie end resumes only once.
        if (isPlay == this.isPlayMovie)
        {
            return;
        }
        isPlayMovie = isPlay;

        if (isPlay)
        {
            this.StopAllMissionLogic(true);
        }
        else
        {
            // Resumes only if the pause kept automatic mode on. StopAllMissionLogic(true) keeps
            // it, but other calls during the movie may clear it.
            this.ReceiveAutoMission();
            GameLog.LogCtrl.Debug(this.GetIsAutoMission() + "电影回调结束    缓存任务数量 " + list_cacheMission.Count);
        }
    }

    public void ReceiveMainMission()
    {
        if (dic_Mission == null || dic_Mission.Count <= 0)
        {
            return;
        }
        // Takes the first Main-type mission in dictionary enumeration order, turns automatic mode
        // on and hands it to the dungeon-aware runner. Entries with no table are skipped, and with
        // no Main mission nothing changes.
        foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
        {
            MissionInfo value = current.Value;
            if (value == null)
            {
                continue;
            }
            if (value.table_Mission == null)
            {
                continue;
            }
            if (value.table_Mission.type != (int)EnumMissionType.Main)
            {
                continue;
            }
            this.SetIsAutoMission(true);
            AutoExecuteMissionDungonNotLeave(value);
            return;
        }
    }

    public void SetCurRunMissionId(int id)
    {
        GameLog.LogCtrl.Debug(" Set Mission Id " + id);
        this.curRuningMissionId = id;
    }

    public bool GetTransferShowTip()
    {
        //当副本结束之后 传送不带UI
        if (Singleton<SceneParamManager>.Instance.EquipType(EnumSceneType.Dungeon) && Singleton<SceneParamManager>.Instance.DungeonIsOver)
        {
            // Returns false while in a dungeon scene whose dungeon is over, whatever the stored
            // flag. Otherwise it returns the value AutoExecuteMission stored.
            return false;
        }
        return this.TransferShowTip;
    }


    //接受到地图加载成功以后  继续执行.
    public void ReceiveAutoMission()
    {
        GameLog.LogCtrl.Debug(this.CurRuningMissionId + "  ReceiveAutoMission    " + this.GetIsAutoMission());
        if (this.GetIsAutoMission())
        {
            // Goes back through AutoExecuteMission, so the tutorial, team and follow checks are
            // applied again on every resume.
            this.AutoExecuteMission(this.CurRuningMissionId);
        }
    }

    public void ExecuteMission(int missionId)
    {
        MissionInfo mInfo = GetMissionInfo(missionId);
        if (mInfo != null)
        {
            GameLog.LogCtrl.Debug(this.GetIsAutoMission() + "  ExecuteMission  " + missionId);
            // A running movie blocks the start without leaving automatic mode, so PlayMovie(false)
            // can retry later. An id not held locally is only logged.
            if (this.IsPlayMovie())
            {
                GameLog.LogCtrl.Debug("当前正在播放电影 不执行任务");
                return;
            }
            if (Singleton<HangUpManager>.Instance.IsHangUp())
            {
                // Hang-up mode is switched off before the mission's OnStart runs.
                Singleton<HangUpManager>.Instance.SetState(false);
            }
            mInfo.OnStart();
        }
        else
        {
            GameLog.LogCtrl.Error(" Missiont Is Null " + missionId);
        }
    }

    public bool ContainMissionType(int type)
    {
        if (dic_Mission == null || dic_Mission.Count <= 0)
        {
            return false;
        }
        foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
        {
            // Matches on the prototype looked up by each key rather than on the MissionInfo's own
            // table, and skips keys with no prototype. SendMsgCGReciveTask uses this to refuse a
            // second mission of the same type.
            MissionPrototype missionProto = Singleton<PrototypeManager>.Instance.GetPrototype<MissionPrototype>(current.Key);
            if (missionProto != null)
            {
                if (missionProto.type == type)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public MissionInfo GetMissionInfo(int missionId)
    {
        if (dic_Mission == null || dic_Mission.Count <= 0)
        {
            return null;
        }
        if (!dic_Mission.ContainsKey(missionId))
        {
            return null;
        }
        return dic_Mission[missionId];
    }

    public System.Collections.Generic.Dictionary<int, MissionInfo> GetMissionDic()
    {
        // Returns the live dictionary, not a copy, so changes made by callers change the manager's
        // own missions.
        return dic_Mission;
    }

    /// <summary>
    /// 刷新任务
    /// </summary>
    /// <param name="comm">Comm.</param>
    public void EventRefreshMission(com.mile.common.message.GCTaskInforBack comm)
    {
        GameLog.LogCtrl.Debug("Auto : " + this.GetIsAutoMission() + "  CommType  " + comm.Type);
        // Dispatches on the server status code. After any branch, head info is refreshed and
        // mission_notify is sent with the message. The exception is New or CompleteNext failing to
        // create the mission, which return early with neither.
        switch (comm.Type)
        {
            case (int)EnumMissionStatusType.Refresh:
                RefreshMission(comm.TaskInfors.TaskID, comm.TaskInfors);
                break;
            case (int)EnumMissionStatusType.New:
                // The new mission is created with isNew true. AddMissionAutoExcute then decides by
                // mission type whether it starts on its own.
                MissionInfo mission = CreateMission(comm.TaskInfors.TaskID, true);
                if (mission == null)
                {
                    return;
                }
                GameLog.LogCtrl.Debug("  新增任务 ID " + mission.missionId +
                    "  旧任务ID " + comm.OldTaskID + "  上次任务ID " + CurRuningMissionId);
                AddMissionAutoExcute(mission, comm);
                break;
            case (int)EnumMissionStatusType.Complete:
                CompleteMission(comm.TaskInfors.TaskID);
                break;
            case (int)EnumMissionStatusType.CompleteNext:
                {
                    GameLog.LogCtrl.Debug(this.GetIsAutoMission() + "Old   " + comm.OldTaskID + " Cur  " + this.CurRuningMissionId);

                    // The old mission is completed before its successor is created. When the old
                    // table has ifAutotask 1, CompleteMission leaves automatic mode, so the check
                    // below sees that and nothing auto-runs.
                    this.CompleteMission(comm.OldTaskID);
                    MissionInfo missionInfo = this.CreateMission(comm.TaskInfors.TaskID, true);
                    if (missionInfo == null)
                    {
                        return;
                    }
                    if (GetIsAutoMission())
                    {
                        // If the finished mission was the one being run, the successor takes over.
                        // Otherwise the mission that was already running is run again through the
                        // same dungeon-aware path.
                        if (this.CurRuningMissionId == comm.OldTaskID)
                        {
                            AutoExecuteMissionDungonNotLeave(missionInfo);
                        }
                        else
                        {
                            MissionInfo curMissionInfo = this.GetMissionInfo(CurRuningMissionId);
                            AutoExecuteMissionDungonNotLeave(curMissionInfo);                            
                        }
                    }
                    break;
                }
        }

        missionState.RefreshAllEntityHeadInfo();
        Singleton<MessageController>.Instance.SendNotification("mission_notify", this, comm);
    }

    public bool IsCompeleteMission(int missionId)
    {
        // Reads the module's record rather than the local dictionary, so missions already removed
        // locally still count. Without a module the answer is false.
        MissionModule module = ModuleManager.Instance.GetModule<MissionModule>();
        if (module != null)
        {
            return module.IsCompleteMission(missionId);
        }
        return false;
    }

    public bool CanMissionInteract(BaseEntity obj, bool isSelect = true)
    {
        MissionInfo missionInfo = Singleton<MissionManager>.Instance.GetTargetMissionInfo(obj, isSelect);
        // True only for an available mission that targets the entity and has Complete status.
        // LookingItem missions stay non-interactive even when complete.
        if (missionInfo != null && missionInfo.IsAvailable() && missionInfo.GetMissionStatus() == MissionStatusType.Complete)
        {
            if (missionInfo.missionLogic.GetEmunMissionType() == EnumMissionLogicType.LookingItem)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    public MissionInfo GetTargetMissionInfo(BaseEntity obj, bool isSelect = false)
    {
        if (dic_Mission == null || dic_Mission.Count <= 0)
        {
            return null;
        }
        // Returns the first mission in enumeration order whose IsMissionTarget accepts the entity.
        // When several match, which one wins depends on dictionary order.
        foreach (System.Collections.Generic.KeyValuePair<int, MissionInfo> current in this.dic_Mission)
        {
            MissionInfo value = current.Value;
            if (value.IsMissionTarget(obj, isSelect))
            {
                return value;
            }
        }
        return null;
    }

    //---------------------------------Mission 静态方法-------------------------//

    public static string GetNpcDialogueContent(NPCEntity data)
    {
        string content = string.Empty;
        // Text is chosen in this order: the table's notCompleteTalk for NotComplete, or the first
        // completeTalk entry whose prototype exists and is not Default for Complete; then the
        // NPC's own Dialogue. For example, completeTalk {7, 9} with 7 missing and 9 non-default
        // gives talk 9's text.
        MissionEntityStateData stateData = MissionManager.Instance.GetMissionNPCData(data);
        if (stateData != null)
        {
            if (stateData.MissionType == MissionStatusType.NotComplete)
            {
                content = stateData.MissionData.table_Mission.notCompleteTalk;
            }
            else if (stateData.MissionType == MissionStatusType.Complete)
            {
                int[] completeTalks = stateData.MissionData.table_Mission.completeTalk;
                if (completeTalks != null && completeTalks.Length > 0)
                {
                    //遍历 直到找出有效文本
                    for (int i = 0; i < completeTalks.Length; i++)
                    {
                        MissionTalkPrototype talk = Singleton<PrototypeManager>.Instance.GetPrototype<MissionTalkPrototype>(completeTalks[i]);
                        if (talk != null)
                        {
                            if (talk.talkType != (int)EnumTalkType.Default)
                            {
                                content = talk.talk;
                                break;
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(content))
            {
                GameLog.LogCtrl.Debug(" Mission Not Complete Talk Is Null " + stateData.MissionData.missionId);
                content = data.npcPrototype.Dialogue;
            }
        }
        else if (data.npcPrototype != null)
        {
            content = data.npcPrototype.Dialogue;
        }
        // Never returns null: an empty or null result is normalised to string.Empty.
        if (string.IsNullOrEmpty(content))
        {
            GameLog.LogCtrl.Debug(" NPCDialogueUI Content  Is Null.  NPC ID " + data.npcPrototype.PrototypeId);
            content = string.Empty;
        }
        return content;
    }

    public static bool CheckStringArrayLength(string[] strs, int length)
    {
        // True when the array exists and holds at least length entries. Null gives false, and
        // length 0 accepts any non-null array.
        if (strs != null && strs.Length >= length)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 获取任务类型。
    /// </summary>
    /// <param name="type">任务类型</param>
    /// <returns></returns>
    public static string GetMissionTypeName(EnumMissionType type)
    {
        string sort = string.Empty;
        System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
        // The sort order is a '|'-separated int list in a system config entry. The type's position
        // becomes a lowercase letter, 97 being 'a' in ASCII. For example, list 3|1|5 with type 5
        // gives index 2, so "c"; a type not listed, or a missing config, gives an empty string.
        SystemPrototype prto = Singleton<PrototypeManager>.Instance.GetPrototype<SystemPrototype>(SystemPrototype.MissionSortType);
        if (prto != null)
        {
            list.AddRange(XmlUtil.ParseString<int>(prto.param, '|'));
        }
        //遍历 排名
        int curType = (int)type;
        int index = list.FindIndex((int item) =>
        {
            return item == curType;
        });
        if (index != -1)
        {
            sort = ((char)(97 + index)).ToString();
        }
        return sort;
    }

    public static bool TryGetPositionParam(MissionInfo info, out int dungeonId, out int sceneId, out UnityEngine.Vector3 position)
    {
        // Outputs are zeroed first so they are defined even when the method returns false.
        dungeonId = 0;
        sceneId = 0;
        position = UnityEngine.Vector3.zero;
        if (!MissionBaseLogic.MissionIsAvailable(info))
        {
            return false;
        }
        MissionPrototype table_Mission = info.table_Mission;
        string[] position2 = null;
        // Only NotComplete and Complete choose a position list and dungeon. Any other status
        // leaves the list null and dungeonId 0. sceneId and position come only from
        // TryGetPosition.
        switch (info.GetMissionStatus())
        {
            case MissionStatusType.NotComplete:
                position2 = table_Mission.notCompletePosition;
                dungeonId = table_Mission.fuBenId;
                break;
            case MissionStatusType.Complete:
                position2 = table_Mission.completePosition;
                dungeonId = table_Mission.completeFubenId;
                break;
        }
        if (MissionManager.TryGetPosition(position2, out sceneId, out position))
        {
            return true;
        }
        return false;
    }

    public static bool SendMsgCGReciveTask(int missionType)
    {
        MissionModule module = ModuleManager.Instance.GetModule<MissionModule>();
        EnumMissionType type = (EnumMissionType)missionType;
        // Checks run in order: the daily limit, an existing mission of that type, then team size.
        // Each failing check shows a tip and returns false without sending the request. With no
        // status record for the type, the first two checks are skipped.
        com.mile.common.message.TaskStatus taskTypeStatus = module.GetTaskStatus(type);
        if (taskTypeStatus != null)
        {
            //今日已经完成全部任务
            if (taskTypeStatus.Stage >= taskTypeStatus.Total || taskTypeStatus.Total <= 0)
            {
                // Reached when Stage is at least Total, or Total is zero or less; for example
                // Stage 10 of Total 10 is refused. Types without a case here are refused with only
                // the log.
                switch (type)
                {
                    case EnumMissionType.Ghost:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Finish_Ghost);
                        break;
                    case EnumMissionType.Team:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Finish_Team);
                        break;
                    case EnumMissionType.Treasure:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Finish_Treasure);
                        break;
                    case EnumMissionType.WarGroup:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Finish_WarGroup);
                        break;
                }
                GameLog.LogCtrl.Debug((EnumMissionType)missionType + " 领取到达次数上限 " + missionType);
                return false;
            }
            if (Singleton<MissionManager>.Instance.ContainMissionType(missionType))
            {
                switch (type)
                {
                    case EnumMissionType.Ghost:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_IsGet_Ghost);
                        break;
                    case EnumMissionType.Team:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_IsGet_Team);
                        break;
                    case EnumMissionType.Treasure:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_IsGet_Treasure);
                        break;
                    case EnumMissionType.WarGroup:
                        Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_IsGet_WarGroup);
                        break;
                }
                GameLog.LogCtrl.Debug((EnumMissionType)missionType + " 已经领取此类型任务 " + missionType);
                return false;
            }
        }
        //组队任务 队伍人数达到配置人数才可以领取 
        if (type == EnumMissionType.Team)
        {
            // A team with fewer members than the configured count is refused. A null team module
            // skips this check.
            int needCount = SystemPrototype.GetIntConfig(EnumSystemIntParam.MissionTeamNum);
            var teamModule = ModuleHelper.teamModule;
            if (teamModule != null && teamModule.TeamMemberCount < needCount)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Mission_Team_Need_Count);
                return false;
            }
        }
        // Automatic mode is turned on before the request goes out. The mission arriving in the
        // server's New response is then handled with automatic mode already on.
        Singleton<MissionManager>.Instance.SetIsAutoMission(true);
        MissionModule.SendMsgCGReciveTask(missionType, -1);

        return true;
    }

    public static void AddMissionAutoExcute(MissionInfo info, com.mile.common.message.GCTaskInforBack comm)
    {
        if (!MissionBaseLogic.MissionIsAvailable(info))
        {
            return;
        }
        // Unavailable missions are ignored. Unknown types are only logged.
        switch (info.table_Mission.type)
        {
            // Main and Novitiate missions continue only when automatic mode is on and the server
            // names the mission just being run as the old id. An OldTaskID of 0 never passes, so
            // such a mission with no predecessor does not start on its own.
            case (int)EnumMissionType.Main:
            case (int)EnumMissionType.Novitiate:
                {
                    //解决1成房子之后 会弹出任务教程 任务已经完成
                    if (Singleton<MissionManager>.Instance.GetIsAutoMission() && comm.OldTaskID != 0 && comm.OldTaskID == Singleton<MissionManager>.Instance.CurRuningMissionId)
                    {
                        Singleton<MissionManager>.Instance.AutoExecuteMission(info.missionId);
                    }
                }
                break;
            case (int)EnumMissionType.Treasure:
            case (int)EnumMissionType.Ghost:
            case (int)EnumMissionType.WarGroup:
            case (int)EnumMissionType.Team:
                {
                    // The type name is looked up at a text id offset by the mission type and shown
                    // in tip 1629. The Ride and Story branch uses a different offset.
                    string missionType = LangStringDefine.GetString(1628 + info.table_Mission.type);
                    Singleton<MessageTipsManager>.Instance.ShowMessage(1629, missionType);
                    GameLog.LogCtrl.Debug("  AddMissionAutoExcute " + missionType + "  Type  " + info.table_Mission.type + "   " + info.table_Mission.name);
                    // A non-captain receiving a team mission leaves automatic mode and only sends
                    // mission_get_other. Everyone else auto-runs the mission, and
                    // AutoExecuteMission still re-checks the team and follow rules.
                    if (info.table_Mission.type == ((int)EnumMissionType.Team))
                    {
                        bool isCaption = ModuleHelper.teamModule.IsCaptain;
                        if (!isCaption)
                        {
                            Singleton<MessageController>.Instance.SendNotification("mission_get_other", null, null);
                            GameLog.LogCtrl.Debug(" 当前不是队长， 跟随队长任务。。");
                            Singleton<MissionManager>.Instance.SetIsAutoMission(false);
                            break;
                        }
                    }
                    Singleton<MissionManager>.Instance.AutoExecuteMission(info.missionId);
                    Singleton<MessageController>.Instance.SendNotification("mission_get_other", null, null);
                }
                break;
            case (int)EnumMissionType.Ride:
            case (int)EnumMissionType.Story:
                {
                    string missionType = LangStringDefine.GetString(1632 + info.table_Mission.type);
                    Singleton<MessageTipsManager>.Instance.ShowMessage(1629, missionType);
                    Singleton<MissionManager>.Instance.AutoExecuteMission(info.missionId);
                    GameLog.LogCtrl.Debug("  AddMissionAutoExcute " + missionType);
                    Singleton<MessageController>.Instance.SendNotification("mission_get_other", null, null);

                }
                break;
            default:
                GameLog.LogCtrl.Debug(" Type Error ");
                break;
        }
    }

    public void SetMonsterId(int sid)
    {
        MonsterId = sid;
    }

    public void RefreshMountId(int mountId)
    {
        // Only dismounting, a mount id of 0 or less, has an effect. While automatic mode is on and
        // the running mission uses Collection logic, the run resumes through ReceiveAutoMission.
        bool isNoMount = mountId <= 0;
        if (isNoMount)
        {
            //自动搜索状态下进行特殊逻辑
            //是否正在自动采集状态 - 则下马 继续自动任务
            if (!GetIsAutoMission())
            {
                return;
            }
            var info = GetMissionInfo(CurRuningMissionId);
            if (info == null || info.missionLogic.GetEmunMissionType() != EnumMissionLogicType.Collection)
            {
                return;
            }
            GameLog.LogCtrl.Debug(" 下坐骑 开始 自动任务 ");
            Singleton<MissionManager>.Instance.ReceiveAutoMission();
        }
    }

    #region Mission NPCStateData

    /// <summary>
    /// 清空任务记录
    /// </summary>
    public void ClearMission()
    {
        // Drops entries without calling OnStop or OnEnd on them, and leaves the running id and
        // automatic flag as they are.
        dic_Mission.Clear();
    }

    public void EntityLeaveView(BaseEntity entity)
    {
        // Forwarded to missionState, which keeps the per-entity data that head icons and NPC
        // dialogue read.
        missionState.EntityLeaveView(entity);
    }

    public void EntityEnterView(BaseEntity entity)
    {
        missionState.EntityEnterView(entity);
    }
    public MissionStatusType GetMissionNPCType(BaseEntity entity)
    {
        // Looked up by entityId, so entity objects sharing an id share one mission state.
        return missionState.GetType(entity.entityId);
    }
    public MissionEntityStateData GetMissionNPCData(BaseEntity entity)
    {
        return missionState.GetData(entity.entityId);
    }

    #endregion Mission NPCStateData
}
