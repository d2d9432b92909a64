/*
 * Drives the client's world code against a test server, pushing server messages with
 * `m_Server.Server.Push` and reading what the client sent from `m_Server.Output`, one message per
 * line. Each test waits with `Frames.Until` until the client has handled a pushed message or sent
 * its own. Only then does it assert, because network traffic and model loading finish on later
 * frames. Every test starts from the world that `ScreenTest` sets up, with the user at the origin
 * and the NPC, monster and device given by `WorldService`. Several tests depend on that starting
 * state.
 */
using System.Collections.Generic;
using System.Linq;
using com.mile.common.message;
using UnityEngine;
using Xunit;

/// <summary>
/// The world against the server stand-in: the user's and others' movement, the entities in
/// view, death and revive, PK mode, gather, world level and teleport.
/// </summary>
public class WorldTests : ScreenTest
{
    /// <summary>
    /// Counts the output lines that contain `part`. The tests pass a message name, or a name
    /// followed by " {" as in the PK test, so that a longer name with the same start is not
    /// counted.
    /// </summary>
    public static int Count(TestServer test, string part)
    {
        return test.Output.ToString().Split('\n').Count(line => line.Contains(part));
    }

    /// <summary>
    /// Builds the wire vector with `ToPBVector3`. The assertions show the scale: a direction of
    /// (0,0,1) arrives at the server as Z=100.
    /// </summary>
    private static Vector3Info V(float x, float y, float z)
    {
        return new Vector3(x, y, z).ToPBVector3();
    }

    [Fact]
    public void OwnMovementSendsMoveOnTurnOrIntervalAndStopOnce()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        // A fresh sender on the user, so no move has been sent yet and the first `SendMove` goes
        // out at once.
        EntitySendMoveComponent sender = new EntitySendMoveComponent(user);
        user.forward = new Vector3(0, 0, 2);
        sender.SendMove();
        Frames.Until(() => Count(m_Server, "CGSendMove") == 1);
        // The forward vector (0,0,2) arrives as Z=100, and the pet's (0,0,5) below does too, so
        // move directions are normalised before scaling. The look-at direction (0,0,-3) arrives as
        // Z=-300, so it is scaled without normalising.
        Assert.Contains("CGSendMove {Pos={X=0, Y=0, Z=0}, Direction={X=0, Y=0, Z=100}, ObjectId=100001", m_Server.Output.ToString());

        // No turn: nothing more until half a second has passed.
        sender.SendMove();
        sender.UpdateSendMove();
        // Two frames give any message sent by the two calls above time to reach the server before
        // counting.
        Frames.Step();
        Frames.Step();
        Assert.Equal(1, Count(m_Server, "CGSendMove"));
        user.forward = new Vector3(1, 0, 0);
        // The time is taken before the turn's send, so the range checked below covers the whole
        // interval up to the third move, which `UpdateSendMove` sends once the interval has
        // passed. The upper bound leaves room for frame length.
        float sent = Time.time;
        sender.SendMove();
        Frames.Until(() => Count(m_Server, "CGSendMove") == 2);
        Frames.Until(() =>
        {
            sender.UpdateSendMove();
            return Count(m_Server, "CGSendMove") == 3;
        });
        Assert.InRange(Time.time - sent, 0.49f, 0.8f);

