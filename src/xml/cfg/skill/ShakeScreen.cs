/*
 * An Action that configures a screen shake: a type string, an integer frequency with a keep
 * duration and an attenuation, an amplitude with its own attenuation, a life span and a minimum
 * and maximum range. Write emits the base Action fields first, and Read passes the node to the
 * base before reading its own nine names in any order.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class ShakeScreen: Action
    {
        public string type = string.Empty;
        /// <summary>
        /// frequency is read with ReadInt, unlike the float fields around it.
        /// </summary>
        public int frequency;
        public float frequencykeepduration;
        public float frequencyattenuation;
        public float amplitude;
        public float amplitudeattenuation;
        public float life;
        /// <summary>
        /// minrange and maxrange are stored independently; nothing here requires minrange to be at
        /// most maxrange.
        /// </summary>
        public float minrange;
        public float maxrange;

        public override void Write(TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "type", type);
            Write(_1, "frequency", frequency);
            Write(_1, "frequencykeepduration", frequencykeepduration);
            Write(_1, "frequencyattenuation", frequencyattenuation);
            Write(_1, "amplitude", amplitude);
            Write(_1, "amplitudeattenuation", amplitudeattenuation);
            Write(_1, "life", life);
            Write(_1, "minrange", minrange);
            Write(_1, "maxrange", maxrange);
        }

        public override void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (var x in GetChilds(_1))
            {
                // Missing elements keep their defaults: an empty type string and zero everywhere
                // else.
                switch (x.Name) {
                case "type":
                    type = ReadString(x);
                    break;
                case "frequency":
                    frequency = ReadInt(x);
                    break;
                case "frequencykeepduration":
                    frequencykeepduration = ReadFloat(x);
                    break;
                case "frequencyattenuation":
                    frequencyattenuation = ReadFloat(x);
                    break;
                case "amplitude":
                    amplitude = ReadFloat(x);
                    break;
                case "amplitudeattenuation":
                    amplitudeattenuation = ReadFloat(x);
                    break;
                case "life":
                    life = ReadFloat(x);
                    break;
                case "minrange":
                    minrange = ReadFloat(x);
                    break;
                case "maxrange":
                    maxrange = ReadFloat(x);
                    break;
                }
            }
        }
    }
}
