/*
 * Checks dungeon events and scene changes by pushing the test world's scene-change packets and
 * calling DungeonModule.TriggerEvent or SignalManager.HandleSignal directly. Results are read from
 * entity state, DynamicEntityBlockMgr, log lines, the UI tree, and the contents collected from
 * "dungeon_event_complete" notices. An event counts as finished when CurrentEventId drops back to
 * 0, which the tests wait for with Frames.Until. Tests that register a completion handler remove
 * it at their end, and the mission test stops and clears missions in finally.
 */
using System.Collections.Generic;
using com.mile.common.message;
using UnityEngine;
using Xunit;

/// <summary>
/// Dungeon events: DungeonModule.TriggerEvent runs the actions of a DungeonEvent row through
/// SignalManager, each handler reading its DungeonEventFunc row's parameters; entering and
/// leaving the dungeon scene.
/// </summary>
public class DungeonTests : ScreenTest
{
    /// <summary>
    /// Pushes every packet the test world returns for a change to that scene, in the order given.
    /// </summary>
    private static void Go(TestServer test, int sceneId)
    {
        foreach (PacketDistributed message in test.Server.World.ChangeScene(sceneId))
        {
            test.Server.Push(message);
        }
    }

    [Fact]
    public void DungeonGateBlocksItsRectangleAndTheFieldsRingIsGone()
    {
        Go(m_Server, WorldService.DungeonSceneId);
        // Waiting for the gate entity means the dungeon scene's objects are in before the blocks
        // are read.
        Frames.Until(() => Singleton<EntityManager>.Instance.GetEntity(WorldService.GateId) != null);

        // The gate's 4 by 2 around (10, 10); the field's monster ring at (20, 20) went with
        // the field.
        DynamicEntityBlockMgr blocks = Singleton<DynamicEntityBlockMgr>.Instance;
        // (12.5, 11.5) falls inside the gate's blocked area; (14.5, 10.5), further along x, falls
        // outside it.
        Assert.True(blocks.IsBlock(new Vector3(12.5f, 0, 11.5f)));
        Assert.False(blocks.IsBlock(new Vector3(14.5f, 0, 10.5f)));
        Assert.False(blocks.IsBlock(new Vector3(22.5f, 0, 22.5f)));
    }

    [Fact]
    public void InTheDungeonTheMainTaskWaitsUntilTheUserLeavesIt()
    {
        MissionManager missions = Singleton<MissionManager>.Instance;
        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        GCTaskListBack list = new GCTaskListBack();
        TaskInfor task = new TaskInfor();
        task.TaskID = 1001;
        // Task 1001 starts not complete, so ReceiveMainMission has a main task to start.
        task.Status = (int)MissionStatusType.NotComplete;
        list.AddTaskInfors(task);
        m_Server.Server.Push(list);
        Go(m_Server, WorldService.DungeonSceneId);
        Frames.Until(() => module.CurrentDungeonId == WorldService.DungeonSceneId && missions.GetMissionInfo(1001) != null);
        try
        {
            // Received while in the dungeon, the main task's logic is held back and not running.
            missions.ReceiveMainMission();
            MissionInfo main = missions.GetMissionInfo(1001);
            Assert.False(main.missionLogic.IsRunning);

            Go(m_Server, WorldService.FieldSceneId);
            // Leaving for the field sets CurrentDungeonId to 0, after which the held task's logic
            // runs.
            Frames.Until(() => module.CurrentDungeonId == 0);
            Assert.True(main.missionLogic.IsRunning);
        }
        finally
        {
            // Stopped and cleared even when an assert fails, so task 1001 does not outlive this
            // test.
            missions.StopAllMissionLogic();
            missions.ClearMission();
        }
    }
    private static List<object> Completions(out ControllerHandler handler)
    {
        List<object> done = new List<object>();
        // The handler is handed back through out so the caller can remove it; the list grows with
        // each notice's Content, an event id.
        handler = n => done.Add(n.Content);
        Singleton<MessageController>.Instance.AddNotification("dungeon_event_complete", handler);
        return done;
    }

