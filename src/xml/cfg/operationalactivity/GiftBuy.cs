namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    
    /// <summary>
    /// Describes one purchasable gift entry with four integer fields and a MultiBonus object, and
    /// converts it to and from XML. Write emits id, vipliimit, dailylimit, price, offprice and
    /// bonus in that order. Read sets each by element name. No relation between price and offprice,
    /// and no range on the limits, is enforced here; the values are stored exactly as read.
    /// </summary>
    public class GiftBuy : XmlMarshaller
    {
        
        /// <summary>
        /// int
        /// </summary>
        public int id = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int vipliimit = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int dailylimit = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int price = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int offprice = default(int);
        
        /// <summary>
        /// MultiBonus
        /// </summary>
        public xml.cfg.cmd.action.MultiBonus bonus;
        
        public GiftBuy()
        {
        }
        
        /// <summary>
        /// The element names match the field names, including the vipliimit spelling. Any XML file
        /// must use that same spelling, or Read will skip the element.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", this.id);
            XmlMarshaller.Write(_1, "vipliimit", this.vipliimit);
            XmlMarshaller.Write(_1, "dailylimit", this.dailylimit);
            XmlMarshaller.Write(_1, "price", this.price);
            XmlMarshaller.Write(_1, "offprice", this.offprice);
            XmlMarshaller.Write(_1, "bonus", this.bonus);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(subc);
                        break;
                    case "vipliimit":
                        // An element spelled vipLimit or viplimit would not match this case,
                        // because the switch compares names exactly. vipliimit would then stay 0.
                        this.vipliimit = XmlMarshaller.ReadInt(subc);
                        break;
                    case "dailylimit":
                        this.dailylimit = XmlMarshaller.ReadInt(subc);
                        break;
                    case "price":
                        this.price = XmlMarshaller.ReadInt(subc);
                        break;
                    case "offprice":
                        this.offprice = XmlMarshaller.ReadInt(subc);
                        break;
                    case "bonus":
                        // bonus is the object ReadObject returns for this node. It stays null when
                        // the gift has no bonus element.
                        this.bonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(subc, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
