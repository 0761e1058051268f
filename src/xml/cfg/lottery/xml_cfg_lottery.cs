/*
 * Defines lottery, exchange and lottery-display configuration records that serialize to and from
 * XML through XmlMarshaller. Each Write emits its elements in a fixed order and checks enum-backed
 * strings against an Enums set right after writing them. Each Read walks the node's children and
 * assigns fields by element name, skipping unknown names. GradeExchange nests a list of Exchange
 * records and LotteryTexture a string-keyed map of LotteryTextureDetail records, each entry read
 * through ReadObject with its full type name. Both collections are created once per instance and
 * Read only ever adds to them.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.IO;
using xml.cfg.cmd.other;

namespace xml.cfg.lottery
{
    /// <summary>
    /// One exchange offer: an id, the Item action handed out, a Currency condition to pay, a
    /// DayLimit condition and a description. None of its fields are validated during Write.
    /// </summary>
    public class Exchange: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public int id;
        /// <summary>
        /// The three cmd objects stay null until Read meets their elements, and Write passes them
        /// on as they are.
        /// </summary>
        public xml.cfg.cmd.action.Item item;
        public xml.cfg.cmd.condition.Currency requirecurrency;
        public xml.cfg.cmd.condition.DayLimit daylimit;
        public string desc = String.Empty;

        public Exchange()
        {
        }

        /// <summary>
        /// Elements go out in field order; Read accepts them in any order because it dispatches on
        /// the element name.
        /// </summary>
        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "id", this.id);
            XmlMarshaller.Write(writer, "item", this.item);
            XmlMarshaller.Write(writer, "requirecurrency", this.requirecurrency);
            XmlMarshaller.Write(writer, "daylimit", this.daylimit);
            XmlMarshaller.Write(writer, "desc", this.desc);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "id":
                    {
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "item":
                    {
                        this.item = XmlMarshaller.ReadObject<xml.cfg.cmd.action.Item>(child, "xml.cfg.cmd.action.Item");
                        break;
                    }
                    case "requirecurrency":
                    {
                        this.requirecurrency = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Currency>(child, "xml.cfg.cmd.condition.Currency");
                        break;
                    }
                    case "daylimit":
                    {
                        this.daylimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.DayLimit>(child, "xml.cfg.cmd.condition.DayLimit");
                        break;
                    }
                    case "desc":
                    {
                        this.desc = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.lottery
{
    /// <summary>
    /// Groups Exchange offers under a cost and a currency type. cost is checked against
    /// Enums.PickType, the same set LotteryType uses for ltype.
    /// </summary>
    public class GradeExchange: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public string cost = "NULL";
        public string currencytype = "NULL";
        /// <summary>
        /// readonly fixes only the reference. Read appends to this list and never clears it, so
        /// calling Read twice on one instance leaves every entry in the list twice.
        /// </summary>
        public readonly List<Exchange> exchangelist = new List<Exchange>();

        public GradeExchange()
        {
        }

        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "cost", this.cost);
            // cost is validated before currencytype is written, so an invalid cost stops Write
            // with only cost emitted by this class.
            if(!Enums.PickType.Contains(this.cost))
            {
                throw new Exception("PickType.cost=" + this.cost + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "currencytype", this.currencytype);
            if(!Enums.CurrencyType.Contains(this.currencytype))
            {
                throw new Exception("CurrencyType.currencytype=" + this.currencytype + " isn't valid enum value");
            }
            // The whole list is written as one exchangelist element through the generic overload
            // typed on Exchange.
            XmlMarshaller.Write<Exchange>(writer, "exchangelist", this.exchangelist);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "cost":
                    {
                        this.cost = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "currencytype":
                    {
                        this.currencytype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "exchangelist":
                    {
                        // Each child of exchangelist becomes one Exchange, whatever that child's
                        // element name. Entries are added in the order GetChilds returns them, and
                        // several exchangelist elements all feed the same list.
                        XmlMarshaller.GetChilds(child).ForEach((XmlNode entry) =>
                        {
                            // The type name given is this namespace's own Exchange class, while
                            // the other fields name classes under xml.cfg.cmd.
                            this.exchangelist.Add(XmlMarshaller.ReadObject<Exchange>(entry, "xml.cfg.lottery.Exchange"));
                        });
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.lottery
{
    /// <summary>
    /// One lottery draw definition: an id, Currency and Item conditions to pay, a DayLimit as
    /// refreshtimes, a CoolDown as refreshinterval, a Currency action received, a lottery type and
    /// a MultiBonus prize list. lottertype is the only field validated.
    /// </summary>
    public class Lottery: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public int id;
        public xml.cfg.cmd.condition.Currency requirecurrency;
        public xml.cfg.cmd.condition.Item requireitem;
        public xml.cfg.cmd.condition.DayLimit refreshtimes;
        public xml.cfg.cmd.condition.CoolDown refreshinterval;
        /// <summary>
        /// Here recievedcurrency is a Currency action object, while LotteryTexture uses the same
        /// element name for a string checked against Enums.CurrencyType, so the two elements do not
        /// share a format.
        /// </summary>
        public xml.cfg.cmd.action.Currency recievedcurrency;
        public string lottertype = "NULL";
        public xml.cfg.cmd.action.MultiBonus bonuslist;

        public Lottery()
        {
        }

        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "id", this.id);
            XmlMarshaller.Write(writer, "requirecurrency", this.requirecurrency);
            XmlMarshaller.Write(writer, "requireitem", this.requireitem);
            XmlMarshaller.Write(writer, "refreshtimes", this.refreshtimes);
            XmlMarshaller.Write(writer, "refreshinterval", this.refreshinterval);
            XmlMarshaller.Write(writer, "recievedcurrency", this.recievedcurrency);
            XmlMarshaller.Write(writer, "lottertype", this.lottertype);
            // The Enums.LotterType check sits between lottertype and bonuslist, so on failure
            // every element except bonuslist has been written.
            if(!Enums.LotterType.Contains(this.lottertype))
            {
                throw new Exception("LotterType.lottertype=" + this.lottertype + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "bonuslist", this.bonuslist);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "id":
                    {
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    }
                    case "requirecurrency":
                    {
                        this.requirecurrency = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Currency>(child, "xml.cfg.cmd.condition.Currency");
                        break;
                    }
                    case "requireitem":
                    {
                        this.requireitem = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Item>(child, "xml.cfg.cmd.condition.Item");
                        break;
                    }
                    case "refreshtimes":
                    {
                        // refreshtimes is read as a DayLimit condition and refreshinterval below
                        // as a CoolDown; the element names alone do not show which type each one
                        // expects.
                        this.refreshtimes = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.DayLimit>(child, "xml.cfg.cmd.condition.DayLimit");
                        break;
                    }
                    case "refreshinterval":
                    {
                        this.refreshinterval = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.CoolDown>(child, "xml.cfg.cmd.condition.CoolDown");
                        break;
                    }
                    case "recievedcurrency":
                    {
                        this.recievedcurrency = XmlMarshaller.ReadObject<xml.cfg.cmd.action.Currency>(child, "xml.cfg.cmd.action.Currency");
                        break;
                    }
                    case "lottertype":
                    {
                        this.lottertype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "bonuslist":
                    {
                        this.bonuslist = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(child, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.lottery
{
    /// <summary>
    /// Display settings for a lottery: an enum-backed currency name, several image strings and a
    /// map of per-key LotteryTextureDetail entries.
    /// </summary>
    public class LotteryTexture: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public string recievedcurrency = "NULL";
        public string name = String.Empty;
        public string recievedwholecardbgicon = String.Empty;
        public string requireitemicon = String.Empty;
        public string exchangeicon = String.Empty;
        public string maintexture = String.Empty;
        /// <summary>
        /// Read fills this with Dictionary.Add. A repeated key in the XML throws ArgumentException,
        /// and so does a second Read on the same instance as soon as it meets a key already
        /// present.
        /// </summary>
        public readonly Dictionary<string, LotteryTextureDetail> texturedetail = new Dictionary<string, LotteryTextureDetail>();

        public LotteryTexture()
        {
        }

        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "recievedcurrency", this.recievedcurrency);
            // recievedcurrency must be in Enums.CurrencyType; on failure the name, icon and
            // texturedetail elements are never written.
            if(!Enums.CurrencyType.Contains(this.recievedcurrency))
            {
                throw new Exception("CurrencyType.recievedcurrency=" + this.recievedcurrency + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "name", this.name);
            XmlMarshaller.Write(writer, "recievedwholecardbgicon", this.recievedwholecardbgicon);
            XmlMarshaller.Write(writer, "requireitemicon", this.requireitemicon);
            XmlMarshaller.Write(writer, "exchangeicon", this.exchangeicon);
            XmlMarshaller.Write(writer, "maintexture", this.maintexture);
            // The map goes out through the two-type generic Write overload, which takes both the
            // key type and the value type.
            XmlMarshaller.Write<string, LotteryTextureDetail>(writer, "texturedetail", this.texturedetail);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "recievedcurrency":
                    {
                        this.recievedcurrency = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "name":
                    {
                        this.name = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "recievedwholecardbgicon":
                    {
                        this.recievedwholecardbgicon = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "requireitemicon":
                    {
                        this.requireitemicon = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "exchangeicon":
                    {
                        this.exchangeicon = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "maintexture":
                    {
                        this.maintexture = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "texturedetail":
                    {
                        XmlMarshaller.GetChilds(child).ForEach((XmlNode entry) =>
                        {
                            // Each entry must give GetOnlyChild a key element, read as a string,
                            // and a value element, read as a LotteryTextureDetail; the pair is
                            // then added under that key.
                            this.texturedetail.Add(XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(entry, "key")), XmlMarshaller.ReadObject<LotteryTextureDetail>(XmlMarshaller.GetOnlyChild(entry, "value"), "xml.cfg.lottery.LotteryTextureDetail"));
                        });
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.lottery
{
    /// <summary>
    /// Holds three strings for one texturedetail entry; they start empty and none are validated.
    /// </summary>
    public class LotteryTextureDetail: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public string desc = String.Empty;
        public string detailtexture = String.Empty;
        public string currencyicon = String.Empty;

        public LotteryTextureDetail()
        {
        }

        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "desc", this.desc);
            XmlMarshaller.Write(writer, "detailtexture", this.detailtexture);
            XmlMarshaller.Write(writer, "currencyicon", this.currencyicon);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "desc":
                    {
                        this.desc = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "detailtexture":
                    {
                        this.detailtexture = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "currencyicon":
                    {
                        this.currencyicon = XmlMarshaller.ReadString(child);
                        break;
                    }
                }
            }
        }
    }
}
namespace xml.cfg.lottery
{
    /// <summary>
    /// Ties a pick type and a currency type to an integer item id. Both strings are validated
    /// during Write, ltype first, so an invalid ltype throws before currencytype is written.
    /// </summary>
    public class LotteryType: XmlMarshaller
    {
        private static Dictionary<string, int> keyMap;

        public string ltype = "NULL";
        public string currencytype = "NULL";
        /// <summary>
        /// item is a plain int here, unlike Exchange.item, which is an Item action object.
        /// </summary>
        public int item;

        public LotteryType()
        {
        }

        public override void Write(TextWriter writer)
        {
            XmlMarshaller.Write(writer, "ltype", this.ltype);
            if(!Enums.PickType.Contains(this.ltype))
            {
                throw new Exception("PickType.ltype=" + this.ltype + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "currencytype", this.currencytype);
            if(!Enums.CurrencyType.Contains(this.currencytype))
            {
                throw new Exception("CurrencyType.currencytype=" + this.currencytype + " isn't valid enum value");
            }
            XmlMarshaller.Write(writer, "item", this.item);
        }

        public override void Read(XmlNode node)
        {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node))
            {
                switch(child.Name)
                {
                    case "ltype":
                    {
                        this.ltype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "currencytype":
                    {
                        this.currencytype = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "item":
                    {
                        this.item = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
