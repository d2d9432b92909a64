/*
 * Connects the client's entities with the game server for movement, death, rebirth, PK-mode
 * changes, currency exchange, world-level data and gathering. RegisterMessageHandler binds each
 * incoming server message ID to a private handler. Each handler looks up the affected entity
 * through EntityManager and applies the change. Move and direction packets aimed at the local user
 * are dropped, while a stop packet for the user snaps it to the server's position. Static send
 * methods build outgoing packets with PacketDistributed.CreatePacket and pass them to NetManager.
 * Instance state (the PK-mode cooldown deadline, server level data and the gathering flag) is
 * written by handlers and read by the send and query methods.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using com.mile.common.message;
using SR.Follow;
public class PlayerModule : BaseObject, IServerMessage
{
    /// <summary>
    /// Experience bonus as a fraction of the server's percentage, e.g. ExpAdd 150 gives 1.5; it
    /// keeps its previous value when a level message carries no bonus.
    /// </summary>
    public float AddExp { get; private set; }

    public int ServerLevel { get; private set; }
    /// <summary>
    /// Time of the next world-level change as sent by the server. GetLeftTime divides it by 1000
    /// before a Unix conversion, so it is treated as milliseconds, and values below 1 mean no time
    /// is known.
    /// </summary>
    public long serverNexTime = 0;
    /// <summary>
    /// Cache for GetMax, where zero means not yet computed. If the largest table value is zero or
    /// less, the table is scanned again on every call.
    /// </summary>
    private int maxLevel = 0;

    public PlayerModule()
    {
    }

    /// <summary>
    /// Moment before which SendChangeAttackState refuses a new PK mode; MinValue means no cooldown
    /// is running.
    /// </summary>
    private DateTime changePkModelTime;
    public DateTime ChangePkModelTime { get { return changePkModelTime; } }
    protected override void OnLoad()
    {
        // A new load starts with no PK-mode cooldown, since any past time passes the check in
        // SendChangeAttackState.
        changePkModelTime = DateTime.MinValue;
        base.OnLoad();
    }

    /// <summary>
    /// Must run before server pushes can reach this module; each call binds one message ID to its
    /// typed handler.
    /// </summary>
    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCSendMove>(MessageID.GCSendMove, HandleSendMove);
        Singleton<NetManager>.Instance.Register<GCStopMove>(MessageID.GCStopMove, HandleStopMove);
        Singleton<NetManager>.Instance.Register<GCPushObjDie>(MessageID.GCPushObjDie, HandlePushObjDie);
        Singleton<NetManager>.Instance.Register<com.mile.common.message.GCPushReborn>(MessageID.GCPushReborn, HandlePushObjReborn);
        Singleton<NetManager>.Instance.Register<GCResetPos>(MessageID.GCResetPos, HandleResetEntityPos);
        Singleton<NetManager>.Instance.Register<GCRebornThereResult>(MessageID.GCRebornThereResult, HandleRebornResult);
        Singleton<NetManager>.Instance.Register<GCPushPlayerCountMsg>(MessageID.GCPushPlayerCountMsg, HandlePlayerCount);
        Singleton<NetManager>.Instance.Register<GCPushChangeEquip>(MessageID.GCPushChangeEquip, HandlePlayerChangeEquip);
        Singleton<NetManager>.Instance.Register<GCChangeAttackState>(MessageID.GCChangeAttackState, HandleChangeAttackStateResult);
        Singleton<NetManager>.Instance.Register<GCCurrencyExchange>(MessageID.GCCurrencyExchange, HandleMoneyBuyResult);
        Singleton<NetManager>.Instance.Register<GCChangeDirection>(MessageID.GCChangeDirection, HandleEntityDirChange);
        Singleton<NetManager>.Instance.Register<GCPushServerLevelMsg>(MessageID.GCPushServerLevelMsg, HandleGCPushServerLevelMsg);
        Singleton<NetManager>.Instance.Register<GCGather>(MessageID.GCGather, HandleGCGather);
        Singleton<NetManager>.Instance.Register<GCFreashPlayerAttr>(MessageID.GCFreashPlayerAttr, HandleFreashPlayerAttr);
        
    }

    /// <summary>
    /// A player's (the user's) attributes, row and war group changed; its model follows.
    /// </summary>
    void HandleFreashPlayerAttr(int msgId, GCFreashPlayerAttr msg)
    {
        // Only a PlayerEntity already known to EntityManager is updated, and messages for unknown
        // IDs are dropped. RefreshEntity is applied first, then BuildEntityEnd with the same
        // CharInfo.
        PlayerEntity player = Singleton<EntityManager>.Instance.GetEntity<PlayerEntity>(msg.CharInfo.ObjId);
        if (player != null)
        {
            player.RefreshEntity(msg.CharInfo);
            player.BuildEntityEnd(msg.CharInfo);
        }
    }

    void HandleGCPushServerLevelMsg(int msgId, GCPushServerLevelMsg data)
    {
        // Level and next time are overwritten on every message, unlike AddExp.
        ServerLevel = data.ServerLevel;
        serverNexTime = data.NextTime;
        if(data.HasExpAdd)
        {
            // The percentage becomes a fraction, e.g. ExpAdd 20 gives 0.2.
            AddExp = data.ExpAdd * 0.01f;
        }
        GameLog.LogCtrl.Debug(" HandleGCPushServerLevelMsg.  AddExp : " + data.ExpAdd + "  ServerLv : " + ServerLevel + "  NextTime " + serverNexTime);
    }

    void HandleStopMove(int msgId, GCStopMove data)
    {
        // For the local user, the server's stop wins: any AI action is halted and the user is
        // forced to StopPos. The message's direction is not applied to the user.
        if (data.ObjectId == Singleton<EntityManager>.Instance.UserId)
        {
            GameLog.LogCtrl.Error("收到了服务器下发的让主角停止的包");
            if (Singleton<EntityManager>.Instance.User != null)
            {
                Singleton<AIController>.Instance.StopAIAction(Singleton<EntityManager>.Instance.UserId);
                Singleton<EntityManager>.Instance.User.ForceMoveTo(data.StopPos.ToVector3());
                

            }
            return;
        }
        // Any other CharacterEntity gets both stop position and direction; IDs not present locally
        // are ignored.
        CharacterEntity playerEntity = Singleton<EntityManager>.Instance.GetEntity<CharacterEntity>(data.ObjectId);
       
        if (playerEntity != null)
        {
            playerEntity.ServerNotifyStopMove(data.StopPos.ToVector3(), data.StopDirection.ToVector3());
            
        }
    }

    void HandleSendMove(int msgId, GCSendMove data)
    {
        // A server move for the local user is only logged as an error and dropped; the user's own
        // moves go out through UserSendMove.
        if (data.ObjectId == Singleton<EntityManager>.Instance.UserId)
        {
            GameLog.LogCtrl.Error( "收到了服务器下发的让主角移动的包");
            return;
        }
        CharacterEntity playerEntity = Singleton<EntityManager>.Instance.GetEntity<CharacterEntity>(data.ObjectId);
        if (playerEntity != null)
        {
            playerEntity.SeverNotifyStartMove(data.Pos.ToVector3(), data.Direction.ToVector3());
        }
    }
    /// <summary>
    /// 用户发送移动协议
    /// </summary>
    /// <param name="pos"></param>
    public static void UserSendMove(Vector3 pos, Vector3 dir, long entityId)
    {
        // CreatePacket returns a base packet, and the as-cast yields null if the ID maps to
        // another type, in which case nothing is sent.
        CGSendMove msg = PacketDistributed.CreatePacket(MessageID.CGSendMove) as CGSendMove;
        if(msg != null)
        {
            msg.Pos = pos.ToPBVector3();
            // The direction is normalized before sending, unlike SendLookAt, which sends the raw
            // vector.
            msg.Direction = dir.NomallizeToPBVector3();
            msg.ObjectId = entityId;
            // Move packets carry the client's current time from TimeManager; stop packets carry
            // none.
            msg.MoveTime = Singleton<TimeManager>.Instance.GetCurrentTime();
            Singleton<NetManager>.Instance.Send(msg);
        }
    }

    public static void UserSendStop(Vector3 pos, Vector3 dir, long entityId)
    {
        CGStopMove msg = PacketDistributed.CreatePacket(MessageID.CGStopMove) as CGStopMove;
        if(msg != null)
        {
            msg.StopPos = pos.ToPBVector3();
            msg.StopDirection = dir.NomallizeToPBVector3();
            msg.ObjectId = entityId;
            Singleton<NetManager>.Instance.Send(msg);
        }
    }

    public static void SendLookAt(Vector3 dir, long entityId)
    {
        CGChangeDirection msg = PacketDistributed.CreatePacket(MessageID.CGChangeDirection) as CGChangeDirection;
        if(msg != null)
        {
            msg.ObjectId = entityId;
            msg.StopDirection = dir.ToPBVector3();
            Singleton<NetManager>.Instance.Send(msg);
        }
    }

    void HandleEntityDirChange(int id, GCChangeDirection msg)
    {
        // Skips the local user and the user's own pet, whose facing goes out through SendLookAt
        // and SendPetLookAt.
        if (msg == null 
            || msg.ObjectId == Singleton<EntityManager>.Instance.UserId
            ||Singleton<PetManager>.Instance.IsUserPet(msg.ObjectId))
            return;

        CharacterEntity playerEntity = Singleton<EntityManager>.Instance.GetEntity<CharacterEntity>(msg.ObjectId);
        if (playerEntity != null)
        {
            playerEntity.ServerSetForward(msg.StopDirection.ToVector3());
        }
    }

    void HandlePushObjDie(int msgId, GCPushObjDie msg)
    {
        GameLog.LogCtrl.Debug( "推送死亡");
        // A missing or empty ID list ends the handler before the per-ID work.
        if (msg == null
            || msg.objectIdsCount <= 0)
        {
            return;
        }
        for(int i = 0; i < msg.objectIdsCount; i ++)
        {
            long id = msg.objectIdsList[i];
            BaseEntity entity = Singleton<EntityManager>.Instance.GetEntity<BaseEntity>(id);
           GameLog.LogCtrl.Debug( "死亡ID {0} {1} {2}", id, msg.HasIsTips, msg.IsTips);
            if (entity != null)
            {
                // Only the local user's death with the tip flag present records the killer's name
                // and shows the kill tip. It also allows the revive UI to open only when IsTips
                // equals 1.
                if(id == Singleton<EntityManager>.Instance.UserId && msg.HasIsTips)
                {
                    Singleton<ReviveManager>.Instance.SetKillName(msg.KillerName);
                    Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.KillTips, msg.KillerName);
                    Singleton<ReviveManager>.Instance.canOpenUI = msg.IsTips == 1;
                }
                // OnDeath runs for every locally known entity in the list, the user included, and
                // receives the killer's ID.
                entity.OnDeath(msg.KillerID);
            }

            // While following a captain as a non-captain team member, the death of the current
            // target removes the pending attack command. This check runs even for IDs with no
            // local entity.
            if (ModuleHelper.teamModule != null && ModuleHelper.teamModule.IsFollow && !ModuleHelper.teamModule.IsCaptain && ModuleHelper.teamModule.CaptainInfo != null)
            {
                if (id == Singleton<TargetManager>.Instance.curTargetId)
                {
                    Singleton<FollowDirector>.Instance.RemoveCommand(EnumCommondType.Attack);
                }
            }

        }
    }

    void HandlePushObjReborn(int msgId, GCPushReborn msg)
    {
        if (msg == null
            || msg.objectIdsCount <= 0)
        {
            return;
        }
        for (int i = 0; i < msg.objectIdsCount; i++)
        {
            long id = msg.objectIdsList[i];
            BaseEntity entity = Singleton<EntityManager>.Instance.GetEntity<BaseEntity>(id);
            if (entity != null)
            {
                // The reborn Type is passed unchanged to each entity found; unknown IDs are
                // skipped.
                entity.OnReborn(msg.Type);
            }
        }
    }

    void HandleResetEntityPos(int id, GCResetPos msg)
    {
        if (msg == null)
        {
            return;
        }
        BaseEntity entity = Singleton<EntityManager>.Instance.GetEntity<BaseEntity>(msg.ObjectId);
        if (entity != null)
        {
            GameLog.LogCtrl.Debug( "！！！！！ 服务器强制移动entity {0} 客户端坐标 {1} 服务器坐标 {2}", entity.entityName, entity.position, msg.StopPos.ToVector3());
            // The position is forced first, then the facing.
            entity.ForceMoveTo(msg.StopPos.ToVector3());
            entity.SetForward(msg.StopDirection.ToVector3());
            // For the local user, the skill player's cached position is also cleared after the
            // reset.
            if (entity.GetEntityType() == EEntityType.User)
            {
                UserEntity user = entity as UserEntity;
                if (user != null && user.skillPlayer != null)
                {
                    user.skillPlayer.ClearCachePos();
                }
            }
        }


    }

    /// <summary>
    /// Checks, in order, that the mode exists in the prototype table, that the user exists, that
    /// the cooldown has passed, that the mode differs from the current PKMode attribute and that
    /// FightState is not 1. Only then does it send the request. The instance cooldown is read
    /// through ModuleManager because the method is static.
    /// </summary>
    public static void SendChangeAttackState(int mode)
    {
        PkModePrototype mode_Info = Singleton<PrototypeManager>.Instance.GetPrototype<PkModePrototype>(mode);
        if (mode_Info == null)
        {
            return;
        }
        UserEntity userEntity = Singleton<EntityManager>.Instance.User;
        if (userEntity == null)
        {
            return;
        }
        PlayerModule module = ModuleManager.Instance.GetModule<PlayerModule>();
        // Remaining cooldown. For example, with 2.3 seconds left, Math.Ceiling shows 3 in the tip
        // and nothing is sent.
        TimeSpan time = module.ChangePkModelTime - System.DateTime.Now;
        if (time.TotalSeconds > 0)
        {
            double enable_time = Math.Ceiling(time.TotalSeconds);
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.PkModeCoolTime, enable_time);
            return;
        }
        int pkMode = Singleton<EntityManager>.Instance.User.GetIntAttribute(EnumAttributeType.PKMode);
        if (pkMode == mode_Info.PrototypeId)
        {
            GameLog.LogCtrl.Debug("No Change Identity ");
            return;
        }
        if (userEntity.GetIntAttribute(EnumAttributeType.FightState) == 1)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.AttackMode_InFight_NotChange);
            return;
        }

        // When RunBusinessManager reports a commodity, a confirmation box opens first. Its
        // callback ignores which button was pressed: it leaves the team if TeamMemberCount is
        // above zero, then sends the change.
        if(Singleton<RunBusinessManager>.Instance.HasCommodity())
        {
            string text = LangStringDefine.GetString(LangStringDefine.RunBusiness_Change_PkMode, mode_Info.Name);
            UIControlCenter.UIPanelManager.OpenDoubleMessageBox(text, (btn, p1, p2, p3) =>
            {
                TeamModule td = ModuleManager.Instance.GetModule<TeamModule>();
                if (td.TeamMemberCount > 0)
                {
                    td.SendLeave();
                }
                SendMsgCGChangeAttackState(mode);
            });
            return;
        }

        SendMsgCGChangeAttackState(mode);

    }

    /// <summary>
    /// Sends the mode with none of the checks above; the confirmation callback relies on this.
    /// </summary>
    public static void SendMsgCGChangeAttackState(int mode)
    {
        CGChangeAttackState msg = PacketDistributed.CreatePacket(MessageID.CGChangeAttackState) as CGChangeAttackState;
        if (msg == null)
        {
            return;
        }
        // The mode ID goes in State. The cooldown starts only when the server's
        // GCChangeAttackState reply succeeds.
        msg.State = mode;
        Singleton<NetManager>.Instance.Send(msg);
        GameLog.LogCtrl.Debug("  SendChangeAttackState  " + mode);
    }

    /// <summary>
    /// 测试移动
    /// </summary>
    /// <param name="pos"></param>
    ///  <param name="dir"></param>
    public static void SendTestPos(Vector3 pos, Vector3 dir)
    {
        // The log line is written whether or not the packet was created.
        CGTestMove msg = PacketDistributed.CreatePacket(MessageID.CGTestMove) as CGTestMove;
        if(msg != null)
        {
            msg.Pos = pos.ToPBVector3();
            msg.Direction = dir.NomallizeToPBVector3();
            Singleton<NetManager>.Instance.Send(msg);
        }
        UnityEngine.Debug.LogErrorFormat("SendTestPos  pos {0} dir {1} {2}", pos, dir.x, dir.z);
    }

    /// <summary>
    /// 测试返回
    /// </summary>
    /// <param name="id"></param>
    /// <param name="msg"></param>
    void HandleTestMove(int id, GCTestMove msg)
    {
        // Only logs the returned position and the x and z of the direction.
        UnityEngine.Debug.LogErrorFormat("HandleTestMove pos {0} dir {1} {2}", msg.Pos.ToVector3(), msg.Direction.ToVector3().x, msg.Direction.ToVector3().z);
    }
    /// <summary>
    /// 用户请求复活
    /// </summary>
    public static void SendReborn(ReviveManager.EnumReviveType type)
    {
        CGRebornThere revive = PacketDistributed.CreatePacket(MessageID.CGRebornThere) as CGRebornThere;
        if(revive != null)
        {
            // The revive type enum goes on the wire as its int value.
            revive.Type = (int)type;
            Singleton<NetManager>.Instance.Send(revive);
        }
    }

    void HandleRebornResult(int msgId, GCRebornThereResult res)
    {
        // A missing or failed result returns early, leaving the revive UI open.
        if (res == null || !NetManager.ResultSuccess(res.Result))
        {
            return;
        }
        // Type 1 results also refresh the free-revive and revive counts. Every success closes the
        // revive UI and then runs UserActionListener.ListenRevive.
        if (res.Type == 1)
        {
            Singleton<ReviveManager>.Instance.SetUseFreeCount(res.FreeCount);
            Singleton<ReviveManager>.Instance.SetReviveTime(res.RebornCount);
        }
        Singleton<ReviveManager>.Instance.CloseReviveUI();
        UserActionListener.ListenRevive();
    }

    void HandlePlayerCount(int msgId, GCPushPlayerCountMsg msg)
    {
        if (msg == null)
        {
            return;
        }
        // Pushes the same two counts the type-1 reborn result sets.
        Singleton<ReviveManager>.Instance.SetUseFreeCount(msg.FreeCount);
        Singleton<ReviveManager>.Instance.SetReviveTime(msg.RebornCount);
    }

    void HandlePlayerChangeEquip(int id, GCPushChangeEquip msg)
    {
        if(msg == null)
        {
            return;
        }
        PlayerEntity entity = Singleton<EntityManager>.Instance.GetEntity<PlayerEntity>(msg.Guid);
        if(entity != null)
        {
            entity.ChangeEquip(msg.EquipInfo, false);
        }
    }

    void HandleChangeAttackStateResult(int id, GCChangeAttackState res)
    {
        if(res == null || !NetManager.ResultSuccess(res.Result))
        {
            return;
        }
        // An unknown State prototype ends the handler before the tip and the cooldown.
        PkModePrototype mode_Info = Singleton<PrototypeManager>.Instance.GetPrototype<PkModePrototype>(res.State);
        if (mode_Info == null)
        {
            return;
        }
        // RunBusinessCommodityManager is told about every successful change before the tip is
        // shown.
        Singleton<RunBusinessCommodityManager>.Instance.IsAutoChangeIdentity(mode_Info);
        // The prototype's group picks the tip. A group outside these four shows none but still
        // starts the cooldown.
        switch ((EnumPKModeCampType)mode_Info.group)
        {
            case EnumPKModeCampType.Identity:
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.AttackMode_ChangeIdentity, mode_Info.Name);
                break;
            case EnumPKModeCampType.Peace:
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.AttackMode_ChangePeace);
                break;
            case EnumPKModeCampType.WarGroup:
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.AttackMode_ChangeWargroup);
                break;
            case EnumPKModeCampType.PK:
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.AttackMode_ChangePK);
                break;
            default:
                break;
        }
        // Starts the cooldown; for example, coolTime 10 makes SendChangeAttackState refuse changes
        // for the next 10 seconds.
        changePkModelTime = DateTime.Now.AddSeconds(mode_Info.coolTime);
    }

    public static void SendMoneyBuy(int src, int dest, int num)
    {
        CGCurrencyExchange msg = PacketDistributed.CreatePacket(MessageID.CGCurrencyExchange) as CGCurrencyExchange;
        if(msg != null)
        {
            // src is written to Target and dest to MoneyType.
            msg.MoneyType = dest;
            msg.Target = src;
            msg.Num = num;
            Singleton<NetManager>.Instance.Send(msg);
        }
    }


    void HandleMoneyBuyResult(int id, GCCurrencyExchange res)
    {
        if(res == null)
        {
            return;
        }
        // The exchange panel is closed whatever the result, and only a success shows a tip.
        if(NetManager.ResultSuccess(res.Result))
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.BuyMoneySuccess);
        }
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.BuyMoneyPanel);
    }

    public bool IsMaxLevel(int level)
    {
        // If GetMax returns -1 for a missing or empty table, any level of -1 or above counts as
        // max.
        int max = GetMax();
        return level >= max;
    }

    public int GetMax()
    {
        // Scans the table once for the largest maxLevel and caches it; for example, rows of 60, 80
        // and 70 give 80.
        if (maxLevel == 0)
        {
            List<WorldLevelPrototype> list = Singleton<PrototypeManager>.Instance.GetTableList<WorldLevelPrototype>();
            if (list == null || list.Count == 0)
            {
                GameLog.LogCtrl.Error( " WorldLevelPrototype Error ");
                return -1;
            }
            foreach(WorldLevelPrototype wp in list)
            {
                if(wp.maxLevel > maxLevel)
                {
                    maxLevel = wp.maxLevel;
                }
            }
        }
        return maxLevel;
    }

    public string GetLeftTime()
    {
		// With no next time known, a one-minute text is shown.
		if (serverNexTime < 1)
			return 1 + LangStringDefine.GetString(LangStringDefine.Minute);
		
		DateTime to = Singleton<TimeManager>.Instance.UnixConvertToTime(serverNexTime / 1000);
		// Converts milliseconds to Unix seconds. Anything less than 60000 ms away also shows one
		// minute; for example, 45 seconds left reads as 1 minute.
		if ((to - Singleton<TimeManager>.Instance.currenTime).TotalMilliseconds < 60000) {
			return 1 + LangStringDefine.GetString (LangStringDefine.Minute);
		}

		// Otherwise TimeManager formats the remaining time from the raw millisecond value.
		return Singleton<TimeManager>.Instance.GetLeftTime(serverNexTime, true);
    }

    /// <summary>
    /// 场景跳转！（区分UI跳转）
    /// </summary>
    /// <param name="id"></param>
    public static void SendMsgCGResetPos(int id)
    {
        CGResetPos msg = PacketDistributed.CreatePacket(MessageID.CGResetPos) as CGResetPos;
        msg.SetSceneLinkId(id);
        Singleton<NetManager>.Instance.Send(msg);
        GameLog.LogCtrl.Debug("SendMsgCGResetPos   ID : " + id);
    }

    /// <summary>
    /// 宠物Sender 
    /// </summary>
    /// <param name="pos"></param>
    public static void PetSendMove(Vector3 pos, Vector3 dir, long entityId)
    {
        // Pet counterparts of UserSendMove, UserSendStop and SendLookAt, each with its own message
        // ID. The pet move carries no time stamp.
        CGPetSendMove msg = PacketDistributed.CreatePacket(MessageID.CGPetSendMove) as CGPetSendMove;
        if (msg != null)
        {
            msg.Pos = pos.ToPBVector3();
            msg.Direction = dir.NomallizeToPBVector3();
            msg.ObjectId = entityId;
            Singleton<NetManager>.Instance.Send(msg);
        }
    }

    public static void PetSendStop(Vector3 pos, Vector3 dir, long entityId)
    {
        CGPetStopMove msg = PacketDistributed.CreatePacket(MessageID.CGPetStopMove) as CGPetStopMove;
        if (msg != null)
        {
            msg.StopPos = pos.ToPBVector3();
            msg.StopDirection = dir.NomallizeToPBVector3();
            msg.ObjectId = entityId;
            Singleton<NetManager>.Instance.Send(msg);
        }
    }

    public static void SendPetLookAt(Vector3 dir, long entityId)
    {
        CGPetChangeDirection msg = PacketDistributed.CreatePacket(MessageID.CGPetChangeDirection) as CGPetChangeDirection;
        if (msg != null)
        {
            msg.ObjectId = entityId;
            msg.StopDirection = dir.ToPBVector3();
            Singleton<NetManager>.Instance.Send(msg);
        }
    }
    
    /// <summary>
    /// True from a start reply until the progress bar's queued action or a stop reply clears it.
    /// While true, SendCGGather sends nothing, whatever the requested state.
    /// </summary>
    public bool IsGather { get; private set; }

    /// <param name="state">1 开始采集，0 停止采集</param>
    public void SendCGGather(int id,long entityId, int state, Action<int> callBack = null)
    {
        if (IsGather == true)
        {
            GameLog.LogCtrl.Debug(" 当前 正在 采集  。。。");
            return;
        }
        // Any AI action of the user is stopped before the request is sent.
        Singleton<AIController>.Instance.StopAIAction(Singleton<EntityManager>.Instance.UserId);
        CGGather res = PacketDistributed.CreatePacket(MessageID.CGGather) as CGGather;
        res.SetId(id);
        res.SetGuid(entityId);
        res.SetState(state);
        Singleton<NetManager>.Instance.Send(res);

        // Only the latest callback is kept, replacing any earlier one; it is called with the
        // reply's State.
        callBackGather = callBack;
    }

    void HandleGCGather(int msgId, GCGather data)
    {
        if (data.State == 1)
        {
            IsGather = true;
            BaseEntity entity = Singleton<EntityManager>.Instance.GetEntity(data.Guid);
            if(entity != null)
            {
                // Seconds until the server's end time, given in Unix milliseconds; for example, an
                // end 5000 ms ahead gives 5.0.
                float timer = (data.Time - Singleton<TimeManager>.Instance.GetUnixMilliseconds()) / 1000f;
                // The same queue is passed twice, and its single action clears IsGather when it
                // runs.
                ActionQueue queue = new ActionQueue();
                queue.QueueAction(new MyAction(() => {
                    IsGather = false;
                }));
                Singleton<SmallProgressManager>.Instance.ShowSmallProgress(18000, entity.EntitySid, queue, queue, timer, EnumUIType.Panel_SmallProgress);
            }
        }
        else
        {
            // Any state other than 1 clears the flag and stops the progress panel of this UI type.
            IsGather = false;
            Singleton<SmallProgressManager>.Instance.StopSmallProgressWithType(EnumUIType.Panel_SmallProgress);
        }
        // The callback fires for both states and is not cleared, so later replies call it again.
        if (callBackGather != null)
        {
            callBackGather(data.State);
        }
    }

    /// <summary>
    /// Set by SendCGGather and invoked by HandleGCGather.
    /// </summary>
    Action<int> callBackGather;
}
