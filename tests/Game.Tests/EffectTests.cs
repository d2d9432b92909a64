/*
 * Drives effect attachment, the death-orb flow and the object pool through whole frames with
 * Frames.Step and Frames.Until. The first two tests build a world against a TestServer through
 * ScreenTest.SetUp and read results from the scene graph. The pool test uses the PoolManager
 * singleton alone. Its timing checks rely on the game time that the steps advance.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Effects attached to entities, the experience orb of a killed monster, and the object pool.
/// </summary>
public class EffectTests
{
    [Fact]
    public void AttachedEffectIsPlacedOnLateUpdateAndRemoved()
    {
        using (TestServer test = new TestServer())
        {
            ScreenTest.SetUp(test);
            NPCEntity npc = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.NpcId);
            // Nothing is attached until the CharacterInstanceLoaded component has been removed
            // from the character.
            Frames.Until(() => npc.characterInstance.gameObject.GetComponent<CharacterInstanceLoaded>() == null);
            ParticelAttachManager effects = Singleton<ParticelAttachManager>.Instance;
            // Effect id 0 gives handle 0, which the id > 0 check below tells apart from a real
            // handle.
            Assert.Equal(0, effects.AddAttachFxByEffectID(0, npc.entityId));

            long id = effects.AddAttachFxByEffectID(902, npc.entityId);
            Assert.True(id > 0);
            Assert.Equal(0, npc.characterInstance.transform.childCount);
            // The handle exists at once, but the effect is parented only during a frame's update,
            // so the child count goes from 0 to 1 across this step.
            Frames.Step();
            Assert.Equal(1, npc.characterInstance.transform.childCount);
            Transform fx = npc.characterInstance.transform.GetChild(0);
            effects.DestoryAttachedFx(id);
            // Destroying hides the effect object and detaches it from the character as well.
            Assert.False(fx.gameObject.activeSelf);
            Assert.Equal(0, npc.characterInstance.transform.childCount);

            // A delayed effect is placed once its delay (milliseconds) has passed.
            float start = Time.time;
            // The last argument is a delay in milliseconds, and handles grow, so this one is
            // larger than the first.
            long delayed = effects.AddAttachFxByEffectID(902, npc.entityId, null, 500);
            Assert.True(delayed > id);
            Frames.Until(() => npc.characterInstance.transform.childCount == 1);
            // 500 ms is 0.5 s; the upper bound leaves a few 1/30 s frames of slack for when the
            // delay is checked.
            Assert.InRange(Time.time - start, 0.5f, 0.65f);
            // Removal by entity needs no handle and clears what is attached to that character.
            effects.DestoryAttachedFxByEntityId(npc.entityId);
            Assert.Equal(0, npc.characterInstance.transform.childCount);
        }
    }

    [Fact]
    public void KilledMonsterSendsItsExperienceOrbToThePlayer()
    {
        using (TestServer test = new TestServer())
        {
            UserEntity user = ScreenTest.SetUp(test);
            NPCEntity monster = Singleton<EntityManager>.Instance.GetEntity<NPCEntity>(WorldService.MonsterId);
            // Death is pushed only once both characters exist and the monster is selectable, with
            // one more frame after that.
            Frames.Until(() => monster.characterInstance != null && user.characterInstance != null && monster.CanSelect);
            Frames.Step();
            com.mile.common.message.GCPushObjDie die = new com.mile.common.message.GCPushObjDie();
            die.AddObjectIds(monster.entityId);
            die.KillerID = user.entityId;
            test.Server.Push(die);
            Frames.Until(() => GameObject.Find("particle_901") != null);
            ExpFly orb = GameObject.Find("particle_901").GetComponent<ExpFly>();
            Assert.True(monster.IsDeath);
            // The orb starts at the dead monster. It counts as ended once destroyed, since Unity's
            // null check holds for destroyed objects, or once within 0.5 of a point one unit above
            // the player.
            Assert.True(Vector3.Distance(orb.transform.position, monster.position) < 1f);
            Frames.Until(() => orb == null || orb.isEnd);
            Assert.True(orb == null || Vector3.Distance(orb.transform.position, user.position + Vector3.up) < 0.5f);
        }
    }

    [Fact]
    public void PoolCachesSpawnsDespawnsAndCollectsIdleCopies()
    {
        PoolManager pool = Singleton<PoolManager>.Instance;
        GameObject original = new GameObject("orb");
        pool.Cache(original, "fx/orb", 3);
        Assert.True(pool.IsInPool("fx/orb"));

        GameObject spawned = pool.Spawn("fx/orb", new Vector3(1, 2, 3), Quaternion.identity);
        Assert.NotNull(spawned);
        Assert.True(spawned.activeSelf);
        Assert.Equal(new Vector3(1, 2, 3), spawned.transform.position);
        Assert.False(spawned.GetComponent<InPoolObject>().isInPool);

        pool.Despawn(spawned);
        Assert.False(spawned.activeSelf);
        Assert.True(spawned.GetComponent<InPoolObject>().isInPool);
        // A second give-back of the same object is refused.
        pool.Despawn(spawned);

        // Not made through the pool: destroyed instead of kept.
        GameObject stray = new GameObject("stray");
        pool.Despawn(stray);
        Frames.Step();
        // Unity destroys at the end of a frame, so the stray compares equal to null only after the
        // step.
        Assert.True(stray == null);

        // Idle for more than 30 seconds, the copies are collected.
        float start = Time.time;
        // The loop runs on game time with a 40 s cap, so it ends even if collection never happens.
        // The 30 to 36 s range is then asserted.
        while (pool.IsInPool("fx/orb") && Time.time - start < 40f)
        {
            Frames.Step();
        }
        Assert.InRange(Time.time - start, 30f, 36f);
        // The copy handed out above is the one collected, so it is destroyed too.
        Assert.True(spawned == null);
    }
}
