/*
 * Extends ItemBasic with a list of int weights. The base constructor first reads every shared item
 * field, and then one count followed by that many ints fills propertyamountweight.
 */
using System.Collections.Generic;

namespace cfg.item
{
    /// <summary>
    /// 至宝
    /// </summary>
    public sealed class Amulet : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1974422397;


        public readonly System.Collections.Generic.List<int> propertyamountweight = new System.Collections.Generic.List<int>();

        public Amulet(DataStream fs) : base(fs)
        {

            // A count of zero or below leaves the list empty.
            int count2 = fs.GetInt();
            while(count2-- > 0)
            {
                propertyamountweight.Add(fs.GetInt());
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
