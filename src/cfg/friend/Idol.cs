/*
 * Reads an Idol record: a long id read with GetLong rather than GetInt, three strings, and then a
 * count-prefixed list of BonusList records.
 */
using System.Collections.Generic;

namespace cfg.friend { 
public sealed class Idol :  CfgObject 
{
    public const int TYPEID = 1725208350;
    /// <summary>
    /// 偶像ID
    /// </summary>
    public readonly long id;
    /// <summary>
    /// 偶像名称
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 座右铭
    /// </summary>
    public readonly string sign;
    /// <summary>
    /// 头像图片名字
    /// </summary>
    public readonly string icon;
    public readonly List<BonusList> bonuslist = new List<BonusList>();

    public Idol(DataStream fs)
    {
        this.id = fs.GetLong();
        this.name = fs.GetString();
        this.sign = fs.GetString();
        this.icon = fs.GetString();
        {
            // Each BonusList consumes two ints and an Items record, so how much stream the list
            // uses depends on Items; a count of zero or less reads nothing.
            var size = fs.GetInt();
            while (size-- > 0) {
                this.bonuslist.Add(new BonusList(fs));
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}
