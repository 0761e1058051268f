/*
 * A hit-point action with two buff ids and rate and damage float lists, the same field layout as
 * NormalAttack, serialized through XmlMarshaller. Its base writes and reads nothing, so everything
 * comes from the four names handled here, in any order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class Heal: HitPointAction
    {
        /// <summary>
        /// rate and damage are read independently and may end up with different lengths; nothing
        /// here checks that.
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
                    // Appends one float per child in document order; repeated Read calls on the
                    // same instance keep adding entries.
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
