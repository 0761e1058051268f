/*
 * UI texture set for a lottery activity. Five strings and one int are read first. Then a count of
 * keyed LotteryTextureDetail entries fills texturedetail, each entry being an int key followed by
 * the detail's three strings.
 */
using System.Collections.Generic;

namespace cfg.lottery
{
    /// <summary>
    /// 抽奖活动的贴图
    /// </summary>
    public sealed class LotteryTexture : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1307849791;

        /// <summary>
        /// 总共需要收到的值
        /// </summary>
        public readonly int recievedcurrency;

        /// <summary>
        /// 抽奖活动项的文字描述
        /// </summary>
        public readonly string name;

        /// <summary>
        /// 获得大物品时显示的背景图标
        /// </summary>
        public readonly string recievedwholecardbgicon;

        /// <summary>
        /// 抽奖所需物品的图标
        /// </summary>
        public readonly string requireitemicon;

        /// <summary>
        /// 兑换活动按钮的图标
        /// </summary>
        public readonly string exchangeicon;

        /// <summary>
        /// 抽奖活动的主界面图片
        /// </summary>
        public readonly string maintexture;

        /// <summary>
        /// Keys come from the stream, so lookups depend only on the keys present in the data.
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, LotteryTextureDetail> texturedetail = new System.Collections.Generic.Dictionary<int, LotteryTextureDetail>();


        public LotteryTexture(DataStream fs)
        {
            recievedcurrency = fs.GetInt();
            name = fs.GetString();
            recievedwholecardbgicon = fs.GetString();
            requireitemicon = fs.GetString();
            exchangeicon = fs.GetString();
            maintexture = fs.GetString();

            int count8 = fs.GetInt();
            while(count8-- > 0)
            {
                int key = fs.GetInt();
                // Uses the indexer, so a repeated key replaces the earlier detail instead of
                // throwing. With keys 1, 2, 1 the map ends with two entries, and key 1 holds the
                // third record.
                texturedetail[key] = new LotteryTextureDetail(fs);
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
