/*
 * Flower item. After the ItemBasic fields it reads flowertype, frienddegree and charmdegree as
 * ints, then image as a string. flowertype keeps the raw int exactly as read.
 */
namespace cfg.item
{
    public sealed class ItemFlower : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 65536927;


        public readonly int flowertype;

        public readonly int frienddegree;

        public readonly int charmdegree;

        public readonly string image;


        public ItemFlower(DataStream fs) : base(fs)
        {
            flowertype = fs.GetInt();
            frienddegree = fs.GetInt();
            charmdegree = fs.GetInt();
            image = fs.GetString();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
