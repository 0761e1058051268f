/*
 * Display strings for one exchange line: desc, detailtexture and currencyicon, read as three
 * strings in that order. LotteryTexture stores these under int keys.
 */
namespace cfg.lottery
{
    /// <summary>
    /// 线条的贴图
    /// </summary>
    public sealed class LotteryTextureDetail : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1440138382;

        /// <summary>
        /// 兑换文字显示
        /// </summary>
        public readonly string desc;

        /// <summary>
        /// 道具兑换机的图片
        /// </summary>
        public readonly string detailtexture;

        /// <summary>
        /// 心如灵玉图标，左边显示的图标
        /// </summary>
        public readonly string currencyicon;


        /// <summary>
        /// Changing this read order swaps the texts between fields without any error.
        /// </summary>
        public LotteryTextureDetail(DataStream fs)
        {
            desc = fs.GetString();
            detailtexture = fs.GetString();
            currencyicon = fs.GetString();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
