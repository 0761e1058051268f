namespace cfg.mail
{
    /// <summary>
    /// 邮件
    /// </summary>
    public sealed class Mail : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 92622500;

        /// <summary>
        /// 邮件模板id(玩法按照功能规划，1-99 为系统功能号保留，具体需要详细规划)
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 邮件来源(SenderType),0 表示系统邮件，1表示宗派邮件
        /// </summary>
        public readonly int sender;

        /// <summary>
        /// 邮件标题模板
        /// </summary>
        public readonly string title;

        /// <summary>
        /// 邮件内容模板
        /// </summary>
        public readonly string content;


        /// <summary>
        /// Two ints, then the title and content strings.
        /// </summary>
        public Mail(DataStream fs)
        {
            id = fs.GetInt();
            sender = fs.GetInt();
            title = fs.GetString();
            content = fs.GetString();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
