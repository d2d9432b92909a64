using System;
using System.Collections.Generic;

namespace CinemaDirector
{
    /// <summary>
    /// Attribute specifying that a <see cref="TrackGroup"/> is usable by the system and provides the name shown in the Cutscene Editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TrackGroupAttribute : System.Attribute
    {
        private string label;
        /// <summary>
        /// AllowedTrackGenres returns a ToArray copy, so callers cannot change the stored genres.
        /// With no genres passed, the allowed list is empty.
        /// </summary>
        private List<TimelineTrackGenre> trackGenres = new List<TimelineTrackGenre>();
        /// <summary>
        /// What will be presented in the Cutscene editor to represent this <see cref="TimelineTrack"/>.
        /// </summary>
        public TrackGroupAttribute(string label, params TimelineTrackGenre[] TrackGenres)
        {
            this.label = label;
            // An explicit null array throws from AddRange, whereas omitting the params array gives
            // an empty list.
            this.trackGenres.AddRange(TrackGenres);
        }

        /// <summary>
        /// Provides the label for this track group.
        /// </summary>
        public string Label { get { return label; } }

        /// <summary>
        /// This property itentifies which types of <see cref="TimelineTrack"/>s
        /// can be included in this <see cref="TrackGroup"/>.
        /// </summary>
        public TimelineTrackGenre[] AllowedTrackGenres { get { return trackGenres.ToArray(); } }
    }
}
