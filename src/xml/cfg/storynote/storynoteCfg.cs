/*
 * Story note chapter configuration: a StoryNote reads its chapter fields plus a noteinfo list
 * whose children each become a NoteInfo, and each NoteInfo holds an item requirement and a
 * property bonus read as nested objects. Both classes follow the XmlMarshaller pattern of matching
 * child tag names in Read and writing fields in a fixed order in Write.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.storynote
{
    /// <summary>
    /// One note entry: an id, a cmd.condition.Items object and an EquipPropertyData, both read
    /// through ReadObject with full type strings.
    /// </summary>
    public class NoteInfo : XmlMarshaller
    {
        public int noteid = 0; 
        /// <summary>
        /// requireitemlist and addproperty have no initializer, so they stay null when their tags
        /// are absent; Write passes them on regardless.
        /// </summary>
        public cmd.condition.Items requireitemlist; 
        public equip.EquipPropertyData addproperty; 
        public NoteInfo() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "noteid", this.noteid);
            Write(writer, "requireitemlist", this.requireitemlist);;
            Write(writer, "addproperty", this.addproperty);;
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "noteid")
                {
                    this.noteid = ReadInt(item);
                    continue;
                }
                if (item.Name == "requireitemlist")
                {
                    this.requireitemlist = ReadObject<cmd.condition.Items>(item, "xml.cfg.cmd.condition.Items");
                    continue;
                }
                if (item.Name == "addproperty")
                {
                    this.addproperty = ReadObject<equip.EquipPropertyData>(item, "xml.cfg.equip.EquipPropertyData");
                    continue;
                }
            }
        }
    }

    public class StoryNote : XmlMarshaller
    {
        public int chapterid = 0; 
        public string chaptername = string.Empty; 
        public cmd.condition.MinLevel openlevel; 
        public string chapterbgicon = string.Empty; 
        /// <summary>
        /// Filled by Read from the children of each noteinfo element and never cleared, so repeated
        /// noteinfo tags or repeated Read calls keep appending.
        /// </summary>
        public readonly List<NoteInfo> noteinfo = new List<NoteInfo>();
        public StoryNote() {}
        public override void Write(TextWriter writer)
        {
            Write(writer, "chapterid", this.chapterid);
            Write(writer, "chaptername", this.chaptername);
            Write(writer, "openlevel", this.openlevel);;
            Write(writer, "chapterbgicon", this.chapterbgicon);
            Write(writer, "noteinfo", this.noteinfo);;
        }

        public override void Read(XmlNode element)
        {
            List<XmlNode> childlist = GetChilds(element);
            foreach (XmlNode item in childlist)
            {
                if (item.Name == "chapterid")
                {
                    this.chapterid = ReadInt(item);
                    continue;
                }
                if (item.Name == "chaptername")
                {
                    this.chaptername = ReadString(item);
                    continue;
                }
                if (item.Name == "openlevel")
                {
                    // openlevel is built as a MinLevel condition object rather than read as a
                    // plain int.
                    this.openlevel = ReadObject<cmd.condition.MinLevel>(item, "xml.cfg.cmd.condition.MinLevel");
                    continue;
                }
                if (item.Name == "chapterbgicon")
                {
                    this.chapterbgicon = ReadString(item);
                    continue;
                }
                if (item.Name == "noteinfo")
                {
                    GetChilds(item).ForEach(it => { this.noteinfo.Add(ReadObject<NoteInfo>(it, "xml.cfg.storynote.NoteInfo")); });
                    continue;
                }
            }
        }
    }
}
