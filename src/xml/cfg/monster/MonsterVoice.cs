/*
 * Holds one voice entry and converts it to and from XML through the XmlMarshaller helpers. Write
 * emits the id, type, the voicelist integers, the play rate and the volume pair as named elements
 * in fixed order. Read fills the fields by element name and appends one integer to voicelist for
 * each child of its element. No check ties minvolume to maxvolume or limits playrate; the values
 * are stored as read.
 */
namespace xml.cfg.monster
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class MonsterVoice : XmlMarshaller
    {
        
        /// <summary>
        /// int
        /// </summary>
        public int voiceid = default(int);
        
        /// <summary>
        /// string
        /// </summary>
        public string voicetype = string.Empty;
        
        /// <summary>
        /// List<int>
        /// </summary>
        public readonly List<int> voicelist = new List<int>();
        
        /// <summary>
        /// float
        /// </summary>
        public float playrate = default(float);
        
        /// <summary>
        /// float
        /// </summary>
        public float minvolume = default(float);
        
        /// <summary>
        /// float
        /// </summary>
        public float maxvolume = default(float);
        
        public MonsterVoice()
        {
        }
        
        /// <summary>
        /// The output order follows the field declarations, and voicelist is written as one element
        /// wrapping its integers.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "voiceid", this.voiceid);
            XmlMarshaller.Write(_1, "voicetype", this.voicetype);
            XmlMarshaller.Write<int>(_1, "voicelist", this.voicelist);
            XmlMarshaller.Write(_1, "playrate", this.playrate);
            XmlMarshaller.Write(_1, "minvolume", this.minvolume);
            XmlMarshaller.Write(_1, "maxvolume", this.maxvolume);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "voiceid":
                        this.voiceid = XmlMarshaller.ReadInt(subc);
                        break;
                    case "voicetype":
                        this.voicetype = XmlMarshaller.ReadString(subc);
                        break;
                    case "voicelist":
                        // Each child of voicelist is read as one integer and appended in document
                        // order. For example, children holding 3, 7 and 3 give a list of [3, 7,
                        // 3]: duplicates are kept. Entries are appended, so the list is not
                        // cleared when an instance is read twice.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.voicelist.Add(XmlMarshaller.ReadInt(subsubc));
                            });
                        break;
                    case "playrate":
                        this.playrate = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "minvolume":
                        this.minvolume = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "maxvolume":
                        this.maxvolume = XmlMarshaller.ReadFloat(subc);
                        break;
                }
            }
        }
    }
}
