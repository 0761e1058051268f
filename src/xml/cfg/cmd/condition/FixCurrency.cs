/*
 * Abstract base for conditions that carry only an integer "amount". It writes the amount after the
 * Condition output and reads it back, so its subclasses need no field of their own.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 固定货币
    public abstract class FixCurrency : Condition
    {
        /// <summary>
        /// Left at 0 if the node lacks "amount"; a repeated "amount" keeps the last value.
        /// </summary>
        public int amount; // 数量
        
        protected FixCurrency()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "amount", amount);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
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
