/*
 * Holds a description and a list of ItemExchange entries and converts them to and from XML. Write
 * emits desc then the list. Read fills desc and appends one ItemExchange for each child of the
 * itemexchange element. ACTIVITYLAST is a compile-time constant, so it is never written or read.
 */
namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class CollectCharactor : XmlMarshaller
    {
        
        /// <summary>
        /// string
        /// </summary>
        public string desc = string.Empty;
        
        /// <summary>
        /// List<ItemExchange>
        /// </summary>
        public readonly List<xml.cfg.operationalactivity.ItemExchange> itemexchange = new List<xml.cfg.operationalactivity.ItemExchange>();
        
        /// <summary>
        /// int
        /// </summary>
        public const int ACTIVITYLAST = 604800;
        
        public CollectCharactor()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "desc", this.desc);
            XmlMarshaller.Write<xml.cfg.operationalactivity.ItemExchange>(_1, "itemexchange", this.itemexchange);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "desc":
                        this.desc = XmlMarshaller.ReadString(subc);
                        break;
                    case "itemexchange":
                        // Each child is read through ReadObject as a full ItemExchange, with its
                        // own fields, needitems list and bonus, and appended in document order. An
                        // empty itemexchange element adds no entries.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.itemexchange.Add(XmlMarshaller.ReadObject<xml.cfg.operationalactivity.ItemExchange>(subsubc, "xml.cfg.operationalactivity.ItemExchange"));
                            });
                        break;
                }
            }
        }
    }
}
