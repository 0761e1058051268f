/*
 * Reads one sprite entry as a name string followed by twelve ints: x and y, width and height, then
 * four border values and four padding values, each group ordered left, right, top, bottom.
 */
using MCDataStreamLib;

namespace cfg.ui
{
    /**
     * \brief UISprite数据表 一共13列
     */
    public sealed partial class ContentUIAtlasSpriteData : CfgObject
    {
        public const int TYPEID = -304457187;
        /**
         * \brief  第1列  名字
         */
        public readonly string name;
        /// <summary>
        /// x, y, width and height are the second through fifth values read; nothing here checks
        /// them against each other.
        /// </summary>
        public readonly int x;
        public readonly int y;
        public readonly int width;
        public readonly int height;
        /**
         * \brief  第6列  左边框(图的左边)
         */
        public readonly int borderLeft;
        public readonly int borderRight;
        public readonly int borderTop;
        public readonly int borderBottom;
        /// <summary>
        /// Padding follows the borders and uses the same left, right, top, bottom order.
        /// </summary>
        public readonly int paddingLeft;
        public readonly int paddingRight;
        public readonly int paddingTop;
        /**
         * \brief  第13列
         */
        public readonly int paddingBottom;
        /**
         * UISprite数据表 一共13列
         *
         * \param fs
         */
        public ContentUIAtlasSpriteData(DataStream fs)
        {
            name = fs.GetString();
            x = fs.GetInt();
            y = fs.GetInt();
            width = fs.GetInt();
            height = fs.GetInt();
            borderLeft = fs.GetInt();
            borderRight = fs.GetInt();
            borderTop = fs.GetInt();
            borderBottom = fs.GetInt();
            paddingLeft = fs.GetInt();
            paddingRight = fs.GetInt();
            paddingTop = fs.GetInt();
            paddingBottom = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
