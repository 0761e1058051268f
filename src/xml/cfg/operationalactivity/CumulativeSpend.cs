/*
 * Holds a description and a list of SpendExchage entries and converts them to and from XML. Write
 * emits desc then the list. Read fills desc and appends one SpendExchage for each child of the
 * spendexchange element. ACTIVITYLAST is a compile-time constant, so it is not part of the XML.
 */
namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class CumulativeSpend : XmlMarshaller
    {
        
        /// <summary>
        /// string
        /// </summary>
        public string desc = string.Empty;
        
        /// <summary>
        /// List<SpendExchage>
        /// </summary>
        public readonly List<xml.cfg.operationalactivity.SpendExchage> spendexchange = new List<xml.cfg.operationalactivity.SpendExchage>();
        
        /// <summary>
        /// int
        /// </summary>
        public const int ACTIVITYLAST = 604800;
        
        public CumulativeSpend()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "desc", this.desc);
            XmlMarshaller.Write<xml.cfg.operationalactivity.SpendExchage>(_1, "spendexchange", this.spendexchange);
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
                    case "spendexchange":
                        // Each child is read through ReadObject as a SpendExchage and appended in
                        // document order. The element name is spendexchange while the type is
                        // spelled SpendExchage; both spellings are used as they stand.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.spendexchange.Add(XmlMarshaller.ReadObject<xml.cfg.operationalactivity.SpendExchage>(subsubc, "xml.cfg.operationalactivity.SpendExchage"));
                            });
                        break;
                }
            }
        }
    }
}
