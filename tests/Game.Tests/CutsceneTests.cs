using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;
using Xunit;

/// <summary>
/// Cutscenes played through CinemaManager: the view cutscene_ID of pkg_cutscene.slr with its
/// actors put in, its tracks run frame by frame, ended by its CutSceneEnd item.
/// </summary>
public class CutsceneTests : ScreenTest
{
    /// <summary>
    /// Steps to the first frame whose running time reaches the moment, as the tracks fire.
    /// </summary>
    private static void At(Cutscene cutscene, float seconds)
    {
        while (cutscene.RunningTime < seconds)
        {
            Frames.Step();
        }
    }

    [Fact]
    public void Cutscene3001RunsItsTracksWithThePlayerCloneAndTheGuard()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        Frames.Until(() => user.characterInstance != null && user.characterInstance.gameObject.GetComponent<CharacterInstanceLoaded>() == null);
        CinemaManager cinema = Singleton<CinemaManager>.Instance;
        List<object> done = new List<object>();
        bool endSent = false;
        ControllerHandler handler = n => endSent = true;
        Singleton<MessageController>.Instance.AddNotification("cinema_cutscene_end", handler);

        cinema.PlayCutscene(3001, done.Add, "after");
        Cutscene cutscene = cinema.CurrentCutscene;
        Assert.Equal(EnumCinemaState.Playing, cinema.CurrentState);
        Frames.Until(() => cutscene.State == CutsceneState.Playing);
        float start = Time.time - cutscene.RunningTime;

        // The actors: a clone of the player's model in place of the stand-in, the guard's model.
        Transform me = cutscene.transform.Find("Me").GetComponent<ActorTrackGroup>().Actor;
        Assert.Equal(user.characterInstance.gameObject.name + "(Clone)", me.name);
        Assert.NotSame(user.characterInstance.gameObject, me.gameObject);
        Assert.Null(cutscene.transform.Find("Me/Stand"));
        List<Transform> guards = cutscene.transform.Find("Guards").GetComponent<MultiActorTrackGroup>().Actors;
        Transform guard = Assert.Single(guards);
        Assert.Equal("npc_guard(Clone)", guard.name);
        Assert.Equal(new Vector3(3, 0, 1), guard.position);
        Transform bone = guard.Find("None");
        Transform rig = cutscene.transform.Find("Cameras");
        Vector3 rigAt = rig.position;
        GameObject wide = cutscene.transform.Find("Cameras/Main").gameObject;
        GameObject close = cutscene.transform.Find("Cameras/Close").gameObject;
        Assert.True(wide.activeSelf);
        Assert.False(close.activeSelf);

        // 0.5 s: the effect on the player's clone, the guard's bone hidden.
        At(cutscene, 0.45f);
        Assert.Null(me.Find("particle_1101"));
        Assert.True(bone.gameObject.activeSelf);
        At(cutscene, 0.5f);
        Assert.NotNull(me.Find("particle_1101"));
        Assert.False(bone.gameObject.activeSelf);

        // 1 to 1.5 s: the cameras shake; 1 s: the scene effect.
        At(cutscene, 1f);
        Assert.NotNull(rig.GetComponent<iTween>());
        bool shaken = false;
        while (cutscene.RunningTime < 1.45f)
        {
            Frames.Step();
            shaken |= rig.position != rigAt;
        }
        Assert.True(shaken);
        Assert.True(wide.activeSelf);
        Assert.NotNull(me.Find("particle_1101"));
        Assert.Equal(new Vector3(5, 0, 5), GameObject.Find("particle_1102").transform.position);

        // 1.5 s: the close shot; the player's effect gone after its 1 s, the cameras back.
        At(cutscene, 1.5f);
        Assert.False(wide.activeSelf);
        Assert.True(close.activeSelf);
        At(cutscene, 1.6f);
        Assert.Null(me.Find("particle_1101"));
        Assert.Equal(rigAt, rig.position);
        Assert.Null(rig.GetComponent<iTween>());

        // 2 s: the bone shown again.
        At(cutscene, 1.95f);
        Assert.False(bone.gameObject.activeSelf);
        At(cutscene, 2f);
        Assert.True(bone.gameObject.activeSelf);

        // 2.5 s: CutSceneEnd ends it: the callback, the cutscene and its actors gone.
        At(cutscene, 2.45f);
        Assert.False(endSent);
        Assert.Empty(done);
        Frames.Until(() => endSent);
        Assert.InRange(Time.time - start, 2.5f, 2.5f + 1.5f / 30f);
        Assert.Equal(new object[] { "after" }, done.ToArray());
        Assert.Equal(EnumCinemaState.None, cinema.CurrentState);
        Assert.Null(cinema.CurrentCutscene);
        Frames.Step();
        Assert.True(cutscene == null);
        Assert.True(me == null);
        Assert.True(guard == null);
        Singleton<MessageController>.Instance.RemoveNotification("cinema_cutscene_end", handler);
    }

    [Fact]
    public void MissingCutsceneCallsBackAtOnceAfterEndingTheOnePlaying()
    {
        CinemaManager cinema = Singleton<CinemaManager>.Instance;
        List<object> done = new List<object>();
        cinema.PlayCutscene(3001, done.Add, "first");
        Cutscene first = cinema.CurrentCutscene;

        cinema.PlayCutscene(9999, done.Add, "second");
        Assert.Equal(new object[] { "first", "second" }, done.ToArray());
        Assert.Equal(EnumCinemaState.None, cinema.CurrentState);
        Assert.Null(cinema.CurrentCutscene);
        Frames.Step();
        Assert.True(first == null);
    }

    [Fact]
    public void ACutsceneStartedOverAnotherKeepsTheQuestsPausedUntilItEnds()
    {
        CinemaManager cinema = Singleton<CinemaManager>.Instance;
        DungeonModule module = ModuleManager.Instance.GetModule<DungeonModule>();
        // Event 105 plays cutscene 3001 (2.5 s), and 3001 again a second in.
        module.TriggerEvent(105);
        Cutscene first = cinema.CurrentCutscene;
        Frames.Until(() => cinema.CurrentCutscene != first);
        Assert.NotNull(cinema.CurrentCutscene);
        Frames.Until(() => !Singleton<MissionManager>.Instance.IsPlayMovie());
        Assert.Equal(EnumCinemaState.None, cinema.CurrentState);
        Assert.Equal(0, module.CurrentEventId);
    }
}
