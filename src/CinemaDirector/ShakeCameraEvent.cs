/*
 * An actor action that shakes the actor's position through iTween for the action's Duration, using
 * the same Force on all three axes.
 */
using CinemaDirector;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Used to shake Actor
    /// </summary>
    [CutsceneItem("Camera", "Shake Camera", CutsceneItemGenre.ActorItem)]
    public class ShakeCameraEvent : CinemaActorAction
    {
        /// <summary>
        /// 振动力度 
        /// </summary>
        public float Force = 0.4f;

        public override void Trigger(GameObject Actor)
        {
            // With the default Force of 0.4, the shake amount is (0.4, 0.4, 0.4).
            iTween.ShakePosition(Actor,new Vector3(Force,Force,Force),Duration);
        }
        public override void End(GameObject Actor)
        {
        }
    }
}
