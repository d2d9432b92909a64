using UnityEngine;
using Xunit;

/// <summary>
/// What the player's own actions stop or start (UserActionListener), and the entity creators.
/// </summary>
public class UserActionTests
{
    [Fact]
    public void PlayerActionsStopAutomationAsEachSays()
    {
        using (TestServer test = new TestServer())
        using (Frames frames = new Frames())
        {
            UserEntity user = ScreenTest.SetUp(test);
            AIController ai = Singleton<AIController>.Instance;
            HangUpManager hangUp = Singleton<HangUpManager>.Instance;
            TargetManager targets = Singleton<TargetManager>.Instance;

            // The joystick stops the AI; letting go moves the hang-up's anchor to where the user is.
            ai.StartAIAction(user.entityId);
            UserActionListener.ListenControlJoyStickBegin(user);
            Assert.True(UserActionListener.PushJoy);
            Assert.False(ai.IsRunning(user.entityId));
            hangUp.SetState(true);
            user.ForceMoveTo(new Vector3(4, 0, 4));
            UserActionListener.ListenControlJoyStickEnd(user);
            Assert.False(UserActionListener.PushJoy);
            Assert.Equal(new Vector3(4, 0, 4), hangUp.StartPos);

            // A player hitting the user while hanging up with strike-back on becomes the target;
            // otherwise the attacker is kept in reserve.
            NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
            UserActionListener.ListenHit(npc);
            Assert.Same(npc, targets.cacheTarget);
            Assert.Null(targets.curTarget);
            PlayerEntity player = new PlayerEntity();
            hangUp.otherSetting.Add(3);
            UserActionListener.ListenHit(player);
            Assert.Same(player, targets.curTarget);
            hangUp.otherSetting.Remove(3);

            // Changing scene ends the hang-up; dying opens the revive screen and drops targets.
            UserActionListener.ListenTransfer();
            Assert.False(hangUp.IsHangUp());
            Singleton<ReviveManager>.Instance.canOpenUI = true;
            UserActionListener.ListenDeath(user);
            Assert.True(Singleton<ReviveManager>.Instance.IsReviveUIOpen);
            Assert.Null(targets.curTarget);
            Assert.True(frames.Logged("主角死亡坐标"));
            UserActionListener.ListenRevive();
            Assert.True(frames.Logged("主角复活坐标"));

            // Levelling up plays its effect on the user.
            UserActionListener.LevelUp(user);
            Frames.Step();
            Assert.Equal(902, SystemPrototype.GetIntParam(SystemPrototype.LevelUpEffect));
            Assert.NotNull(user.characterInstance.transform.Find("particle_902"));
            UserActionListener.Clear();
        }
    }

    [Fact]
    public void EntityCreatorsAreFoundByInstanceType()
    {
        using (Frames frames = new Frames())
        {
            EntityCreatorMgr creators = Singleton<EntityCreatorMgr>.Instance;
            EntityCreator creator = creators.GetEntityCreator(EntityCreator.EInstanceType.ObjectsWithoutBones);
            Assert.Equal("EntityWithoutBoneCreator", creator.GetType().Name);
            Assert.True(creator.Create("model", () => { }, null));
            Assert.False(creator.isDone);
            Assert.True(creators.RemoveActorCreator(creator));
            Assert.False(creators.RemoveActorCreator(null));
            Assert.Null(creators.GetEntityCreator(EntityCreator.EInstanceType.Player));
            Assert.True(frames.Logged("看到了这个请联系李明"));
        }
    }
}
