using UnityEngine;
namespace CinemaDirector
{
    public abstract class CinemaGlobalEvent : TimelineItem
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        protected CinemaGlobalEvent()
        {
        }
        /// <summary>
        /// Every concrete global event must define what firing does; reversing is optional.
        /// </summary>
        public abstract void Trigger();
        /// <summary>
        /// Reverses the event.
        /// </summary>
        public virtual void Reverse() { }
    }
}
