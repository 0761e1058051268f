/*
 * Defines configuration records for controllers and their activities, each mirroring its public
 * fields to and from XML through a Write and Read override. GlobalController carries shared
 * identity and timing fields plus one polymorphic Activity. IntervalController and
 * MonthlyController extend it, calling the base first in both directions and then handling their
 * own date and time fields. EctypeController stands apart: it has the same identity and timing
 * fields plus initalstatus, and no activity. Activity and Normal, its only concrete subclass here,
 * carry no fields, so their XML holds nothing of their own.
 */
namespace xml.cfg.controller
{
    // @controller:副本开关活动数据
    public abstract class Activity : XmlMarshaller
    {

        protected Activity()
        {
        }

        /// <summary>
        /// Activity has no fields, so Write emits nothing; subclasses call it first, so anything it
        /// writes comes ahead of their own elements.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
        }

        /// <summary>
        /// The switch has no cases, so this loop assigns nothing; any element under an activity
        /// node is ignored at this level.
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {

                }
            }
        }
    }

    // @ectype:副本开关
    public class EctypeController : XmlMarshaller
    {
        // @@ectypecontroller_id:id:副本编号
        // @@ectypecontroller_name:name:副本名称
        // @@comment_introcuction:introcuction:简介
        // @@owner:owner:所属文档
        public int id;
        public string name = string.Empty;
        public string introcuction = string.Empty;
        public string owner = string.Empty;

        // @@ectypecontroller_initalstatus:initalstatus:如果为true，系统开始时，不会主动去开启副本。否则系统开始时，会主动去开启副本（改变量活动，用于副本不同开启模式切换使用）。
        // @@ectypecontroller_duration:duration:如果为大于0的数值，副本开启多久之后，会主动加闭副本。否则系统一直不会主动关闭（活动开启时，预期开启外，不应使用此字段）
        // @@ectypecontroller_waitbeforeopen:waitbeforeopen:副本开启之前等候时间，单为秒
        // @@ectypecontroller_waitbeforeclose:waitbeforeclose:副本关闭之前等候时间，单为秒
        public bool initalstatus;
        /// <summary>
        /// duration is a float read with ReadFloat, while both waits are ints read with ReadInt;
        /// keep each reader paired with its field type when changing either.
        /// </summary>
        public float duration;
        public int waitbeforeopen;
        public int waitbeforeclose;

        public EctypeController()
        {
        }

        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", this.id);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "introcuction", this.introcuction);
            XmlMarshaller.Write(_1, "owner", this.owner);
            XmlMarshaller.Write(_1, "initalstatus", this.initalstatus);
            XmlMarshaller.Write(_1, "duration", this.duration);
            XmlMarshaller.Write(_1, "waitbeforeopen", this.waitbeforeopen);
            XmlMarshaller.Write(_1, "waitbeforeclose", this.waitbeforeclose);
        }

        /// <summary>
        /// Example: a new instance read from a node with no children keeps id 0, empty strings,
        /// initalstatus false and zero duration and waits.
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_2);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_2);
                        break;
                    case "introcuction":
                        this.introcuction = XmlMarshaller.ReadString(_2);
                        break;
                    case "owner":
                        this.owner = XmlMarshaller.ReadString(_2);
                        break;
                    case "initalstatus":
                        this.initalstatus = XmlMarshaller.ReadBool(_2);
                        break;
                    case "duration":
                        this.duration = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "waitbeforeopen":
                        this.waitbeforeopen = XmlMarshaller.ReadInt(_2);
                        break;
                    case "waitbeforeclose":
                        this.waitbeforeclose = XmlMarshaller.ReadInt(_2);
                        break;

                }
            }
        }
    }

    // @ectype:副本开关
    public abstract class GlobalController : XmlMarshaller
    {
        // @@ectypecontroller_id:id:副本编号
        // @@ectypecontroller_name:name:副本名称
        // @@comment_introcuction:introcuction:简介
        // @@owner:owner:所属文档
        public int id;
        public string name = string.Empty;
        public string introcuction = string.Empty;
        public string owner = string.Empty;

        // @@ectypecontroller_duration:duration:如果为大于0的数值，副本开启多久之后，会主动加闭副本。否则系统一直不会主动关闭（活动开启时，预期开启外，不应使用此字段）
        // @@ectypecontroller_waitbeforeopen:waitbeforeopen:副本开启之前等候时间，单为秒
        // @@ectypecontroller_waitbeforeclose:waitbeforeclose:副本关闭之前等候时间，单为秒
        public float duration;
        public int waitbeforeopen;
        public int waitbeforeclose;

        // @@ectypecontroller_activity:activity:副本开关活动配置数据
        public Activity activity;

        protected GlobalController()
        {
        }

        /// <summary>
        /// Writes the shared fields and then the activity object as one nested element; subclasses
        /// call this first, so their own fields always follow the activity element.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", this.id);
            XmlMarshaller.Write(_1, "name", this.name);
            XmlMarshaller.Write(_1, "introcuction", this.introcuction);
            XmlMarshaller.Write(_1, "owner", this.owner);
            XmlMarshaller.Write(_1, "duration", this.duration);
            XmlMarshaller.Write(_1, "waitbeforeopen", this.waitbeforeopen);
            XmlMarshaller.Write(_1, "waitbeforeclose", this.waitbeforeclose);

            // activity is only assigned in Read when that child exists, and it has no initializer,
            // so it can still be null here; it is passed to Write as it is.
            XmlMarshaller.Write(_1, "activity", this.activity);
        }

        /// <summary>
        /// Both derived controllers call this before their own loops. Children named hour, minute,
        /// day and so on match no case here and are skipped, and the derived loop in turn skips the
        /// names handled here.
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_2);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_2);
                        break;
                    case "introcuction":
                        this.introcuction = XmlMarshaller.ReadString(_2);
                        break;
                    case "owner":
                        this.owner = XmlMarshaller.ReadString(_2);
                        break;
                    case "duration":
                        this.duration = XmlMarshaller.ReadFloat(_2);
                        break;
                    case "waitbeforeopen":
                        this.waitbeforeopen = XmlMarshaller.ReadInt(_2);
                        break;
                    case "waitbeforeclose":
                        this.waitbeforeclose = XmlMarshaller.ReadInt(_2);
                        break;

                    case "activity":
                        // ReadDynamicObject is given only a namespace, not a concrete type name,
                        // because Activity is abstract and cannot itself be created; the object
                        // built has to be a concrete subclass such as Normal.
                        this.activity = XmlMarshaller.ReadDynamicObject<xml.cfg.controller.Activity>(_2, "xml.cfg.controller");
                        break;
                }
            }
        }
    }

    //  @controller:间隔开启的范围活动管理器
    public class IntervalController : GlobalController
    {
        // @@controller_hour:hour:小时
        // @@controller_minute:minute:分钟
        // @@interval_controller_year:year:年
        // @@interval_controller_month:month:月
        // @@interval_controller_day:day:日期
        // @@interval_controller_intervaldays:intervaldays:间隔天数
        public int hour;
        public int minute;
        public int year;
        public int month;
        public int day;
        public int intervaldays;

        public IntervalController()
        {
        }

        /// <summary>
        /// Writes the GlobalController part, including the activity element, then the six date and
        /// time fields; none is range-checked, so for example a month of 13 is written as given.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "hour", this.hour);
            XmlMarshaller.Write(_1, "minute", this.minute);
            XmlMarshaller.Write(_1, "year", this.year);
            XmlMarshaller.Write(_1, "month", this.month);
            XmlMarshaller.Write(_1, "day", this.day);
            XmlMarshaller.Write(_1, "intervaldays", this.intervaldays);
        }

        /// <summary>
        /// Example: for a node with children id and hour, base.Read sets id and skips hour, then
        /// the loop below sets hour and skips id, so each child is applied once across the two
        /// passes.
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "hour":
                        this.hour = XmlMarshaller.ReadInt(_2);
                        break;
                    case "minute":
                        this.minute = XmlMarshaller.ReadInt(_2);
                        break;
                    case "year":
                        this.year = XmlMarshaller.ReadInt(_2);
                        break;
                    case "month":
                        this.month = XmlMarshaller.ReadInt(_2);
                        break;
                    case "day":
                        this.day = XmlMarshaller.ReadInt(_2);
                        break;
                    case "intervaldays":
                        this.intervaldays = XmlMarshaller.ReadInt(_2);
                        break;

                }
            }
        }
    }

    //  @controller:每月期间开启的特定范围活动管理器
    public class MonthlyController : GlobalController
    {
        // @@controller_day:day:天数
        // @@controller_hour:hour:小时
        // @@controller_minute:minute:分钟
        public int day;
        public int hour;
        public int minute;

        public MonthlyController()
        {
        }

        /// <summary>
        /// Same layering as IntervalController but with only day, hour and minute; both classes use
        /// these element names, each reads them into its own fields, and GlobalController handles
        /// none of them.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "day", this.day);
            XmlMarshaller.Write(_1, "hour", this.hour);
            XmlMarshaller.Write(_1, "minute", this.minute);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "day":
                        this.day = XmlMarshaller.ReadInt(_2);
                        break;
                    case "hour":
                        this.hour = XmlMarshaller.ReadInt(_2);
                        break;
                    case "minute":
                        this.minute = XmlMarshaller.ReadInt(_2);
                        break;

                }
            }
        }
    }

    // @controller:普通的副本开关
    public class Normal : xml.cfg.controller.Activity
    {

        public Normal()
        {
        }

        /// <summary>
        /// Writes only what Activity writes, which is nothing, so a Normal activity serializes with
        /// no child elements of its own.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
        }

        /// <summary>
        /// Both the base loop and this one have empty switches, so reading a Normal changes no
        /// state; any children under its node are walked twice and ignored.
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {

                }
            }
        }
    }

}
