/*
 * Holds a list of conditions. Each child of "conditions" is read through
 * ReadDynamicObject<Condition> with the namespace name, and the list is written back under
 * "conditions".
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // 同类条件多次使用
    public class MultiCondition : Condition
    {
        /// <summary>
        /// Typed as List&lt;Condition&gt;, so it can hold any Condition subclass, including another
        /// MultiCondition, which gives nested lists. Read appends and never clears it.
        /// </summary>
        public readonly List<Condition> conditions = new List<Condition>();
        
        public MultiCondition()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "conditions", conditions);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "conditions":
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.conditions.Add(XmlMarshaller.ReadDynamicObject<Condition>(childChild, "xml.cfg.cmd.condition"));
                        });
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
