using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Represents a Group of Actors.
    /// </summary>
    [TrackGroup("MultiActor Track Group", TimelineTrackGenre.MultiActorTrack)]
    public class MultiActorTrackGroup : TrackGroup 
    {
        /// <summary>
        /// Sets the actor in the inspector and shown in the cutscene editor.
        /// </summary>
        [SerializeField]
        private List<Transform> actors = new List<Transform>();
        /// <summary>
        /// The setter replaces the whole list. CutSceneMutil assigns new lists, so any list
        /// reference held earlier no longer belongs to the group.
        /// </summary>
        public List<Transform> Actors
        {
            get { return actors; }
            set { actors = value; }
        }
    }
}
