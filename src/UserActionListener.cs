/// <summary>
/// Static hooks that other code calls when the local user acts or changes state (joystick, active
/// move, scene transfer, skill cast, death, hit, level-up, fight state, revive, mount, position,
/// hang-up). Each one fans the event out to the managers that must react. Its only state is the
/// PushJoy flag and a lazily fetched MainUI reference, and Clear resets both. PlayerModule calls
/// ListenRevive after a successful reborn result.
/// </summary>
public class UserActionListener
{
    /************************************D玩家对玩家的模块广播：可能有多个模块会监听同一个广播***************/

    public static bool PushJoy = false;

    /// <summary>
    /// Fetched from the UI manager on first use. A null result is retried on each access until
    /// MainUI exists.
    /// </summary>
    private static MainUI _mainUI;
    private static MainUI mainUI
    {
        get
        {
            if (_mainUI == null)
            {
                _mainUI = UIControlCenter.UIManager.GetUI<MainUI>(EnumUIType.MainUI);
            }
            return _mainUI;
        }
    }

    /// <summary>
    /// Drops the joystick flag and the cached MainUI, so the next access fetches the UI again.
    /// </summary>
    public static void Clear()
    {
        PushJoy = false;
        _mainUI = null;
    }

    /// <summary>
    /// 监听控制摇杆开始事件
    /// </summary>
    /// <param name="user"></param>
    public static void ListenControlJoyStickBegin(UserEntity user)
    {
        if (user == null)
        {
            return;
        }
        // PushJoy marks manual control. The user's AI, mission logic, the small progress bar, auto
        // path-finding, the path list and RunBusinessManager's PauseFlowCar are all stopped or
        // paused.
        PushJoy = true;
        Singleton<AIController>.GetInstance().StopAIAction(user.entityId);
        Singleton<MissionManager>.Instance.StopAllMissionLogic();
        AutoFindPathTipPanel.ProcessShow();
        Singleton<SmallProgressManager>.Instance.StopSmallProgress();
        Singleton<MapTransferManager>.Instance.StopAutoFind();
        Singleton<MapManager>.Instance.ClearPathList();
        Singleton<RunBusinessManager>.Instance.PauseFlowCar();
    }

    /// <summary>
    /// 监听控制摇杆结束事件
    /// </summary>
    /// <param name="user"></param>
    public static void ListenControlJoyStickEnd(UserEntity user)
    {
        if (user == null)
        {
            return;
        }
        PushJoy = false;
        // Releasing the joystick during hang-up records a new start position for it.
        if (Singleton<HangUpManager>.Instance.IsHangUp())
        {
            Singleton<HangUpManager>.Instance.SetStartPos();
        }
    }

    public static void ListenInitiativeMove()
    {
        // Stops like joystick start, without the AI stop or path-list clearing, and also stops
        // treasure. PushJoy is left unchanged.
        Singleton<MissionManager>.Instance.StopAllMissionLogic();
        Singleton<TreasureMapManager>.Instance.StopTreasure();
        Singleton<SmallProgressManager>.Instance.StopSmallProgress();
        Singleton<MapTransferManager>.Instance.StopAutoFind();
        Singleton<RunBusinessManager>.Instance.PauseFlowCar();


    }

    /// <summary>
    /// 监听场景跳转
    /// </summary>
    public static void ListenTransfer()
    {
        // Hang-up is switched off before map transfer and missions are told the scene change
        // finished.
        Singleton<HangUpManager>.Instance.SetState(false);
        Singleton<MapTransferManager>.Instance.ChangeSceneFinish();
        Singleton<MissionManager>.Instance.ChangeSceneFinish();
        Singleton<ClimbTowerManager>.Instance.ExitOpenClimbTowerUI();

    }

