/*
 * Lottery type entry read as three ints: ltype, currencytype and item. The stored values are not
 * validated against anything.
 */
namespace cfg.lottery
{
    public sealed class LotteryType : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -328299948;

        /// <summary>
        /// 抽奖类型,1表示单抽，10表示10连抽
        /// </summary>
        public readonly int ltype;

        /// <summary>
        /// 花费的材料类型
        /// </summary>
        public readonly int currencytype;

        public readonly int item;


        public LotteryType(DataStream fs)
        {
            ltype = fs.GetInt();
            currencytype = fs.GetInt();
            // this. is not required here, because no local or parameter named item exists in this
            // constructor.
            this.item = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
