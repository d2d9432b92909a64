using System;
using CinemaDirector;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Represents a Single Actor.  Used for Animations, Sound Effects, enabling particle emission, etc.
    /// </summary>
    [TrackGroup("Actor Track Group", TimelineTrackGenre.ActorTrack)]
    public class ActorTrackGroup : TrackGroup 
    {
        /// <summary>
        /// Serialized so that the actor chosen in the inspector persists. CutSceneInfo.ReplaceActor
        /// uses the setter to swap in the loaded model.
        /// </summary>
        [SerializeField]
        private Transform actor;
        /// <summary>
        /// Sets the actor in the inspector and shown in the cutscene editor.
        /// </summary>
        public Transform Actor
        {
            get { return actor; }
            set { actor = value; }
        }
    }
}
