/*
 * Describes one dialogue entry and converts it to and from XML: three string fields whose values
 * must belong to sets in Enums, plus integers and dialogue text. Write emits each element in turn,
 * and right after writing role, pos or action it checks the value against its Enums set and throws
 * if the value is not a member. Read does no such check, so any string read from XML is kept as
 * is, and only a later Write rejects it.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class DialogueInfo : XmlMarshaller
    {
        /// <summary>
        /// role, pos and action start as the literal "NULL". Whether that string passes the Enums
        /// check depends on the contents of the Enums sets.
        /// </summary>
        public string role = "NULL";
        public int npcid;
        public string pos = "NULL";
        public string dialogcontent = string.Empty;
        public string action = "NULL";
        public int voiceid;
        public int delay;
        public int dialogframetype;

        public DialogueInfo()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "role", this.role);
            // The check runs after the element is written. On a throw, the writer already holds
            // the rejected value and every element written before it, and nothing after it is
            // emitted.
            if(!Enums.EDialogueRoleType.Contains(this.role))
            {
                throw new Exception("EDialogueRoleType.role=" + this.role + " isn't valid enum value");
            }
            
            XmlMarshaller.Write(_writer, "npcid", this.npcid);
            XmlMarshaller.Write(_writer, "pos", this.pos);
            if(!Enums.EDialoguePosType.Contains( this.pos ) )
            {
                throw new Exception("EDialoguePosType.pos=" + this.pos + " isn't valid enum value");
            }
            
            XmlMarshaller.Write(_writer, "dialogcontent", this.dialogcontent);
            XmlMarshaller.Write(_writer, "action", this.action);
            if(!Enums.EDialogueActionType.Contains( this.action ) )
            {
                throw new Exception("EDialogueActionType.action=" + this.action + " isn't valid enum value");
            }
            
            XmlMarshaller.Write(_writer, "voiceid", this.voiceid);
            XmlMarshaller.Write(_writer, "delay", this.delay);
            XmlMarshaller.Write(_writer, "dialogframetype", this.dialogframetype);
        }
        #endregion

        #region Read
        /// <summary>
        /// Children are matched by exact name in any order. Unknown children are skipped, missing
        /// ones keep their "NULL", empty or zero defaults, and a repeated element overwrites the
        /// earlier value.
        /// </summary>
        public override void Read(XmlNode _node)
        {
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "role":
                    {
                        this.role = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "npcid":
                    {
                        this.npcid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "pos":
                    {
                        this.pos = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "dialogcontent":
                    {
                        this.dialogcontent = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "action":
                    {
                        this.action = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "voiceid":
                    {
                        this.voiceid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "delay":
                    {
                        this.delay = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "dialogframetype":
                    {
                        this.dialogframetype = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
