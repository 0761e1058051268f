/*
 * Reads two count-prefixed lists of AttrIdType, basic and then advance, where each element is one
 * int. A count of zero or less gives an empty list; for example, counts of 2 and 0 read two
 * element ints in total.
 */
using System.Collections.Generic;

namespace cfg.fight { 
public sealed class AttrSequence :  CfgObject 
{
    public const int TYPEID = -2016054310;
    public readonly List<AttrIdType> basic = new List<AttrIdType>();
    public readonly List<AttrIdType> advance = new List<AttrIdType>();

    public AttrSequence(DataStream fs)
    {
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.basic.Add(new AttrIdType(fs));
            }
        }
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.advance.Add(new AttrIdType(fs));
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}
