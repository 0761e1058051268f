/*
 * A hit-point action that carries two buff ids and two float lists named rate and damage,
 * serialized through XmlMarshaller. The base HitPointAction writes and reads nothing, so all the
 * content comes from the fields here, and Read takes the elements in any order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class NormalAttack: HitPointAction
    {
        /// <summary>
        /// rate and damage are filled independently, so nothing here keeps their lengths equal.
        /// </summary>
        public readonly List<float> rate = new List<float>();
        public readonly List<float> damage = new List<float>();
        public int prevbuffid;
        public int succbuffid;

        public override void Write(TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "prevbuffid", prevbuffid);
            Write(_1, "succbuffid", succbuffid);
            Write(_1, "rate", rate);
            Write(_1, "damage", damage);
        }

        public override void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "prevbuffid":
                    prevbuffid = ReadInt(x);
                    break;
                case "succbuffid":
                    succbuffid = ReadInt(x);
                    break;
                case "rate":
                    // Each child adds one float in document order; a second Read on the same
                    // instance appends again.
                    GetChilds(x).ForEach((x1) => {
                        rate.Add(ReadFloat(x1));}
                        );
                    
                    break;
                case "damage":
                    GetChilds(x).ForEach((x1) => {
                        damage.Add(ReadFloat(x1));}
                        );
                    
                    break;
                }
            }
        }
    }
}
