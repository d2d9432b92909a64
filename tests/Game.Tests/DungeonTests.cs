using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Dungeon events: DungeonModule.TriggerEvent runs the actions of a DungeonEvent row through
/// SignalManager, each handler reading its DungeonEventFunc row's parameters.
/// </summary>
public class DungeonTests
{
    private static List<object> Completions(out ControllerHandler handler)
    {
        List<object> done = new List<object>();
        handler = n => done.Add(n.Content);
        Singleton<MessageController>.Instance.AddNotification("dungeon_event_complete", handler);
        return done;
    }

    [Fact]
    public void NpcTalkActionMoveSoundDoorAndHangPointEffect()
    {
        using (TestServer test = new TestServer())
        using (Frames f = new Frames())
        {
            WorldTests.Enter(test);
            NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
            ControllerHandler handler;
            List<object> done = Completions(out handler);

            DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
            module.TriggerEvent(101);

            // Talk, action, sound, door and effect are done at once; the move when the NPC arrives.
            Transform bubble = UIControlCenter.UIParent.transform.Find("NpcBubble" + WorldService.NpcId);
            Assert.Equal("走近些，年轻人。", bubble.GetComponent<UILabel>().text);
            Assert.Equal("attack", npc.characterInstance.CurrentAnimation);
            Assert.True(f.Logged("播放声音!  SoundEffectId = 2002"));
            Assert.True(f.Logged("取消空气墙 npcid:" + WorldService.NpcId));
            Assert.False(Singleton<DynamicEntityBlockMgr>.Instance.IsBlock(npc.position));
            Assert.True(f.Logged("添加特效 1103"));
            Assert.Equal(new object[] { 101, 102, 104, 105, 107 }, done.ToArray());
            Assert.Equal(101, module.CurrentEventId);
            Assert.False(npc.CanInteraction);

            Frames.Until(() => module.CurrentEventId == 0);
            Assert.Equal(new Vector3(3, 0, 0), npc.position);
            Assert.True(npc.CanInteraction);
            Assert.Contains(103, done);
            Assert.True(f.Logged("dungeon event 101 complete"));
            Singleton<MessageController>.Instance.RemoveNotification("dungeon_event_complete", handler);
        }
    }

    [Fact]
    public void EffectsOffAndAtPositionPlayerWalkNavmeshAndSequenceFrame()
    {
        using (TestServer test = new TestServer())
        using (Frames f = new Frames())
        {
            UserEntity user = WorldTests.Enter(test);
            ModuleManager.Instance.GetModule<DungeonModule>().TriggerEvent(101);
            NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
            Frames.Step();
            int withEffect = npc.characterInstance.transform.childCount;

            DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
            Frames.Until(() => module.CurrentEventId == 0);
            module.TriggerEvent(102);
            Assert.False(user.ControllerOn);
            Assert.True(f.Logged("添加特效 1102"));
            Assert.True(f.Logged("设置玩家行走面层级 = 3"));
            Assert.True(f.Logged("sequenceFrameId = 7 durationTime = 1.5"));

            Frames.Until(() => module.CurrentEventId == 0);
            Assert.Equal(new Vector3(2, 0, 2), user.position);
            Assert.True(user.ControllerOn);
            Assert.Equal(EntityLogicStateType.Idle, user.LogicState);
            Frames.Step();
            Assert.Equal(withEffect - 1, npc.characterInstance.transform.childCount);
        }
    }

    [Fact]
    public void DelayInRowDefersTheAction()
    {
        using (TestServer test = new TestServer())
        {
            WorldTests.Enter(test);
            DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
            module.TriggerEvent(104);
            float start = Time.time;
            Frames.Until(() => module.CurrentEventId == 0);
            Assert.InRange(Time.time - start, 1f, 1.2f);
            Assert.NotNull(UIControlCenter.UIParent.transform.Find("NpcBubble" + WorldService.NpcId));
        }
    }

    [Fact]
    public void PlayCutscenePausesMissionsUntilItEnds()
    {
        using (TestServer test = new TestServer())
        using (Frames f = new Frames())
        {
            WorldTests.Enter(test);
            DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
            module.TriggerEvent(103);
            Assert.True(Singleton<MissionManager>.Instance.IsPlayMovie());
            Assert.Equal(EnumCinemaState.Playing, Singleton<CinemaManager>.Instance.CurrentState);

            Frames.Until(() => module.CurrentEventId == 0);
            Assert.False(Singleton<MissionManager>.Instance.IsPlayMovie());
            Assert.Equal(EnumCinemaState.None, Singleton<CinemaManager>.Instance.CurrentState);
            Assert.True(f.Logged("小电影播放完拉"));
        }
    }
}
