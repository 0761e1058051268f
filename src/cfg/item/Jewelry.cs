/*
 * Jewelry item that reads propertytype, initalvalue, maturerate and exp after the ItemBasic
 * fields. maturerate is read with GetFloat, and the other three are read with GetInt.
 */
namespace cfg.item
{
    public sealed class Jewelry : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1907341543;


        public readonly int propertytype;

        public readonly int initalvalue;

        public readonly float maturerate;

        public readonly int exp;


        public Jewelry(DataStream fs) : base(fs)
        {
            propertytype = fs.GetInt();
            initalvalue = fs.GetInt();
            maturerate = fs.GetFloat();
            exp = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