    /// <summary>
    /// 监听使用技能
    /// </summary>
    public static void ListenCastSkill()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user == null)
        {
            return;
        }
        // A cast during hang-up calls CastTransform. A mounted user is dismounted locally and the
        // server is told with SendMsgCGGetMountMsg(false).
        if(Singleton<HangUpManager>.Instance.IsHangUp())
        {
            Singleton<HangUpManager>.Instance.CastTransform();
        }
        if(user.isMount)
        {
            MountModule.SendMsgCGGetMountMsg(false);
            user.SetMount(0);
        }
    }

    /// <summary>
    /// 死亡发起者
    /// </summary>
    /// <param name="user"></param>
    public static void ListenDeath(UserEntity user)
    {
        // Opens the revive UI, clears the target and follow commands, stops automated tasks, and
        // then logs the death position.
        Singleton<ReviveManager>.Instance.OpenReviveUI();
        Singleton<TargetManager>.Instance.Clear();
        Singleton<MissionManager>.Instance.StopAllMissionLogic(false);
        Singleton<TreasureMapManager>.Instance.StopTreasure();
        Singleton<SmallProgressManager>.Instance.StopSmallProgress();
        Singleton<MapTransferManager>.Instance.StopAutoFind();

        Singleton<SR.Follow.FollowDirector>.Instance.Clear();

        GameLog.LogCtrl.Error("主角死亡坐标{0}", user.position);
    }

    public static void ListenHit(BaseEntity hitUserEntity)
    {
        bool selectedTarget = false;
        // Only when the entity is a Player, hang-up is on and otherSetting contains 3. If there is
        // no live current target, the entity is selected and skill 0 is cast.
        if (hitUserEntity.GetEntityType() == EEntityType.Player &&  Singleton<HangUpManager>.Instance.IsHangUp() && Singleton<HangUpManager>.Instance.otherSetting.Contains(3))
        {
            if (Singleton<TargetManager>.Instance.curTarget == null || Singleton<TargetManager>.Instance.curTarget.IsDeath)
            {
                Singleton<TargetManager>.Instance.SelectTarget(hitUserEntity);
                if (Singleton<EntityManager>.Instance.User != null)
                {
                    Singleton<EntityManager>.Instance.User.CastSkill(0);
                }
                selectedTarget = true;
            }

        }
        // Otherwise the entity is cached as a target, unless it already is the current target.
        if (!selectedTarget && hitUserEntity != Singleton<TargetManager>.Instance.curTarget)
        {
            Singleton<TargetManager>.Instance.SetCacheTarget(hitUserEntity);
        }

        // The pet follow director and SurfaceManager are told of every hit, whatever branch ran
        // above.
        Singleton<SR.Follow.PetFollowDirector>.Instance.ListionHit(hitUserEntity);

        Singleton<SurfaceManager>.Instance.ListenHit();
    }


    public static void LevelUp(UserEntity user)
    {
        if (user == null)
        {
            return;
        }
        // The level-up effect ID comes from a system parameter and is attached to the user.
        int LevelUpEffect = SystemPrototype.GetIntParam(SystemPrototype.LevelUpEffect);
        Singleton<ParticelAttachManager>.Instance.AddAttachFxByEffectID(LevelUpEffect, user.entityId, null);
        
        Singleton<HangUpManager>.Instance.InitSkillStateInfo();

        Game.Instance.SDKHelper.LevelUpSendData();
        Singleton<UserSkillManager>.Instance.CheckRedPoint();

    }

    public static void RefreshFightState(long curValue)
    {
        Singleton<MapTransferManager>.Instance.ChangeFightState(curValue);
        // Map transfer learns every new value; value 1 also plays MainUI's right-controller tween.
        if (curValue == 1)
        {
            ShowSkillUIForCastSkill();
        }
    }

    public static void ListenRevive()
    {
        Singleton<RunBusinessManager>.Instance.PlayerRevive();
        GameLog.LogCtrl.Error("主角复活坐标{0}", Singleton<EntityManager>.Instance.User.position);

        // After revive, following resumes for a non-captain team member who has follow on and a
        // known captain.
        if (ModuleHelper.teamModule != null && ModuleHelper.teamModule.IsFollow && !ModuleHelper.teamModule.IsCaptain && ModuleHelper.teamModule.CaptainInfo != null)
        {
            Singleton<SR.Follow.FollowDirector>.Instance.StartFollow(ModuleHelper.teamModule.CaptainInfo.PlayerID);
        }
    }

    public static void ListenMountState()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if(user == null)
        {
            return;
        }
        Singleton<MissionManager>.Instance.RefreshMountId(user.mountId);
        Singleton<MessageController>.Instance.SendNotification("mount_refresh_buttonicon");
    }

    /// <summary>
    /// Every position update moves dynamic loading and the audio listener, calls the UI position
    /// hook if set, and stops the small progress bar.
    /// </summary>
    public static void ListenUpdatePosition(UnityEngine.Vector3 pos)
    {
        Singleton<DynamicLoadManager>.Instance.UpdatePos(pos);
        if (Singleton<CustomManager>.Instance.UserPositionToUI != null)
        {
            Singleton<CustomManager>.Instance.UserPositionToUI(pos);
        }

        if (TPCamera.instance.AudioListenerTransform != null)
        {
            TPCamera.instance.AudioListenerTransform.position = pos;
        }

        Singleton<SmallProgressManager>.Instance.StopSmallProgress();
    }

    public static void HangupStateChange(bool hangup)
    {
        // Turning hang-up on shows the skill controls; turning it off does nothing here.
        if (hangup)
        {
            ShowSkillUIForCastSkill();
        }
    }

    public static void ShowSkillUIForCastSkill()
    {
        // No tween plays when MainUI cannot be fetched.
        if (mainUI != null)
        {
            mainUI.RightControllerPlayTween(true);
        }
    }
}
