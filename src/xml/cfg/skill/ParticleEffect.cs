/*
 * An Action that describes one particle effect: an id, a resource path, a type, timing values,
 * flags for following directions, bind and trace modes, a world offset and rotation, a bone
 * offset, rotation and scale with a bone name, and an align mode. Write emits the base Action
 * fields first and then these fields in a fixed order. Read hands the same node to the base and
 * then picks out its own names in any order. Missing elements leave numbers at zero, flags false
 * and strings empty.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class ParticleEffect: Action
    {
        public int id;
        public string path = string.Empty;
        public int type;
        public float fadeouttime;
        /// <summary>
        /// life and fadeouttime are independent floats; nothing here relates one to the other.
        /// </summary>
        public float life;
        /// <summary>
        /// The three follow flags are read with ReadBool and stay false when their elements are
        /// absent.
        /// </summary>
        public bool followdirection;
        public bool followbeattackeddirection;
        /// <summary>
        /// A single float, separate from the per-axis bone scale below.
        /// </summary>
        public float scale;
        /// <summary>
        /// casterbindtype, targetbindtype, instancetracetype and aligntype are plain integers; this
        /// class declares no constants for them and checks no values.
        /// </summary>
        public int casterbindtype;
        public bool followbonedirection;
        public int targetbindtype;
        public int instancetracetype;
        /// <summary>
        /// World-space offset and rotation, one float per axis, each in its own element.
        /// </summary>
        public float worldoffsetx;
        public float worldoffsety;
        public float worldoffsetz;
        public float worldrotx;
        public float worldroty;
        public float worldrotz;
        // bone offset
        public float boneposx;
        public float boneposy;
        public float boneposz;
        // bone rotate
        public float bonerotx;
        public float boneroty;
        public float bonerotz;
        // bone scale factor
        public float bonescalex;
        public float bonescaley;
        public float bonescalez;
        /// <summary>
        /// Stays empty when no bonename element is read.
        /// </summary>
        public string bonename = string.Empty;
        public float tracetime;
        public int aligntype;
        /// <summary>
        /// The name is kept as spelled because the same spelling is the element name in both Write
        /// and Read; changing one without the other would drop the value on the next round trip.
        /// </summary>
        public bool ispooldestoryed;

        public override void Write(TextWriter _1)
        {
            // Base fields go out first. After that the order differs from the field order, since
            // type and fadeouttime come before path; Read accepts this because it matches by name.
            base.Write(_1);
            Write(_1, "id", id);
            Write(_1, "type", type);
            Write(_1, "fadeouttime", fadeouttime);
            Write(_1, "path", path);
            Write(_1, "life", life);
            Write(_1, "followdirection", followdirection);
            Write(_1, "followbeattackeddirection", followbeattackeddirection);
            Write(_1, "scale", scale);
            Write(_1, "casterbindtype", casterbindtype);
            Write(_1, "followbonedirection", followbonedirection);
            Write(_1, "targetbindtype", targetbindtype);
            Write(_1, "instancetracetype", instancetracetype);
            Write(_1, "worldoffsetx", worldoffsetx);
            Write(_1, "worldoffsety", worldoffsety);
            Write(_1, "worldoffsetz", worldoffsetz);
            Write(_1, "worldrotx", worldrotx);
            Write(_1, "worldroty", worldroty);
            Write(_1, "worldrotz", worldrotz);
            Write(_1, "boneposx", boneposx);
            Write(_1, "boneposy", boneposy);
            Write(_1, "boneposz", boneposz);
            Write(_1, "bonerotx", bonerotx);
            Write(_1, "boneroty", boneroty);
            Write(_1, "bonerotz", bonerotz);
            Write(_1, "bonescalex", bonescalex);
            Write(_1, "bonescaley", bonescaley);
            Write(_1, "bonescalez", bonescalez);
            Write(_1, "bonename", bonename);
            Write(_1, "tracetime", tracetime);
            Write(_1, "aligntype", aligntype);
            Write(_1, "ispooldestoryed", ispooldestoryed);
        }

        public override void Read(XmlNode _1)
        {
            // The base Read and the loop below each walk every child of the same node and take
            // only the names they know.
            base.Read(_1);
            foreach (var x in GetChilds(_1))
            {
                // Every case assigns a single field, so a repeated element overwrites the earlier
                // value; names not listed, including those handled by the base, are skipped here.
                switch (x.Name) {
                case "id":
                    id = ReadInt(x);
                    break;
                case "type":
                    type = ReadInt(x);
                    break;
                case "fadeouttime":
                    fadeouttime = ReadFloat(x);
                    break;
                case "path":
                    path = ReadString(x);
                    break;
                case "life":
                    life = ReadFloat(x);
                    break;
                case "followdirection":
                    followdirection = ReadBool(x);
                    break;
                case "followbeattackeddirection":
                    followbeattackeddirection = ReadBool(x);
                    break;
                case "scale":
                    scale = ReadFloat(x);
                    break;
                case "casterbindtype":
                    casterbindtype = ReadInt(x);
                    break;
                case "followbonedirection":
                    followbonedirection = ReadBool(x);
                    break;
                case "targetbindtype":
                    targetbindtype = ReadInt(x);
                    break;
                case "instancetracetype":
                    instancetracetype = ReadInt(x);
                    break;
                case "worldoffsetx":
                    worldoffsetx = ReadFloat(x);
                    break;
                case "worldoffsety":
                    worldoffsety = ReadFloat(x);
                    break;
                case "worldoffsetz":
                    worldoffsetz = ReadFloat(x);
                    break;
                case "worldrotx":
                    worldrotx = ReadFloat(x);
                    break;
                case "worldroty":
                    worldroty = ReadFloat(x);
                    break;
                case "worldrotz":
                    worldrotz = ReadFloat(x);
                    break;
                case "boneposx":
                    boneposx = ReadFloat(x);
                    break;
                case "boneposy":
                    boneposy = ReadFloat(x);
                    break;
                case "boneposz":
                    boneposz = ReadFloat(x);
                    break;
                case "bonerotx":
                    bonerotx = ReadFloat(x);
                    break;
                case "boneroty":
                    boneroty = ReadFloat(x);
                    break;
                case "bonerotz":
                    bonerotz = ReadFloat(x);
                    break;
                case "bonescalex":
                    bonescalex = ReadFloat(x);
                    break;
                case "bonescaley":
                    bonescaley = ReadFloat(x);
                    break;
                case "bonescalez":
                    bonescalez = ReadFloat(x);
                    break;
                case "bonename":
                    bonename = ReadString(x);
                    break;
                case "tracetime":
                    tracetime = ReadFloat(x);
                    break;
                case "aligntype":
                    aligntype = ReadInt(x);
                    break;
                case "ispooldestoryed":
                    ispooldestoryed = ReadBool(x);
                    break;
                }
            }
        }
    }
}
