using System;
using System.Collections.Generic;

namespace CinemaDirector
{
    /// <summary>
    /// The Track Group Attribute.  Defines what kind of tracks this group allows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TrackGroupAttribute : Attribute
    {

        private string label;

        private List<TimelineTrackGenre> trackGenres = new List<TimelineTrackGenre>();

        /// <summary>
        /// Constructor for creating a new Attribute for a custom Track Group
        /// </summary>
        /// <param name="label">The label for this item in a GUI</param>
        /// <param name="TrackGenres">The Genres of track this Track Group can hold.</param>
        public TrackGroupAttribute(string label, params TimelineTrackGenre[] TrackGenres)
        {
            this.label = label;
            // Elements are copied, so the caller's array stays independent; with no genres listed,
            // the group allows none.
            this.trackGenres.AddRange( TrackGenres );
        }

        /// <summary>
        /// Gets the Track Group Label
        /// </summary>
        public string Label
        {
            get
            {
                return label;
            }
        }

        /// <summary>
        /// Gets the list of allowed Track Genres.
        /// </summary>
        public TimelineTrackGenre[] AllowedTrackGenres
        {
            get
            {
                // A fresh copy per call, so callers cannot alter the stored list.
                return trackGenres.ToArray();
            }
        }
    }
}
