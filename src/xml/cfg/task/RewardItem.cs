/*
 * Describes an item reward and converts it to and from XML: three lists of item ids, counts and
 * probabilities, plus a total probability and a flag. Write emits the lists and then the two
 * scalars. Read appends one value per child of each list element and sets each scalar from its own
 * element.
 */
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.task
{
    public class RewardItem : XmlMarshaller
    {
        /// <summary>
        /// The three lists are filled independently, so their lengths are whatever the XML holds.
        /// Nothing here keeps them equal or ties totalprob to the sum of itemprob.
        /// </summary>
        public readonly List<int> itemid = new List<int>();
        public readonly List<int> itemcount = new List<int>();
        public readonly List<float> itemprob = new List<float>();
        public float totalprob;
        public bool randomselectoneitem;

        public RewardItem()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "itemid", this.itemid);
            XmlMarshaller.Write(_writer, "itemcount", this.itemcount);
            XmlMarshaller.Write(_writer, "itemprob", this.itemprob);
            XmlMarshaller.Write(_writer, "totalprob", this.totalprob);
            XmlMarshaller.Write(_writer, "randomselectoneitem", this.randomselectoneitem);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Lists are never cleared, so a second Read, or a second itemid element, appends after
            // the existing entries. For example, itemid elements with 2 and 1 children yield 3
            // ids.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "itemid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            itemid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                    case "itemcount":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            itemcount.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                    case "itemprob":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            // Probabilities are read with ReadFloat, while ids and counts use
                            // ReadInt.
                            itemprob.Add(XmlMarshaller.ReadFloat(_childNode)); 
                        });
                        break;
                    }
                    case "totalprob":
                    {
                        this.totalprob = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "randomselectoneitem":
                    {
                        this.randomselectoneitem = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
