/*
 * A hit-point action with a previous and a following buff id plus rate and damage lists of floats,
 * moved through XML. HitPointAction contributes no elements, so Write and Read deal only with
 * these four names, and Read accepts them in any order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class FlyWeaponAttack: HitPointAction
    {
        /// <summary>
        /// The two lists are filled separately, so their lengths can differ; nothing here pairs
        /// them.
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
                    // One float per child, appended in document order; the list is not cleared, so
                    // a second Read into the same instance adds to it.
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
