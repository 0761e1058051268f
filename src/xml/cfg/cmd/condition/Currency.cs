/*
 * Pairs a currency type name with an amount, writing both as XML elements and reading them back by
 * name. Only the writer checks the type against Enums.CurrencyType.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 货币
    public class Currency : Condition
    {
        /// <summary>
        /// Keeps "NULL" when no "currencytype" element is read; Read stores any string it finds
        /// without validation.
        /// </summary>
        public string currencytype = "NULL"; // 货币类型
        public int amount; // 数量
        
        public Currency()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "currencytype", currencytype);
            // The check follows the write, so for an unrecognised type the element is already in
            // the writer when the exception is thrown, and "amount" is never written.
            if (!Enums.CurrencyType.Contains(this.currencytype))
                {
                    throw new System.Exception("CurrencyType.currencytype=" + this.currencytype + " isn't valid enum value");
                }
            XmlMarshaller.Write(writer, "amount", amount);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "currencytype":
                        this.currencytype = XmlMarshaller.ReadString(child);
                        break;
                    case "amount":
                        this.amount = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
