/*
 * One pet's awakening track: an id, a name and a list of awakening steps whose concrete type can
 * differ from entry to entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class PetAwake : XmlMarshaller
    {
        public int id;
        public string name = string.Empty;
        public readonly List<AwakeInfo> awakelvlup = new List<AwakeInfo>();

        public PetAwake()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write(w, "name", this.name);
            Write<AwakeInfo>(w, "awakelvlup", this.awakelvlup);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(child);
                        break;
                    case "awakelvlup":
                        // Because AwakeInfo is abstract, every object returned here is some
                        // subclass, such as GetBuff or GetSkill; ReadDynamicObject is given only
                        // the namespace, not a full type name.
                        XmlMarshaller.GetChilds(child).ForEach(item => this.awakelvlup.Add(XmlMarshaller.ReadDynamicObject<AwakeInfo>(item, "xml.cfg.pet")));
                        break;
                }
            }
        }
    }
}
