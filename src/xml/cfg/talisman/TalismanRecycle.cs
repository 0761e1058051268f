/*
 * Carries three lists, two of RecycleExp objects and one of integers, and round-trips them through
 * XML. Write emits each list under its own element name. Read finds those elements among the
 * node's children and appends one entry per grandchild, building RecycleExp entries through
 * ReadObject and integers through ReadInt.
 */
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.talisman
{
    public class TalismanRecycle : XmlMarshaller
    {
        /// <summary>
        /// The lists are readonly, so their references stay fixed and Read can only append to them.
        /// </summary>
        public readonly List<RecycleExp> expitemid = new List<RecycleExp>();
        public readonly List<RecycleExp> qualitytalismanid = new List<RecycleExp>();
        public readonly List<int> allexpitemid = new List<int>();

        public TalismanRecycle()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "expitemid", this.expitemid);
            XmlMarshaller.Write(_writer, "qualitytalismanid", this.qualitytalismanid);
            XmlMarshaller.Write(_writer, "allexpitemid", this.allexpitemid);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Read never clears the lists, so a second Read on the same instance, or a list
            // element that appears twice, appends more entries. For example, two expitemid
            // elements with 2 and 3 children leave expitemid with 5 entries.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "expitemid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            // The second argument is the namespace-qualified name of the same
                            // class given as the type argument.
                            expitemid.Add(XmlMarshaller.ReadObject<RecycleExp>(_childNode, "xml.cfg.talisman.RecycleExp")); 
                        });
                        break;
                    }
                    case "qualitytalismanid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            qualitytalismanid.Add(XmlMarshaller.ReadObject<RecycleExp>(_childNode, "xml.cfg.talisman.RecycleExp")); 
                        });
                        break;
                    }
                    case "allexpitemid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            allexpitemid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
