/*
 * An Action that adds a duration, a speed, an acceleration and a movement type, serialized after
 * the base Action fields.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class Movement: Action
    {
        /// <summary>
        /// Values meant for type; Read stores whatever integer it finds without checking it against
        /// these two.
        /// </summary>
        public const int MoveInDirection = 0;
        public const int MoveToTarget = 1;
        public float duration;
        public float speed;
        public float acceleration;
        public int type;

        public override void Write(TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "duration", duration);
            Write(_1, "speed", speed);
            Write(_1, "acceleration", acceleration);
            Write(_1, "type", type);
        }

        public override void Read(XmlNode _1)
        {
            // The base Read receives the same node first; this loop then scans the children again
            // and picks out only the four Movement names.
            base.Read(_1);
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "duration":
                    duration = ReadFloat(x);
                    break;
                case "speed":
                    speed = ReadFloat(x);
                    break;
                case "acceleration":
                    acceleration = ReadFloat(x);
                    break;
                case "type":
                    type = ReadInt(x);
                    break;
                }
            }
        }
    }
}