        sender.StopSendMove();
        // The second stop must send nothing. The count is checked only after the later pet move
        // has arrived, so that a second stop would already have been counted.
        sender.StopSendMove();
        Frames.Until(() => Count(m_Server, "CGStopMove") == 1);
        PlayerModule.SendLookAt(new Vector3(0, 0, -3), user.entityId);
        PlayerModule.PetSendMove(Vector3.zero, new Vector3(0, 0, 5), 7);
        Frames.Until(() => Count(m_Server, "CGPetSendMove") == 1);
        Assert.Equal(1, Count(m_Server, "CGStopMove"));
        Assert.Contains("CGChangeDirection {ObjectId=100001, StopDirection={X=0, Y=0, Z=-300}}", m_Server.Output.ToString());
        Assert.Contains("CGPetSendMove {Pos={X=0, Y=0, Z=0}, Direction={X=0, Y=0, Z=100}, ObjectId=7}", m_Server.Output.ToString());
        }

    [Fact]
    public void OthersMoveStopTurnAndArePlacedButTheUsersEchoIsDropped()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
        // The NPC starts where the world put it, so the move below starts from its own position.
        Assert.Equal(new Vector3(10, 0, 10), npc.position);

        GCSendMove move = new GCSendMove();
        move.ObjectId = npc.entityId;
        move.Pos = V(10, 0, 10);
        move.Direction = V(1, 0, 0);
        m_Server.Server.Push(move);
        Frames.Until(() => npc.IsMoving);
        // Moving along +x from x=10, the NPC passes 11 only if it keeps moving frame by frame. Its
        // model's transform follows the entity's position.
        Frames.Until(() => npc.position.x > 11f);
        Assert.Equal(npc.position, npc.characterInstance.transform.position);

        GCChangeDirection turn = new GCChangeDirection();
        turn.ObjectId = npc.entityId;
        turn.StopDirection = V(0, 0, -1);
        m_Server.Server.Push(turn);
        Frames.Until(() => npc.forward == new Vector3(0, 0, -1));

        GCStopMove stop = new GCStopMove();
        stop.ObjectId = npc.entityId;
        stop.StopPos = V(12, 0, 9);
        stop.StopDirection = V(0, 0, 1);
        m_Server.Server.Push(stop);
        Frames.Until(() => !npc.IsMoving);
        // A stop message places the entity at `StopPos`, even though that differs from where it
        // was moving.
        Assert.Equal(new Vector3(12, 0, 9), npc.position);

        GCResetPos reset = new GCResetPos();
        reset.ObjectId = npc.entityId;
        reset.StopPos = V(5, 0, 6);
        reset.StopDirection = V(-1, 0, 0);
        m_Server.Server.Push(reset);
        Frames.Until(() => npc.position == new Vector3(5, 0, 6));
        Assert.Equal(new Vector3(-1, 0, 0), npc.forward);

        // The same move message, readdressed to the user. The client logs that it received it but
        // leaves the user standing at the origin.
        move.ObjectId = user.entityId;
        m_Server.Server.Push(move);
        Frames.Until(() => m_Frames.Logged("收到了服务器下发的让主角移动的包"));
        Assert.False(user.IsMoving);
        Assert.Equal(Vector3.zero, user.position);
    }

    [Fact]
    public void EntitiesComeIntoViewWithTheirRowsAndLeaveOnDelete()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        EntityManager manager = Singleton<EntityManager>.Instance;
        NPCEntity npc = manager.GetEntity<NPCEntity>(WorldService.NpcId);
        NPCEntity monster = manager.GetEntity<NPCEntity>(WorldService.MonsterId);
        DeviceEntity device = manager.GetEntity<DeviceEntity>(WorldService.DeviceId);
        Assert.Equal(EEntityType.User, user.GetEntityType());
        Assert.Equal("村长", npc.entityName);
        Assert.Equal("草药", device.entityName);
        // The device's attribute values come from the world's entering messages. The key is used
        // as the world sets it.
        Assert.Equal(999, device.EntityAttribute.GetLongValue(3002));
        Assert.Equal(1, monster.EntityAttribute.GetIntValue(EnumAttributeType.PKMode));

        // The models load on the next frame, with the birth effect on the monster.
        Frames.Until(() => monster.characterInstance != null && monster.characterInstance.transform.childCount > 0);
        Assert.Equal("monster_shanzei", monster.characterInstance.gameObject.name);
        Assert.Equal("npc_cunzhang", npc.characterInstance.gameObject.name);
        Assert.Equal(new Vector3(20, 0, 20), monster.characterInstance.transform.position);

        // Attributes: the first values are no change; a later one reports its difference.
        Assert.Empty(monster.EntityAttribute.GetChangeValue());
        PBCharacterInfo update = new PBCharacterInfo();
        update.ObjId = monster.entityId;
        update.Pos = V(20, 0, 20);
        update.Direction = V(0, 0, 1);
        CharacterAttr pk = new CharacterAttr();
        pk.Key = (int)EnumAttributeType.PKMode;
        pk.Value = 3;
        update.AddCharAttr(pk);
        m_Server.Server.Push(update);
        Frames.Until(() => monster.EntityAttribute.GetIntValue(EnumAttributeType.PKMode) == 3);
        // PK mode went from 1 to 3, so the recorded difference is 3 - 1 = 2.
        Assert.Equal(2, monster.EntityAttribute.GetChangeValue()[(int)EnumAttributeType.PKMode].GetSub());

        // The monster belongs to the user alone; the NPC to anyone.
        Assert.True(monster.CanAttack());
        Assert.True(monster.IsBelongMonster());
        Assert.Equal("Tester的私有", monster.GetMasterName());
        Assert.True(npc.CanAttack());
        Assert.False(monster.ContainBelongId(5));

        // The monster's circle block: a ring between 2 and 3 units around it.
        DynamicEntityBlockMgr blocks = Singleton<DynamicEntityBlockMgr>.Instance;
        // The block exists only while the monster does. The same point is free again after the
        // delete below.
        Assert.True(blocks.IsBlock(new Vector3(22.5f, 0, 22.5f)));
        Assert.False(blocks.IsBlock(new Vector3(20.5f, 0, 20.5f)));
        Assert.False(blocks.IsBlock(new Vector3(-5, 0, 0)));

        // Another player's pet, with its model and master.
        PBCharacterInfo petInfo = new PBCharacterInfo();
        petInfo.ObjId = 900010;
        petInfo.Bid = (int)EnumBID.Pet;
        petInfo.Sid = 1;
        petInfo.Pos = V(8, 0, 8);
        petInfo.Direction = V(0, 0, 1);
        petInfo.MasterName = "Other";
        petInfo.MasterUid = 100002;
        m_Server.Server.Push(petInfo);
        Frames.Until(() => manager.GetEntity<OtherPetEntity>(900010) != null);
        OtherPetEntity pet = manager.GetEntity<OtherPetEntity>(900010);
        Assert.Equal(EEntityType.Pet, pet.GetEntityType());
        Assert.Equal("Other", pet.GetMasterName());
        // `masterId` is taken from `MasterUid` and the master's name from `MasterName`.
        Assert.Equal(100002, pet.masterId);
        Assert.Equal("pet_baihu", pet.characterInstance.gameObject.name);

        GCDelObject del = new GCDelObject();
        del.AddObjectIds(pet.entityId);
        del.AddObjectIds(monster.entityId);
        m_Server.Server.Push(del);
        // One delete message names both the pet and the monster. Waiting on the monster is enough,
        // and its model is gone with it.
        Frames.Until(() => manager.GetEntity(WorldService.MonsterId) == null);
        Assert.Null(monster.characterInstance);
        Assert.False(blocks.IsBlock(new Vector3(22.5f, 0, 22.5f)));

        // A user entering is told to the quests and activities.
        List<object> built = new List<object>();
        // Records who sent each notification, so the test can check that exactly one was sent and
        // that it came from the new user.
        ControllerHandler told = notify => built.Add(notify.Sender);
        Singleton<MessageController>.Instance.AddNotification("user_build_end", told);
        // `EnterScene` gives the messages for entering as the other player, and they are pushed in
        // order. The client then treats `Other` as its user.
        foreach (PacketDistributed message in m_Server.Server.World.EnterScene(Other, "Other"))
        {
            m_Server.Server.Push(message);
        }
        Frames.Until(() => Singleton<EntityManager>.Instance.UserId == Other);
        Singleton<MessageController>.Instance.RemoveNotification("user_build_end", told);
        Assert.Equal(new object[] { Singleton<EntityManager>.Instance.User }, built);
    }

    [Fact]
    public void UserDiesWithTheKillersNameAndRevivesThere()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        ReviveManager revive = Singleton<ReviveManager>.Instance;
        GCPushObjDie die = new GCPushObjDie();
        die.AddObjectIds(user.entityId);
        // With `IsTips` set, the client shows the defeat tip with the killer's name, which the log
        // check below finds.
        die.IsTips = 1;
        die.KillerName = "山贼";
        die.KillerID = WorldService.MonsterId;
        m_Server.Server.Push(die);
        Frames.Until(() => user.IsDeath);
        Assert.Equal("山贼", revive.KillName);
        Assert.True(revive.IsReviveUIOpen);
        Assert.True(m_Frames.Logged("tips: 被山贼击败了"));
        GameObject screen = GameObject.Find("MainGame/UIRoot/ReviveUI");
        Assert.Equal("山贼", screen.transform.Find("killer").GetComponent<UILabel>().text);

        // Clicks the revive-here button through `UICamera`. The client sends `CGRebornThere` with
        // Type=1, closes the revive screen and uses one free revive.
        UICamera.Notify(screen.transform.Find("btnThere").gameObject, "OnClick", null);
        Frames.Until(() => !user.IsDeath);
        Assert.Contains("CGRebornThere {Type=1}", m_Server.Output.ToString());
        Assert.False(revive.IsReviveUIOpen);
        Assert.Equal(1, revive.UseFreeCount);
        Assert.True(m_Frames.Logged("主角复活坐标"));
    }

    [Fact]
    public void PkModeChangeIsCheckedAndAnswered()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        // The mode the user has already: nothing goes out.
        PlayerModule.SendChangeAttackState(1);
        user.SetIntAttribute(EnumAttributeType.FightState, 1);
        PlayerModule.SendChangeAttackState(2);
        Assert.True(m_Frames.Logged("tips: 战斗中不能切换模式"));
        user.SetIntAttribute(EnumAttributeType.FightState, 0);

        PlayerModule.SendChangeAttackState(3);
        Frames.Until(() => m_Frames.Logged("tips: 已切换到杀戮模式"));
        // Only the request for mode 3 reached the server.
        Assert.Equal(1, Count(m_Server, "CGChangeAttackState {"));
        Assert.Contains("CGChangeAttackState {State=3}", m_Server.Output.ToString());
        Frames.Until(() => user.GetIntAttribute(EnumAttributeType.PKMode) == 3);

        // The mode's cool-down runs from the answer.
        PlayerModule.SendChangeAttackState(2);
        // The refusal comes at once, before anything is sent, because the cool-down started when
        // the server answered the previous change.
        Assert.True(m_Frames.Logged("tips: 10秒后才能切换模式"));

        // The tip names the mode asked for (fresh modules: no cool-down); each mode taken is the
        // user's, so peace can be asked for again.
        foreach ((int mode, string name) in new[] { (1, "和平"), (2, "帮派") })
        {
            // Registering all modules again gives a `PlayerModule` with no cool-down, so each mode
            // in the loop is asked for at once.
            ModuleManager.Instance.UnRegisterAllModule();
            ModuleManager.RegisterAllModule();
            PlayerModule.SendChangeAttackState(mode);
            Frames.Until(() => m_Frames.Logged("tips: 已切换到" + name + "模式"));
            Frames.Until(() => user.GetIntAttribute(EnumAttributeType.PKMode) == mode);
        }
        // Another scene keeps it.
        foreach (PacketDistributed message in m_Server.Server.World.ChangeScene(WorldService.DungeonSceneId))
        {
            m_Server.Server.Push(message);
        }
        Frames.Until(() => ModuleManager.Instance.GetModule<DungeonModule>().CurrentDungeonId == WorldService.DungeonSceneId);
        // Mode 2, the last one taken in the loop, survives the change to the dungeon scene.
        Assert.Equal(2, user.GetIntAttribute(EnumAttributeType.PKMode));
    }

    [Fact]
    public void GatherWorldLevelAndTeleport()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        PlayerModule module = ModuleManager.Instance.GetModule<PlayerModule>();
        int? called = null;
        // The callback receives the state the server answered with. `Guid` in the sent message is
        // `WorldService.DeviceId`.
        module.SendCGGather(3001, WorldService.DeviceId, 1, state => called = state);
        Frames.Until(() => called.HasValue);
        Assert.Equal(1, called.Value);
        Assert.True(module.IsGather);
        Assert.Contains("CGGather {Id=3001, Guid=900003, State=1}", m_Server.Output.ToString());
        // The progress screen is open for the gather's time, then the gather is over.
        SmallProgressUI progress = UIControlCenter.UIManager.GetUI<SmallProgressUI>(EnumUIType.Panel_SmallProgress);
        Assert.Equal("采集中", progress.transform.Find("text").GetComponent<UILabel>().text);
        float started = Time.time;
        Frames.Until(() => !module.IsGather);
        // The gather ends on its own after about three seconds. The range allows for frame length.
        Assert.InRange(Time.time - started, 2.5f, 3.2f);
        Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_SmallProgress));
        // A joystick move breaks the next one off.
        module.SendCGGather(3001, WorldService.DeviceId, 1);
        Frames.Until(() => module.IsGather);
        Assert.NotNull(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_SmallProgress));
        // The joystick stops the gather at once, without waiting for a frame, and closes the
        // progress screen.
        UserActionListener.ListenControlJoyStickBegin(user);
        Assert.False(module.IsGather);
        Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_SmallProgress));

        GCPushServerLevelMsg level = new GCPushServerLevelMsg();
        level.ServerLevel = 50;
        level.NextTime = 1234;
        level.ExpAdd = 25;
        m_Server.Server.Push(level);
        Frames.Until(() => module.ServerLevel == 50);
        // `ExpAdd` is a percentage: 25 becomes 0.25.
        Assert.Equal(0.25f, module.AddExp);

        user.ForceMoveTo(new Vector3(40, 0, 40));
        PlayerModule.SendMsgCGResetPos(7);
        // Resetting the position puts the user back at the origin, from (40,0,40), once the server
        // answers.
        Frames.Until(() => user.position == Vector3.zero);
        Assert.Contains("CGResetPos {SceneLinkId=7}", m_Server.Output.ToString());
    }

    [Fact]
    public void TheUsersPetKeepsItsOwnFacingButOthersPetsTurn()
    {
        EntityManager manager = Singleton<EntityManager>.Instance;
        // Pet 1 is the user's, pet 2 another player's; both are told to turn.
        foreach (long id in new long[] { 1, 2 })
        {
            PBCharacterInfo pet = new PBCharacterInfo();
            pet.ObjId = id;
            pet.Sid = 1;
            pet.Bid = (int)EnumBID.Pet;
            pet.MasterUid = id == 1 ? ScreenTest.User : 5;
            // `WorldService.Vector` takes the wire values directly, so a direction of (0,0,100) is
            // the forward direction that pet 1 keeps.
            pet.Pos = WorldService.Vector(300, 0, 300);
            pet.Direction = WorldService.Vector(0, 0, 100);
            m_Server.Server.Push(pet);
            GCChangeDirection turn = new GCChangeDirection();
            turn.ObjectId = id;
            turn.StopDirection = V(1, 0, 0);
            m_Server.Server.Push(turn);
        }
        // Waits only for pet 2 to turn. Pet 1's turn was pushed before it, yet pet 1 still faces
        // forward.
        Frames.Until(() => manager.GetEntity(2) != null && manager.GetEntity(2).forward == Vector3.right);
        Assert.Equal(Vector3.forward, manager.GetEntity(1).forward);
    }
}
