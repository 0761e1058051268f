/*
 * Defines three tab records, each a small set of public fields mirrored to and from XML by element
 * name. DailyEctypeTab differs from the other two: its Write checks ectypetype against
 * Enums.EctypeType and throws when the value is not contained there.
 */
namespace xml.cfg.dailyactivity
{
    // @dailyactivity:每日活动页签表
    public class DailyActivityTab : XmlMarshaller
    {
        // @@comment_order:order:排序
        // @@comment_name:name:标签名字
        // @@comment_tabindex:tabindex:标签索引
        public int order;
        public string name = string.Empty;
        public string tabindex = string.Empty;

        /// <summary>
        /// DailyActivityTab and WeekendActivityTab use the same three fields, types and element
        /// names, so XML written by one reads into the other field for field.
        /// </summary>
        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "order", this.order);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "tabindex", this.tabindex);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "order":
                        this.order = XmlMarshaller.ReadInt(_2);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_2);
                        break;
                    case "tabindex":
                        this.tabindex = XmlMarshaller.ReadString(_2);
                        break;

                }
            }
        }
    }

    // @dailyactivity:每日玩法中“副本活动”的第二个页签表
    public class DailyEctypeTab : XmlMarshaller
    {
        // @@comment_order:order:排序
        // @@comment_name:name:标签名字
        // @@comment_ectypetype:ectypetype:副本种类
        public int order;
        public string name = string.Empty;
        /// <summary>
        /// ectypetype starts as the string "NULL" rather than empty, and that is the string Write
        /// checks when the field was never set or the XML lacked it.
        /// </summary>
        public string ectypetype = "NULL";

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "order", this.order);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "ectypetype", this.ectypetype);

            // The check runs after all three elements have been handed to the writer, so for an
            // invalid value the exception is thrown with this record's elements already written.
            if (false == Enums.EctypeType.Contains(this.ectypetype))
                throw new System.Exception("EctypeType.ectypetype=" + ectypetype + " isn't valid enum value");
        }

        /// <summary>
        /// Any string is accepted for ectypetype here, so a value missing from Enums.EctypeType is
        /// stored without complaint and surfaces only when the record is written again.
        /// </summary>
        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "order":
                        this.order = XmlMarshaller.ReadInt(_2);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_2);
                        break;
                    case "ectypetype":
                        this.ectypetype = XmlMarshaller.ReadString(_2);
                        break;
                }
            }
        }
    }

    // @dailyactivity:周末活动页签表
    public class WeekendActivityTab : XmlMarshaller
    {
        // @@comment_order:order:排序
        // @@comment_name:name:标签名字
        // @@comment_tabindex:tabindex:标签索引
        public int order;
        public string name = string.Empty;
        public string tabindex = string.Empty;

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "order", this.order);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "tabindex", this.tabindex);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "order":
                        this.order = XmlMarshaller.ReadInt(_2);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_2);
                        break;
                    case "tabindex":
                        this.tabindex = XmlMarshaller.ReadString(_2);
                        break;

                }
            }
        }
    }

}
