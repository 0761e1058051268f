/*
 * Stores one crossfade rule, with an id, a start state name, an end state name and a duration,
 * read from and written to XML as four elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class PlayerActionCrossFade: XmlMarshaller
    {
        public int id;
        public string statebegin = string.Empty;
        public string stateend = string.Empty;
        /// <summary>
        /// Stored as read; Read applies no range check, so zero or negative values pass through.
        /// </summary>
        public float crossfadeduration;

        public override void Write(TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "statebegin", statebegin);
            Write(_1, "stateend", stateend);
            Write(_1, "crossfadeduration", crossfadeduration);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                // Element order in the input does not matter, since each name sets one field.
                switch (x.Name) {
                case "id":
                    id = ReadInt(x);
                    break;
                case "statebegin":
                    statebegin = ReadString(x);
                    break;
                case "stateend":
                    stateend = ReadString(x);
                    break;
                case "crossfadeduration":
                    crossfadeduration = ReadFloat(x);
                    break;
                }
            }
        }
    }
}
