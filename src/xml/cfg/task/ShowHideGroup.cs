/*
 * Groups a list of integer ids with four boolean flags and converts them to and from XML;
 * ShowHideData holds a list of these. Write emits allid and then the flags in declaration order.
 * Read fills allid from the children of the allid element and each flag from its own element.
 */
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.task
{
    public class ShowHideGroup : XmlMarshaller
    {
        public readonly List<int> allid = new List<int>();
        /// <summary>
        /// The four flags are independent booleans. Any combination, including all false, is stored
        /// and written as is.
        /// </summary>
        public bool showhideaccept;
        public bool showhidecomplete;
        public bool showhidefinish;
        public bool showhidefail;

        public ShowHideGroup()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "allid", this.allid);
            XmlMarshaller.Write(_writer, "showhideaccept", this.showhideaccept);
            XmlMarshaller.Write(_writer, "showhidecomplete", this.showhidecomplete);
            XmlMarshaller.Write(_writer, "showhidefinish", this.showhidefinish);
            XmlMarshaller.Write(_writer, "showhidefail", this.showhidefail);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Absent flags stay false, and an absent allid leaves the list empty. A repeated allid
            // element appends rather than replaces, while a repeated flag overwrites the earlier
            // value.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "allid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            allid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                    case "showhideaccept":
                    {
                        this.showhideaccept = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                    case "showhidecomplete":
                    {
                        this.showhidecomplete = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                    case "showhidefinish":
                    {
                        this.showhidefinish = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                    case "showhidefail":
                    {
                        this.showhidefail = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
