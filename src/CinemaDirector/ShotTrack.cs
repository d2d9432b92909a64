using System;
using CinemaDirector;

namespace CinemaDirector
{
    /// <summary>
    /// Exposes all <see cref="CinemaGlobalAction"/>s in it's children to the Cutscene Editor as a "Shot Track".
    /// "Shots" represent __where__ something is filmed from, the point of view from the camera.
    /// </summary>
    [TimelineTrack("Shot Track", TimelineTrackGenre.GlobalTrack, CutsceneItemGenre.CameraShot)]
    public class ShotTrack : TimelineTrack
    {
        /// <summary>
        /// Called when a new shot begins
        /// </summary>
        public event ShotBeginsEventHandler ShotBegins;

        /// <summary>
        /// Called when the current shot ends
        /// </summary>
        public event ShotEndsEventHandler ShotEnds;

        /// <summary>
        /// Called when the track is initialized.
        /// </summary>
        public override void Initialize()
        {
            // Reset so that the first UpdateTrack after Initialize measures its step from time 0.
            elapsedTime = 0;
            CinemaGlobalAction defaultAction = null;
            TimelineItem[] actions = GetTimelineItems();

            for (int i = 0; i < actions.Length; i++)
            {
                CinemaGlobalAction action = (CinemaGlobalAction)actions[i];
                action.Initialize();
            }

            //At Initialization, All Actions must call End(), without triggering
            //the actual "end" code being run.  This allows the stateful objects
            //to be sure to disable anything that may have been enabled by another action
            for (int i = 0; i < actions.Length; i++)
            {
                CinemaGlobalAction action = (CinemaGlobalAction)actions[i];
                if (action.Firetime == 0)
                {
                    // If several actions have Firetime 0, only the last one in the list is kept
                    // and triggered. The earlier ones get neither End nor Trigger here.
                    defaultAction = action;
                }
                else
                {
                    action.End();
                }
            }

            //Make sure that the desired action at 0 Firetime is done last
            if (defaultAction != null)
            {
                // The action at time 0 is triggered after every End call, so no End can undo what
                // it enables.
                defaultAction.Trigger();
                if (ShotBegins != null)
                {
                    ShotBegins(this, new ShotEventArgs(defaultAction));
                }
            }
        }

        /// <summary>
        /// Update this Shot Track Track.
        /// </summary>
        /// <usage>
        /// /// Called manually by the Director in response to a system update.
        /// <para> Not intended for external use.</para> 
        /// </usage>
        public override void UpdateTrack(float time, float deltaTime)
        {
            // The previous time has to be kept before it is overwritten, because every branch
            // below compares the old time with the new one.
            float oldTime = elapsedTime;
            elapsedTime = time;
            TimelineItem[] timelineItems = GetTimelineItems();
            
            for (int i = 0; i < timelineItems.Length; i++)
            {
                CinemaGlobalAction action = (CinemaGlobalAction)timelineItems[i];
                //Half-Open notation [) https://en.wikipedia.org/wiki/Interval_(mathematics)
                float actionEnd = action.Firetime + action.Duration;

                //FireTime <= Old Time < Current Time < Action End: Invoke Update
                if (oldTime < action.Firetime && elapsedTime >= action.Firetime && elapsedTime < actionEnd)
                {
                    action.Trigger();
                    if (ShotBegins != null)
                    {
                        ShotBegins(this, new ShotEventArgs(action));
                    }
                }
                //Old Time!< Action End > Current Time >= FireTime  : Special Case - Skipped over last frame.
                else if (oldTime >= actionEnd && elapsedTime < actionEnd && elapsedTime >= action.Firetime)
                {
                    action.Trigger();
                    if (ShotBegins != null)
                    {
                        ShotBegins(this, new ShotEventArgs(action));
                    }
                }
                //Firetime <= Last Time <= ActionEnd < Current Time : End Call
                else if (oldTime >= action.Firetime && oldTime < actionEnd && elapsedTime >= actionEnd)
                {
                    action.End();
                    if (ShotEnds != null)
                    {
                        ShotEnds(this, new ShotEventArgs(action));
                    }
                }
                //Action Started, New Time is "before" Action is done...
                else if (oldTime > action.Firetime && oldTime < actionEnd && elapsedTime < action.Firetime)
                {
                    action.End();
                    if (ShotEnds != null)
                    {
                        ShotEnds(this, new ShotEventArgs(action));
                    }
                }
            }
        }

        /// <summary>
        /// Set the time of this Shot Track.
        /// </summary>
        /// <usage>
        /// Called manually by the Director in response to a system update.
        /// <para> Not intended for external use.</para> 
        /// </usage>
        public override void SetTime(float time)
        {
            // This finds the action covering the previous time and the one covering the new time.
            // Where actions overlap, the last one in the list wins.
            CinemaGlobalAction startingAction = null;
            CinemaGlobalAction endingAction = null;
            TimelineItem[] timelineItems = GetTimelineItems();

            for (int i = 0; i < timelineItems.Length; i++)
            {
                CinemaGlobalAction action = (CinemaGlobalAction)timelineItems[i];
                float actionEnding = action.Firetime + action.Duration;
                if (elapsedTime >= action.Firetime && elapsedTime < actionEnding)
                {
                    startingAction = action;
                }
                if (time >= action.Firetime && time < actionEnding)
                {
                    endingAction = action;
                }
            }

            // Events fire only when the covering action changes. The old action ends before the
            // new one is triggered.
            if (endingAction != startingAction)
            {
                if (startingAction != null)
                {
                    startingAction.End();
                    if (ShotEnds != null)
                    {
                        ShotEnds(this, new ShotEventArgs(startingAction));
                    } 
                }
                
                if (endingAction != null)
                {
                    endingAction.Trigger();
                    if (ShotBegins != null)
                    {
                        ShotBegins(this, new ShotEventArgs(endingAction));
                    } 
                }
            }
            // This is updated last because the loop above reads the previous value.
            elapsedTime = time;
        }

    }
}
