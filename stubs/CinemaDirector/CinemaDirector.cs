// Stand-in for the Cinema Director cutscene-sequencer plug-in: the cutscene, its track groups,
// tracks and timeline items, as the game's cutscene files (src/CinemaDirector, src/CutScene*.cs)
// derive from and call them. A cutscene is a view whose root has Cutscene and whose children are
// track groups, their children tracks and theirs the items. Playing runs by frames: each Update
// moves the running time on by Time.deltaTime and has every track fire its items (events at their
// fire time, actions Trigger at their fire time and End at fire time + duration); at Duration the
// cutscene ends and raises CutsceneFinished. The game's own group classes (ActorTrackGroup,
// MultiActorTrackGroup, DirectorGroup) live in the game; a track asks its group for the actors
// through the group's Actor / Actors property, as the sequencer's editor shows them.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    public enum CutsceneItemGenre
    {
        GlobalItem,
        ActorItem,
        CameraShot,
        TransformItem,
    }

    public enum TimelineTrackGenre
    {
        GlobalTrack,
        ActorTrack,
        CharacterTrack,
        MultiActorTrack,
    }

    /// <summary>
    /// Names an item for the cutscene editor: its menu category, label and the genres of track it
    /// goes on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CutsceneItemAttribute : Attribute
    {
        public CutsceneItemAttribute(string category, string label, params CutsceneItemGenre[] genres)
        {
            Category = category;
            Label = label;
            Genres = genres;
        }

        public string Category { get; private set; }
        public string Label { get; private set; }
        public CutsceneItemGenre[] Genres { get; private set; }
    }

    /// <summary>
    /// Names a track for the cutscene editor, the group genre it belongs in and the item genres it
    /// holds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TimelineTrackAttribute : Attribute
    {
        public TimelineTrackAttribute(string label, TimelineTrackGenre trackGenre, params CutsceneItemGenre[] allowedItemGenres)
        {
            Label = label;
            TrackGenre = trackGenre;
            AllowedItemGenres = allowedItemGenres;
        }

        public string Label { get; private set; }
        public TimelineTrackGenre TrackGenre { get; private set; }
        public CutsceneItemGenre[] AllowedItemGenres { get; private set; }
    }

    /// <summary>
    /// An item on a track, placed at Firetime seconds into the cutscene.
    /// </summary>
    public class TimelineItem : MonoBehaviour
    {
        public float Firetime;

        public virtual void Initialize()
        {
        }

        public TimelineTrack TimelineTrack
        {
            get { return transform.parent == null ? null : transform.parent.GetComponent<TimelineTrack>(); }
        }
    }

    /// <summary>
    /// An item lasting Duration seconds from its fire time.
    /// </summary>
    public class TimelineAction : TimelineItem
    {
        public float Duration = 1f;

        public float EndTime
        {
            get { return Firetime + Duration; }
        }
    }

    public class CinemaGlobalEvent : TimelineItem
    {
        public virtual void Trigger()
        {
        }
    }

    public class CinemaGlobalAction : TimelineAction
    {
        public virtual void Trigger()
        {
        }

        public virtual void End()
        {
        }
    }

    public class CinemaActorEvent : TimelineItem
    {
        public virtual void Trigger(GameObject Actor)
        {
        }
    }

    public class CinemaActorAction : TimelineAction
    {
        public virtual void Trigger(GameObject Actor)
        {
        }

        public virtual void End(GameObject Actor)
        {
        }
    }

    /// <summary>
    /// A shot: while it runs, its camera is the one that films.
    /// </summary>
    [CutsceneItem("Shots", "Shot", CutsceneItemGenre.CameraShot)]
    public class CameraShot : CinemaGlobalAction
    {
        public Camera shotCamera;

        public override void Trigger()
        {
            if (shotCamera != null)
            {
                shotCamera.gameObject.SetActive(true);
            }
        }

        public override void End()
        {
            if (shotCamera != null)
            {
                shotCamera.gameObject.SetActive(false);
            }
        }
    }

    public class ShotEventArgs : EventArgs
    {
        public CinemaGlobalAction shot;

        public ShotEventArgs(CinemaGlobalAction shot)
        {
            this.shot = shot;
        }
    }

    public delegate void ShotBeginsEventHandler(object sender, ShotEventArgs e);

    public delegate void ShotEndsEventHandler(object sender, ShotEventArgs e);

    /// <summary>
    /// A track: its children are its items. The base fires global events and actions as the time
    /// passes them.
    /// </summary>
    public class TimelineTrack : MonoBehaviour
    {
        /// <summary>
        /// The time of the last update, in seconds into the cutscene.
        /// </summary>
        protected float elapsedTime;

        public TrackGroup TrackGroup
        {
            get { return transform.parent == null ? null : transform.parent.GetComponent<TrackGroup>(); }
        }

        /// <summary>
        /// The items on this track, in fire-time order.
        /// </summary>
        public TimelineItem[] GetTimelineItems()
        {
            List<TimelineItem> items = new List<TimelineItem>();
            for (int i = 0; i < transform.childCount; i++)
            {
                TimelineItem item = transform.GetChild(i).GetComponent<TimelineItem>();
                if (item != null)
                {
                    items.Add(item);
                }
            }
            items.Sort((a, b) => a.Firetime.CompareTo(b.Firetime));
            return items.ToArray();
        }

        public virtual void Initialize()
        {
            elapsedTime = 0;
            foreach (TimelineItem item in GetTimelineItems())
            {
                item.Initialize();
            }
        }

        public virtual void UpdateTrack(float time, float deltaTime)
        {
            float previousTime = elapsedTime;
            elapsedTime = time;
            foreach (TimelineItem item in GetTimelineItems())
            {
                CinemaGlobalEvent globalEvent = item as CinemaGlobalEvent;
                if (globalEvent != null && Passed(previousTime, time, item.Firetime))
                {
                    globalEvent.Trigger();
                }
                CinemaGlobalAction globalAction = item as CinemaGlobalAction;
                if (globalAction != null)
                {
                    if (Passed(previousTime, time, globalAction.Firetime))
                    {
                        globalAction.Trigger();
                    }
                    if (Passed(previousTime, time, globalAction.EndTime))
                    {
                        globalAction.End();
                    }
                }
            }
        }

        public virtual void SetTime(float time)
        {
            elapsedTime = time;
        }

        /// <summary>
        /// Ends the actions under way.
        /// </summary>
        public virtual void Stop()
        {
            foreach (TimelineItem item in GetTimelineItems())
            {
                CinemaGlobalAction globalAction = item as CinemaGlobalAction;
                if (globalAction != null && elapsedTime >= globalAction.Firetime && elapsedTime < globalAction.EndTime)
                {
                    globalAction.End();
                }
            }
            elapsedTime = 0;
        }

        /// <summary>
        /// Whether the moment lies in (from, to]; the moment 0 counts as passed by the first
        /// update.
        /// </summary>
        protected static bool Passed(float from, float to, float moment)
        {
            return (from < moment || (from == 0f && moment == 0f)) && to >= moment;
        }
    }

    /// <summary>
    /// A track of actor items: each fires on every actor of its group.
    /// </summary>
    [TimelineTrack("Actor Track", TimelineTrackGenre.ActorTrack, CutsceneItemGenre.ActorItem)]
    public class ActorItemTrack : TimelineTrack
    {
        public override void UpdateTrack(float time, float deltaTime)
        {
            float previousTime = elapsedTime;
            elapsedTime = time;
            List<Transform> actors = TrackGroup == null ? new List<Transform>() : TrackGroup.GetActors();
            foreach (TimelineItem item in GetTimelineItems())
            {
                foreach (Transform actor in actors)
                {
                    GameObject actorObject = actor == null ? null : actor.gameObject;
                    CinemaActorEvent actorEvent = item as CinemaActorEvent;
                    if (actorEvent != null && Passed(previousTime, time, item.Firetime))
                    {
                        actorEvent.Trigger(actorObject);
                    }
                    CinemaActorAction actorAction = item as CinemaActorAction;
                    if (actorAction != null)
                    {
                        if (Passed(previousTime, time, actorAction.Firetime))
                        {
                            actorAction.Trigger(actorObject);
                        }
                        if (Passed(previousTime, time, actorAction.EndTime))
                        {
                            actorAction.End(actorObject);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// A track of global items (events and actions that need no actor).
    /// </summary>
    [TimelineTrack("Global Track", TimelineTrackGenre.GlobalTrack, CutsceneItemGenre.GlobalItem)]
    public class GlobalItemTrack : TimelineTrack
    {
    }

    /// <summary>
    /// A group of tracks: its children are its tracks.
    /// </summary>
    public class TrackGroup : MonoBehaviour
    {
        public Cutscene Cutscene
        {
            get { return transform.parent == null ? null : transform.parent.GetComponent<Cutscene>(); }
        }

        public TimelineTrack[] GetTracks()
        {
            List<TimelineTrack> tracks = new List<TimelineTrack>();
            for (int i = 0; i < transform.childCount; i++)
            {
                TimelineTrack track = transform.GetChild(i).GetComponent<TimelineTrack>();
                if (track != null)
                {
                    tracks.Add(track);
                }
            }
            return tracks.ToArray();
        }

        /// <summary>
        /// The group's actors: its Actor (a Transform) or Actors (a list of Transforms) property.
        /// </summary>
        public virtual List<Transform> GetActors()
        {
            List<Transform> actors = new List<Transform>();
            System.Reflection.PropertyInfo one = GetType().GetProperty("Actor", typeof(Transform));
            if (one != null)
            {
                Transform actor = (Transform)one.GetValue(this);
                if (actor != null)
                {
                    actors.Add(actor);
                }
            }
            System.Reflection.PropertyInfo many = GetType().GetProperty("Actors", typeof(List<Transform>));
            if (many != null && many.GetValue(this) != null)
            {
                actors.AddRange((List<Transform>)many.GetValue(this));
            }
            return actors;
        }

        public virtual void Initialize()
        {
            foreach (TimelineTrack track in GetTracks())
            {
                track.Initialize();
            }
        }

        public virtual void UpdateTrackGroup(float time, float deltaTime)
        {
            foreach (TimelineTrack track in GetTracks())
            {
                track.UpdateTrack(time, deltaTime);
            }
        }

        public virtual void Stop()
        {
            foreach (TimelineTrack track in GetTracks())
            {
                track.Stop();
            }
        }
    }

    public enum CutsceneState
    {
        Inactive,
        Playing,
        Paused,
    }

    public class CutsceneEventArgs : EventArgs
    {
    }

    public delegate void CutsceneHandler(object sender, CutsceneEventArgs e);

    /// <summary>
    /// The cutscene: its children are its track groups. Instance is the one last played.
    /// </summary>
    public class Cutscene : MonoBehaviour
    {
        public static Cutscene Instance;

        /// <summary>
        /// Played in the editor's test scene: the game's effects are not spawned.
        /// </summary>
        public bool IsTest;

        /// <summary>
        /// Length in seconds.
        /// </summary>
        public float Duration = 10f;

        public float RunningTime { get; private set; }
        public CutsceneState State { get; private set; }

        public event CutsceneHandler CutsceneStarted;
        public event CutsceneHandler CutsceneFinished;

        public TrackGroup[] TrackGroups
        {
            get
            {
                List<TrackGroup> groups = new List<TrackGroup>();
                for (int i = 0; i < transform.childCount; i++)
                {
                    TrackGroup group = transform.GetChild(i).GetComponent<TrackGroup>();
                    if (group != null)
                    {
                        groups.Add(group);
                    }
                }
                return groups.ToArray();
            }
        }

        /// <summary>
        /// Starts from the beginning, or goes on after Pause.
        /// </summary>
        public void Play()
        {
            Instance = this;
            if (State == CutsceneState.Inactive)
            {
                RunningTime = 0f;
                foreach (TrackGroup group in TrackGroups)
                {
                    group.Initialize();
                }
                State = CutsceneState.Playing;
                if (CutsceneStarted != null)
                {
                    CutsceneStarted(this, new CutsceneEventArgs());
                }
                return;
            }
            State = CutsceneState.Playing;
        }

        public void Pause()
        {
            if (State == CutsceneState.Playing)
            {
                State = CutsceneState.Paused;
            }
        }

        /// <summary>
        /// Ends the items under way and goes back to the start, without CutsceneFinished.
        /// </summary>
        public void Stop()
        {
            foreach (TrackGroup group in TrackGroups)
            {
                group.Stop();
            }
            RunningTime = 0f;
            State = CutsceneState.Inactive;
        }

        private void Update()
        {
            if (State != CutsceneState.Playing)
            {
                return;
            }
            float deltaTime = Time.deltaTime;
            RunningTime = Math.Min(RunningTime + deltaTime, Duration);
            foreach (TrackGroup group in TrackGroups)
            {
                group.UpdateTrackGroup(RunningTime, deltaTime);
            }
            if (RunningTime >= Duration)
            {
                State = CutsceneState.Inactive;
                if (CutsceneFinished != null)
                {
                    CutsceneFinished(this, new CutsceneEventArgs());
                }
            }
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }
    }
}
