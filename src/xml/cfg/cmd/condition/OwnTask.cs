/*
 * Holds a task number as a condition, written as a "taskid" element after the base output and read
 * back by name, the same layout as CompleteTask.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 拥有任务
    public class OwnTask : Condition
    {
        /// <summary>
        /// Left at 0 when "taskid" is missing; duplicates keep the last value.
        /// </summary>
        public int taskid; // 任务编号
        
        public OwnTask()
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
