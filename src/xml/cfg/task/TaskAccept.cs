/*
 * Holds the accept section of a Task and converts it to and from XML: four integer lists, one
 * ItemInfo list, nine integer settings and one boolean. Write emits the elements in its own fixed
 * order, which interleaves lists and scalars and differs from the declaration order, while Read
 * matches children by name in any order. Each list element contributes one entry per child,
 * integers for the int lists and ItemInfo objects built through ReadObject for acceptrewarditem.
 * Each scalar element sets its field directly.
 */
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.task
{
    public class TaskAccept : XmlMarshaller
    {
        /// <summary>
        /// The lists are readonly references that Read only appends to. Reading into an instance
        /// that already holds entries keeps the old entries ahead of the new ones.
        /// </summary>
        public readonly List<int> pretaskid = new List<int>();
        public readonly List<int> mutextaskid = new List<int>();
        public readonly List<int> titleid = new List<int>();
        public readonly List<ItemInfo> acceptrewarditem = new List<ItemInfo>();
        public readonly List<int> professionid = new List<int>();
        public int mode;
        public int npcid;
        /// <summary>
        /// A plain flag carried next to pretaskid. This class only stores and serializes it and
        /// does not evaluate it against the list.
        /// </summary>
        public bool finishanyonepretask;
        public int week;
        /// <summary>
        /// The role and faction level bounds are separate integers, with no check that min does not
        /// exceed max. Missing elements leave them at 0, so XML giving only rolelevelmin 10 keeps
        /// rolelevelmax at 0.
        /// </summary>
        public int rolelevelmin;
        public int rolelevelmax;
        public int factionlevelmin;
        public int factionlevelmax;
        public int prestigetype;
        public int prestige;

        public TaskAccept()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            // Elements come out in this order rather than declaration order, with mode and npcid
            // first and professionid last. Read here matches by name, so reordering these lines
            // does not affect reading the output back through it.
            XmlMarshaller.Write(_writer, "mode", this.mode);
            XmlMarshaller.Write(_writer, "npcid", this.npcid);
            XmlMarshaller.Write(_writer, "pretaskid", this.pretaskid);
            XmlMarshaller.Write(_writer, "mutextaskid", this.mutextaskid);
            XmlMarshaller.Write(_writer, "finishanyonepretask", this.finishanyonepretask);
            XmlMarshaller.Write(_writer, "titleid", this.titleid);
            XmlMarshaller.Write(_writer, "acceptrewarditem", this.acceptrewarditem);
            XmlMarshaller.Write(_writer, "week", this.week);
            XmlMarshaller.Write(_writer, "rolelevelmin", this.rolelevelmin);
            XmlMarshaller.Write(_writer, "rolelevelmax", this.rolelevelmax);
            XmlMarshaller.Write(_writer, "factionlevelmin", this.factionlevelmin);
            XmlMarshaller.Write(_writer, "factionlevelmax", this.factionlevelmax);
            XmlMarshaller.Write(_writer, "prestigetype", this.prestigetype);
            XmlMarshaller.Write(_writer, "prestige", this.prestige);
            XmlMarshaller.Write(_writer, "professionid", this.professionid);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Unknown children are skipped. Repeated scalar elements overwrite, while repeated
            // list elements append, so two pretaskid elements with 1 and 2 children give three
            // entries in pretaskid.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "mode":
                    {
                        this.mode = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "npcid":
                    {
                        this.npcid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "pretaskid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            pretaskid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                    case "mutextaskid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            mutextaskid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                    case "finishanyonepretask":
                    {
                        this.finishanyonepretask = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                    case "titleid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            titleid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                    case "acceptrewarditem":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            // Each acceptrewarditem child becomes a separate ItemInfo, built
                            // through ReadObject with the ItemInfo class's namespace-qualified
                            // name.
                            acceptrewarditem.Add(XmlMarshaller.ReadObject<ItemInfo>(_childNode, "xml.cfg.task.ItemInfo")); 
                        });
                        break;
                    }
                    case "week":
                    {
                        this.week = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "rolelevelmin":
                    {
                        this.rolelevelmin = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "rolelevelmax":
                    {
                        this.rolelevelmax = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "factionlevelmin":
                    {
                        this.factionlevelmin = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "factionlevelmax":
                    {
                        this.factionlevelmax = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "prestigetype":
                    {
                        this.prestigetype = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "prestige":
                    {
                        this.prestige = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "professionid":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            professionid.Add(XmlMarshaller.ReadInt(_childNode)); 
                        });
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
