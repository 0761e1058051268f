using UnityEngine;
namespace CinemaDirector
{
    /// <summary>
    /// A TimelineAction is an event which has a duration. For example, fading, or movement. Overlapping of actions within
    /// the same group is not permitted, overlappign of actions in different groups is allowed however they should not modify
    /// the same data.
    /// </summary>
    public abstract class TimelineAction : TimelineItem
    {
        /// <summary>
        /// Length of the action.
        /// </summary>
        [SerializeField]
        protected float duration;

        /// <summary>
        /// Constructor.
        /// </summary>
        protected TimelineAction()
        {
        }

        /// <summary>
        /// The length of the TimelineAction
        /// </summary>
        public float Duration
        {
            get { return duration; }
            set
            {
                duration = value;
            }
        }

        /// <summary>
        /// Wrapper property to get the time at which the timeline action will end.
        /// </summary>
        public float EndTime
        {
            // Fire time plus duration; an action firing at 2 with the default 5 ends at 7.
            get { return firetime + duration; }
        }

        /// <summary>
        /// Sets the defaults for the TimelineAction.
        /// </summary>
        public override void SetDefaults()
        {
            // Five time units unless a subclass or the editor changes it.
            duration = 5.0f;
        }
    }
}
