using CinemaDirector;

namespace CinemaDirector
{
    /// <summary>
    /// Exposes all <see cref="TransformEvent"/>s in it's children to the Cutscene Editor as a "action Track".
    /// "actions" represent __something that something__ an animation, or perhaps a sound effect movement.
    /// This is inteteded for use on Character (<see cref="ActorTrackGroup"/>) Groups.
    /// </summary>
    [TimelineTrack("Transform Track", TimelineTrackGenre.CharacterTrack, CutsceneItemGenre.TransformItem)]
    public class TransformTrack : ActorItemTrack
    {
    }
}
