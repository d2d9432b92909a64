using CinemaDirector;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// TrackGroup for <see cref="GlobalTrack"/>s. <see cref="GlobalTrack"/>s include <see cref="ActorEventTrack"/>,
    /// <see cref="ActionTrack"/>, and <see cref="PropTrack"/>.
    /// </summary>
    [TrackGroup("Director Group", TimelineTrackGenre.GlobalTrack)]
    public sealed class DirectorGroup : TrackGroup
    {
    }
}
