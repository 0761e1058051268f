using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// The Track Group to use when interacting with a single specific actor.
    /// </summary>
    [TrackGroupAttribute("Actor Track Group", TimelineTrackGenre.ActorTrack)]
    public class ActorTrackGroup : TrackGroup
    {
        /// <summary>
        /// Serialized by Unity though private, so the bound actor is saved with the group; may be
        /// null until assigned, and nothing here checks it.
        /// </summary>
        [SerializeField]
        private Transform actor;

        /// <summary>
        /// Constructor for a Track Group
        /// </summary>
        public ActorTrackGroup()
            : base()
        {
        }

        /// <summary>
        /// The actor this is targeting.
        /// </summary>
        public Transform Actor
        {
            get
            {
                return actor;
            }
            set
            {
                actor = value;
            }
        }
    }
}
