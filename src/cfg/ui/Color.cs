/*
 * Reads a colour as four floats stored in the order a, b, g, r, so anything writing this record
 * must emit them in that order and not as r, g, b, a.
 */
using MCDataStreamLib;

namespace cfg.ui
{
    /**
     * 颜色
     */
    public sealed partial class Color : CfgObject
    {
        public const int TYPEID = -1184522829;
        public readonly float a;
        public readonly float b;
        public readonly float g;
        public readonly float r;
        public Color(DataStream fs)
        {
            a = fs.GetFloat();
            b = fs.GetFloat();
            g = fs.GetFloat();
            r = fs.GetFloat();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
