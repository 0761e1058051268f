/*
 * Mail limits kept as compile-time constants. The constructor reads nothing from the stream.
 */
namespace cfg.mail
{
    public sealed class Consts : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1457293539;


        /// <summary>
        /// 服务允许的最大邮件上限
        /// </summary>
        public const int MAX_MAIL_NUM = 20;

        /// <summary>
        /// 服务有附件邮件的有效时间
        /// </summary>
        public const int ACCESSORY_MAIL_EXPIRE_TIME = 30 * 24 * 3600;

        /// <summary>
        /// 服务无附件邮件的有效时间
        /// </summary>
        public const int NO_ACCESSORY_MAIL_EXPIRE_TIME = 7 * 24 * 3600;

        /// <summary>
        /// 游戏邮件MailID
        /// </summary>
        public const int GM_MAIL_ID = 1;


        /// <summary>
        /// MAIL expiry values are products: 30 × 24 × 3600 = 2592000 and 7 × 24 × 3600 = 604800,
        /// which are 30 and 7 days when counted in seconds.
        /// </summary>
        public Consts(DataStream fs)
        {
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
