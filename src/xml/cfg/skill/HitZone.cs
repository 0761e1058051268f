/*
 * Describes one hit area, with an id, a shape code, offsets, lengths, heights, two angles and a
 * target cap, and moves those ten values to and from XML as one element each. Read matches
 * elements by name in any order. An element that is absent leaves its field at zero, and a
 * repeated one overwrites the earlier value.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class HitZone: XmlMarshaller
    {
        /// <summary>
        /// Codes for the shape field. Neither Read nor Write checks shape against them, so a stored
        /// 1 matches CYLINDER and any other integer passes through unchanged.
        /// </summary>
        public const int RECT = 0;
        public const int CYLINDER = 1;
        public const int TRIANGLE = 2;
        public int id;
        public int shape;
        public float zoffset;
        public float xlength;
        public float bottomheight;
        public float topheight;
        public float zlength;
        public float yangle;
        public float yrotationangle;
        public int maxtarget;

        public override void Write(TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "shape", shape);
            Write(_1, "zoffset", zoffset);
            Write(_1, "xlength", xlength);
            Write(_1, "bottomheight", bottomheight);
            Write(_1, "topheight", topheight);
            Write(_1, "zlength", zlength);
            Write(_1, "yangle", yangle);
            Write(_1, "yrotationangle", yrotationangle);
            Write(_1, "maxtarget", maxtarget);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                // Names not listed here fall through the switch and are ignored rather than
                // rejected.
                switch (x.Name) {
                case "id":
                    id = ReadInt(x);
                    break;
                case "shape":
                    shape = ReadInt(x);
                    break;
                case "zoffset":
                    zoffset = ReadFloat(x);
                    break;
                case "xlength":
                    xlength = ReadFloat(x);
                    break;
                case "bottomheight":
                    bottomheight = ReadFloat(x);
                    break;
                case "topheight":
                    topheight = ReadFloat(x);
                    break;
                case "zlength":
                    zlength = ReadFloat(x);
                    break;
                case "yangle":
                    yangle = ReadFloat(x);
                    break;
                case "yrotationangle":
                    yrotationangle = ReadFloat(x);
                    break;
                case "maxtarget":
                    maxtarget = ReadInt(x);
                    break;
                }
            }
        }
    }
}
