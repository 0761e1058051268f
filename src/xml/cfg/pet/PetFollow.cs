/*
 * One follow layout: a petamount and a list of FollowInfo positions, stored inside PetConfig's
 * follow list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class PetFollow : XmlMarshaller
    {
        public int petamount;
        /// <summary>
        /// One FollowInfo per child of followlist, appended in document order; Read fills this list
        /// independently of petamount, and the two are not compared here.
        /// </summary>
        public readonly List<FollowInfo> followlist = new List<FollowInfo>();

        public PetFollow()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "petamount", this.petamount);
            Write<FollowInfo>(w, "followlist", this.followlist);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "petamount":
                        this.petamount = XmlMarshaller.ReadInt(child);
                        break;
                    case "followlist":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.followlist.Add(XmlMarshaller.ReadObject<FollowInfo>(item, "xml.cfg.pet.FollowInfo")));
                        break;
                }
            }
        }
    }
}
