/*
 * Holds a description and a list of GiftBuy entries and converts them to and from XML. Write emits
 * desc then the giftbuy list. Read fills desc and appends one GiftBuy for each child of the
 * giftbuy element. ACTIVITYLAST is a compile-time constant and is never serialized.
 */
namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class DailyGift : XmlMarshaller
    {
        
        /// <summary>
        /// string
        /// </summary>
        public string desc = string.Empty;
        
        /// <summary>
        /// List<GiftBuy>
        /// </summary>
        public readonly List<xml.cfg.operationalactivity.GiftBuy> giftbuy = new List<xml.cfg.operationalactivity.GiftBuy>();
        
        /// <summary>
        /// int
        /// </summary>
        public const int ACTIVITYLAST = 604800;
        
        public DailyGift()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "desc", this.desc);
            XmlMarshaller.Write<xml.cfg.operationalactivity.GiftBuy>(_1, "giftbuy", this.giftbuy);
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
                    case "giftbuy":
                        // Each child is read as a full GiftBuy, including its nested bonus, and
                        // appended in document order. The list is not cleared first.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.giftbuy.Add(XmlMarshaller.ReadObject<xml.cfg.operationalactivity.GiftBuy>(subsubc, "xml.cfg.operationalactivity.GiftBuy"));
                            });
                        break;
                }
            }
        }
    }
}
