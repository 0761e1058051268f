namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    /// <summary>
    /// Describes one exchange entry, with an id, daily and total limits, a list of required item
    /// ids and a MultiBonus reward, and converts it to and from XML. Write emits the fields in
    /// declaration order. Read sets the scalars and bonus by element name and appends to needitems
    /// from that element's children. dailylimit and totallimit are not compared with each other
    /// here.
    /// </summary>
    public class ItemExchange : XmlMarshaller
    {
        
        /// <summary>
        /// int
        /// </summary>
        public int id = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int dailylimit = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int totallimit = default(int);
        
        /// <summary>
        /// List<int>
        /// </summary>
        public readonly List<int> needitems = new List<int>();
        
        /// <summary>
        /// MultiBonus
        /// </summary>
        public xml.cfg.cmd.action.MultiBonus bonus;
        
        public ItemExchange()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", this.id);
            XmlMarshaller.Write(_1, "dailylimit", this.dailylimit);
            XmlMarshaller.Write(_1, "totallimit", this.totallimit);
            // needitems is written as one element wrapping its integers, with int as the generic
            // argument.
            XmlMarshaller.Write<int>(_1, "needitems", this.needitems);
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
                    case "dailylimit":
                        this.dailylimit = XmlMarshaller.ReadInt(subc);
                        break;
                    case "totallimit":
                        this.totallimit = XmlMarshaller.ReadInt(subc);
                        break;
                    case "needitems":
                        // Each child becomes one item id, in document order. For example, children
                        // holding 5, 5 and 9 give [5, 5, 9]; repeats are kept, not merged into
                        // counts. Appending means a second Read into the same instance adds after
                        // the earlier ids.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.needitems.Add(XmlMarshaller.ReadInt(subsubc));
                            });
                        break;
                    case "bonus":
                        // bonus is replaced by the object ReadObject returns for this node. It
                        // stays null when the element is missing.
                        this.bonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(subc, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