    [Fact]
    public void NpcTalkActionMoveSoundDoorAndHangPointEffect()
    {
        NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
        ControllerHandler handler;
        List<object> done = Completions(out handler);

        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        // All of event 101's actions but the move finish within this call.
        module.TriggerEvent(101);

        // Talk, action, sound, door and effect are done at once; the move when the NPC arrives.
        Transform bubble = UIControlCenter.UIParent.transform.Find("NpcBubble" + WorldService.NpcId);
        Assert.Equal("走近些，年轻人。", bubble.GetComponent<UILabel>().text);
        Assert.Equal("attack", npc.characterInstance.CurrentAnimation);
        Assert.True(m_Frames.Logged("播放声音!  SoundEffectId = 2002"));
        Assert.True(m_Frames.Logged("取消空气墙 npcid:" + WorldService.NpcId));
        Assert.False(Singleton<DynamicEntityBlockMgr>.Instance.IsBlock(npc.position));
        Assert.True(m_Frames.Logged("添加特效 1103"));
        // Completions within the TriggerEvent call, in order; 103 arrives later, with the move.
        Assert.Equal(new object[] { 101, 102, 104, 105, 107 }, done.ToArray());
        Assert.Equal(101, module.CurrentEventId);
        // While event 101 runs, CurrentEventId holds it and the NPC cannot be interacted with.
        Assert.False(npc.CanInteraction);

        Frames.Until(() => module.CurrentEventId == 0);
        // Once the event ends the NPC stands at (3, 0, 0) and can be interacted with again.
        Assert.Equal(new Vector3(3, 0, 0), npc.position);
        Assert.True(npc.CanInteraction);
        Assert.Contains(103, done);
        Assert.True(m_Frames.Logged("dungeon event 101 complete"));
        Singleton<MessageController>.Instance.RemoveNotification("dungeon_event_complete", handler);
    }

    [Fact]
    public void EffectsOffAndAtPositionPlayerWalkNavmeshAndSequenceFrame()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        ModuleManager.Instance.GetModule<DungeonModule>().TriggerEvent(101);
        NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
        Frames.Step();
        // Child count while event 101's effect is on the NPC, read a frame after the trigger.
        int withEffect = npc.characterInstance.transform.childCount;

        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        Frames.Until(() => module.CurrentEventId == 0);
        module.TriggerEvent(102);
        // Event 102 takes control from the user at once and gives it back when its walk ends.
        Assert.False(user.ControllerOn);
        Assert.True(m_Frames.Logged("添加特效 1102"));
        Assert.True(m_Frames.Logged("设置玩家行走面层级 = 3"));
        Assert.True(m_Frames.Logged("sequenceFrameId = 7 durationTime = 1.5"));

        Frames.Until(() => module.CurrentEventId == 0);
        Assert.Equal(new Vector3(2, 0, 2), user.position);
        Assert.True(user.ControllerOn);
        Assert.Equal(EntityLogicStateType.Idle, user.LogicState);
        Frames.Step();
        // One frame after the event ends the NPC has one child fewer than while event 101's effect
        // was on.
        Assert.Equal(withEffect - 1, npc.characterInstance.transform.childCount);
    }

    [Fact]
    public void AnAbsentNpcsMoveAndHangPointEffectCompleteAtOnce()
    {
        ControllerHandler handler;
        List<object> done = Completions(out handler);
        // Both signals name npc id 999999, which is not present, and both complete within their
        // calls, in call order.
        Singleton<SignalManager>.Instance.HandleSignal("DungeonSignalNPCMoveAffect",
            9001, (int)DungeonSignalAffectType.NPCMove, 0f, 0, "999999", "1,0,1");
        Singleton<SignalManager>.Instance.HandleSignal("DungeonSignalPlayEffectOnHangPointAffect",
            9002, (int)DungeonSignalAffectType.PlayEffectOnHangPoint, 0f, 1, "1103", "999999", "1");
        Assert.Equal(new object[] { 9001, 9002 }, done.ToArray());
        Singleton<MessageController>.Instance.RemoveNotification("dungeon_event_complete", handler);
    }

    [Fact]
    public void DelayInRowDefersTheAction()
    {
        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        module.TriggerEvent(104);
        float start = Time.time;
        Frames.Until(() => module.CurrentEventId == 0);
        // Event 104's row delays its action by about a second; the range allows for frame steps.
        Assert.InRange(Time.time - start, 1f, 1.2f);
        Assert.NotNull(UIControlCenter.UIParent.transform.Find("NpcBubble" + WorldService.NpcId));
    }

    [Fact]
    public void PlayCutscenePausesMissionsUntilItEnds()
    {
        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        module.TriggerEvent(103);
        // The cutscene action marks missions as playing a movie and starts the cinema within the
        // TriggerEvent call.
        Assert.True(Singleton<MissionManager>.Instance.IsPlayMovie());
        Assert.Equal(EnumCinemaState.Playing, Singleton<CinemaManager>.Instance.CurrentState);

        Frames.Until(() => module.CurrentEventId == 0);
        // The event's end, the movie flag and the cinema state all clear together, and the end is
        // logged.
        Assert.False(Singleton<MissionManager>.Instance.IsPlayMovie());
        Assert.Equal(EnumCinemaState.None, Singleton<CinemaManager>.Instance.CurrentState);
        Assert.True(m_Frames.Logged("小电影播放完拉"));
    }
}
