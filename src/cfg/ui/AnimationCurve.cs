/*
 * Reads a curve as a counted list of Keyframe records followed by two wrap-mode strings, post
 * before pre, even though the fields are declared in the other order.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.ui
{
    public sealed partial class AnimationCurve : CfgObject
    {
        public const int TYPEID = 801452923;
        public readonly string postWrapMode;
        public readonly string preWrapMode;
        public readonly List<Keyframe> keys = new List<Keyframe>();
        public AnimationCurve(DataStream fs)
        {
            int _keys = fs.GetInt();
            while (_keys-- > 0)
            {
                // Keys keep stream order.
                keys.Add(new Keyframe(fs));
            }
            postWrapMode = fs.GetString();
            preWrapMode = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
