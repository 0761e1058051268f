/*
 * Holds a task number as a condition and moves it to and from XML. It writes the number as a
 * "taskid" element after the base condition's output and reads it back by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 完成任务
    public class CompleteTask : Condition
    {
        /// <summary>
        /// Stays 0 when the node has no "taskid" child, and a repeated "taskid" child leaves the
        /// last value read.
        /// </summary>
        public int taskid; // 任务编号
        
        public CompleteTask()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "taskid", taskid);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "taskid":
                        this.taskid = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
