namespace MeltaRa.Utillities
{
    /// <summary>
    /// Simple min-max range that can be viewed in the inspector.
    /// </summary>
    [System.Serializable]
    public class Range
    {
        public float Min;
        public float Max;
        
        /// <summary>
        /// Both ends are inclusive, so Min and Max themselves count as inside the range.
        /// </summary>
        public bool WithinRange(float value)
        {
            return Min <= value && Max >= value;
        }
    }
}
