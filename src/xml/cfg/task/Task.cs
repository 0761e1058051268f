/*
 * Represents one task and converts the whole tree to and from XML: an integer id, a file path
 * string and five nested section objects (basic, accept, failed, complete and reward). Write emits
 * the id and path, then hands each section object to XmlMarshaller.Write. Read dispatches on child
 * names and builds each section with ReadObject, passing the section's namespace-qualified class
 * name alongside the type argument.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class Task : XmlMarshaller
    {
        public int id;
        public string filepath = string.Empty;
        /// <summary>
        /// The five section fields stay null until Read finds their elements, because the
        /// constructor creates none. A Task read from XML without a failed element therefore has
        /// null in failed.
        /// </summary>
        public TaskBase basic;
        public TaskAccept accept;
        public TaskFailed failed;
        public TaskComplete complete;
        public TaskReward reward;

        public Task()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "id", this.id);
            XmlMarshaller.Write(_writer, "filepath", this.filepath);
            XmlMarshaller.Write(_writer, "basic", this.basic);
            XmlMarshaller.Write(_writer, "accept", this.accept);
            XmlMarshaller.Write(_writer, "failed", this.failed);
            XmlMarshaller.Write(_writer, "complete", this.complete);
            XmlMarshaller.Write(_writer, "reward", this.reward);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Sections may appear in any order. A repeated section element replaces the object
            // built from the earlier one rather than merging into it.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "id":
                    {
                        this.id = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "filepath":
                    {
                        this.filepath = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "basic":
                    {
                        this.basic = XmlMarshaller.ReadObject<TaskBase>(xnode, "xml.cfg.task.TaskBase");
                        break;
                    }
                    case "accept":
                    {
                        this.accept = XmlMarshaller.ReadObject<TaskAccept>(xnode, "xml.cfg.task.TaskAccept");
                        break;
                    }
                    case "failed":
                    {
                        this.failed = XmlMarshaller.ReadObject<TaskFailed>(xnode, "xml.cfg.task.TaskFailed");
                        break;
                    }
                    case "complete":
                    {
                        this.complete = XmlMarshaller.ReadObject<TaskComplete>(xnode, "xml.cfg.task.TaskComplete");
                        break;
                    }
                    case "reward":
                    {
                        this.reward = XmlMarshaller.ReadObject<TaskReward>(xnode, "xml.cfg.task.TaskReward");
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
