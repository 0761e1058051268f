using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// A CinemaTween is a set of Curves over a given duration. Very useful for things
    /// such as fading, or moving an object over a small time frame.
    /// </summary>
    public abstract class CinemaTween : TimelineAction
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        protected CinemaTween()
        {
        }
    }
}
