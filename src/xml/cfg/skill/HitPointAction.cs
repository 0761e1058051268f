/*
 * Abstract base of NormalAttack, FlyWeaponAttack and Heal that has no fields of its own: Write is
 * empty and Read skips every child element.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public abstract class HitPointAction: XmlMarshaller
    {
        public override void Write(TextWriter _1)
        {
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                }
            }
        }
    }
}
