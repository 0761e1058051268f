using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// A TimelineActionFixed is a TimelineAction that will alter its duration based on the inTime/outTime ratio.
    /// The inTime and outTime values, along with the itemLength value must be in the same unit of measurement,
    /// for example, animation frames, time in seconds, etc. The duration of the TimelineActionFixed will be the
    /// difference of inTime and outTime.
    /// </summary>
    public abstract class TimelineActionFixed : TimelineAction
    {
        /// <summary>
        /// The in time of the fixed TimelineAction.
        /// </summary>
        [SerializeField]
        private float inTime;

        /// <summary>
        /// The length of the item itself.
        /// <remarks>It must be in the same unit of measurement as the inTime/outTime.</remarks>
        /// </summary>
        [SerializeField]
        private float itemLength;

        /// <summary>
        /// The out time of the fixed TimelineAction.
        /// </summary>
        [SerializeField]
        private float outTime = 1.0f;

        /// <summary>
        /// Constructor.
        /// </summary>
        protected TimelineActionFixed()
        {
        }

        /// <summary>
        /// Wrapper for getting/setting the in time of the fixed TimelineAction.
        /// </summary>
        public float InTime
        {
            get { return inTime; }
            set
            {
                inTime = value;
                // Duration follows the window; inTime 0.25 with outTime 1 gives 0.75. An inTime
                // past outTime gives a negative duration.
                Duration = outTime - inTime;
            }
        }

        /// <summary>
        /// Wrapper for getting/setting the out time of the fixed TimelineAction.
        /// </summary>
        public float OutTime
        {
            get { return outTime; }
            set
            {
                outTime = value;
                // Setting Duration directly does not update inTime or outTime, and itemLength
                // plays no part in it.
                Duration = outTime - inTime;
            }
        }

        /// <summary>
        /// The length of the item itself.
        /// </summary>
        public float ItemLength
        {
            get { return itemLength; }
            set { itemLength = value; }
        }
    }
}
