/*
 * Sound-playing effect settings on top of Action: Write appends type, subid and path after
 * Action's elements, and Read lets Action take its elements before matching these three by name.
 */
namespace xml.cfg.commoneffect
{
    // @commoneffect:播放声音
    public class SoundEffect : Action
    {
        // @@comment_type:type:播放的声音类型
        // @@comment_subid:subid:情绪或风格或发音的类型
        // @@comment_path:path:通用版形对应音频路径
        public int type;
        public int subid;
        public string path = string.Empty;

        override public void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "type", this.type);
            XmlMarshaller.Write(_1, "subid", this.subid);
            XmlMarshaller.Write(_1, "path", this.path);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                // Unmatched names are skipped; an absent path stays empty and absent numbers stay
                // 0.
                switch (_2.Name)
                {
                    case "type":
                        this.type = XmlMarshaller.ReadInt(_2);
                        break;
                    case "subid":
                        this.subid = XmlMarshaller.ReadInt(_2);
                        break;
                    case "path":
                        // The path text is kept exactly, including any surrounding whitespace.
                        this.path = XmlMarshaller.ReadString(_2);
                        break;

                }
            }
        }
    }
}
