using System;
using System.Collections.Generic;

namespace CinemaDirector
{
    /// <summary>
    /// The Timeline Track Attribute.  Defines restrictions for what a Track created via this class can hold.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TimelineTrackAttribute : Attribute
    {
        private string label;

        /// <summary>
        /// The constructors copy elements into these lists, so later edits to the caller's arrays
        /// do not reach the attribute.
        /// </summary>
        private List<TimelineTrackGenre> trackGenres = new List<TimelineTrackGenre>();
        private List<CutsceneItemGenre> itemGenres = new List<CutsceneItemGenre>();

        /// <summary>
        /// Constructor for creating a new Attribute for a custom track
        /// </summary>
        /// <param name="label">The label this track has in the GUI</param>
        /// <param name="TrackGenres">The genres this track has.</param>
        /// <param name="AllowedItemGenres">The types of CutsceneItems that this track contain</param>
        public TimelineTrackAttribute(string label, TimelineTrackGenre[] TrackGenres, params CutsceneItemGenre[] AllowedItemGenres)
        {
            this.label = label;
            // AddRange throws if TrackGenres is null; an omitted params argument arrives as an
            // empty array, giving no allowed item genres.
            this.trackGenres.AddRange( TrackGenres );
            this.itemGenres.AddRange( AllowedItemGenres );
        }

        /// <summary>
        /// Constructor for creating a new Attribute for a custom track
        /// </summary>
        /// <param name="label">The label this track has in the GUI</param>
        /// <param name="TrackGenre">The genre this track has.</param>
        /// <param name="AllowedItemGenres">The types of CutsceneItems that this track contain</param>
        public TimelineTrackAttribute(string label, TimelineTrackGenre TrackGenre, params CutsceneItemGenre[] AllowedItemGenres)
        {
            this.label = label;
            // Same result as the array overload with a one-element array.
            this.trackGenres.Add( TrackGenre );
            this.itemGenres.AddRange( AllowedItemGenres );
        }

        /// <summary>
        /// Gets the label for the track
        /// </summary>
        public string Label
        {
            get
            {
                return label;
            }
        }

        /// <summary>
        /// Gets the Track's Genres
        /// </summary>
        public TimelineTrackGenre[] TrackGenres
        {
            get
            {
                // ToArray returns a fresh copy on every call, so callers cannot change the stored
                // genres.
                return trackGenres.ToArray();
            }
        }

        /// <summary>
        /// Gets the Items allowed on a timeline, such as Events, ActorEvent, ActorAction, Cutscene Item, and Placeholder Item
        /// </summary>
        public CutsceneItemGenre[] AllowedItemGenres
        {
            get
            {
                // A fresh copy per call; an empty array means no item genres were given.
                return itemGenres.ToArray();
            }
        }
    }
}
