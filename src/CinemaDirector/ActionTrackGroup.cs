using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// The Track Group to use when interacting with a single specific actor's Animation.
    /// </summary>
    [TrackGroupAttribute("Action Track Group", TimelineTrackGenre.ActorTrack)]
    public class ActionTrackGroup : ActorTrackGroup
    {
        /// <summary>
        /// 初始化一个Action Track Group
        /// </summary>
        public ActionTrackGroup()
            : base()
        {
        }
    }
}
