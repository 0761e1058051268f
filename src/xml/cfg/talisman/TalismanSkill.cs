/*
 * Pairs an integer id and a name with a list of integer skill ids, and converts the three to and
 * from XML with the shared XmlMarshaller helpers. Write emits them in declaration order, and Read
 * accepts them in any order.
 */
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.talisman
{
    public class TalismanSkill : XmlMarshaller
    {
        public int id;
        public string name = string.Empty;
        public readonly List<int> skillid = new List<int>();

        public TalismanSkill()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "id", this.id);
            XmlMarshaller.Write(_writer, "name", this.name);
            XmlMarshaller.Write(_writer, "skillid", this.skillid);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Scalar fields take the value of the last matching element. skillid instead collects
            // the integers from every child of each skillid element and appends them to whatever
            // the list already holds.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "id":
                    {
                        this.id = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "name":
                    {
                        this.name = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "skillid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            skillid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
