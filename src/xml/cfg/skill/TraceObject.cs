/*
 * Extends SpawnObject with the settings for an object that travels along a trace curve. These are
 * effect and curve ids, a target flag, a three-part offset, and int codes for the trace type and
 * the caster and target binding points. Write appends these after the base fields. In Read,
 * SpawnObject processes the child elements first, and then this class matches its own names. Being
 * abstract, it is only serialized through concrete subclasses.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    /// <summary>
    /// A spawned object that moves along a trace curve: the XML twin of cfg.skill.TraceObject.
    /// </summary>
    public abstract class TraceObject : SpawnObject
    {
        /// <summary>
        /// Read stores tracetype, casterbindtype and targetbindtype as whatever int the input
        /// holds. Nothing in this class checks those fields against these constants.
        /// </summary>
        public const int TRACETYPE_FLY = 0;
        public const int TRACETYPE_FIXED = 1;
        public const int BINDTYPE_BODY = 0;
        public const int BINDTYPE_HEAD = 1;
        public const int BINDTYPE_FOOT = 2;
        public const float BODY_CORRECT = 0.7F;
        public const float HEAD_CORRECT = 1.3F;
        public int effectid;
        public bool totarget;
        public int tracecurveid;
        /// <summary>
        /// offsetx, offsety and offsetz are three separate float elements rather than one nested
        /// vector. Each defaults to 0 when its element is absent.
        /// </summary>
        public float offsetx;
        public float offsety;
        public float offsetz;
        public int tracetype;
        public int casterbindtype;
        public int targetbindtype;

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            Write(writer, "effectid", effectid);
            Write(writer, "totarget", totarget);
            Write(writer, "tracecurveid", tracecurveid);
            Write(writer, "offsetx", offsetx);
            Write(writer, "offsety", offsety);
            Write(writer, "offsetz", offsetz);
            Write(writer, "tracetype", tracetype);
            Write(writer, "casterbindtype", casterbindtype);
            Write(writer, "targetbindtype", targetbindtype);
        }

        public override void Read(XmlNode element)
        {
            base.Read(element);
            foreach (XmlNode item in GetChilds(element))
            {
                switch (item.Name)
                {
                    case "effectid": effectid = ReadInt(item); break;
                    case "totarget": totarget = ReadBool(item); break;
                    case "tracecurveid": tracecurveid = ReadInt(item); break;
                    case "offsetx": offsetx = ReadFloat(item); break;
                    case "offsety": offsety = ReadFloat(item); break;
                    case "offsetz": offsetz = ReadFloat(item); break;
                    case "tracetype": tracetype = ReadInt(item); break;
                    case "casterbindtype": casterbindtype = ReadInt(item); break;
                    case "targetbindtype": targetbindtype = ReadInt(item); break;
                }
            }
        }
    }
}
