/*
 * Copies the time, value, tangents and tangent mode of a Unity keyframe into plain fields, and
 * builds an equivalent keyframe back from them.
 */
namespace PlotDirector
{
    public struct PlotKeyframe
    {
        [PlotVariable]
        public float Time;

        [PlotVariable]
        public float Value;

        [PlotVariable]
        public float InTangent;

        [PlotVariable]
        public float OutTangent;

        [PlotVariable]
        public int TangentMode;

        public PlotKeyframe(UnityEngine.Keyframe key)
        {
            this.Time = key.time;
            this.Value = key.value;
            this.InTangent = key.inTangent;
            this.OutTangent = key.outTangent;
            this.TangentMode = key.tangentMode;
        }

        public UnityEngine.Keyframe ToKeyFrame()
        {
            // tangentMode is set after construction because the four-argument constructor does not
            // take it.
            return new UnityEngine.Keyframe(this.Time, this.Value, this.InTangent, this.OutTangent)
            {
                tangentMode = this.TangentMode
            };
        }
    }
}
