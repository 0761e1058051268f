/*
 * Holds the effect ID list for one equipment ID, read from a DataStream as the equipment ID, then
 * a count, then that many ints.
 */
namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:装备绑定特效表
/// </summary>
public sealed class EquipBindSfx : CfgObject
{

    public const int TYPEID = 166242208;
    /// <summary>
    /// ID
    /// </summary>
    public readonly int equipid;
    /// <summary>  
    /// 对应装备的绑定命令
    /// </summary>
    public readonly List<int> sfxlist = new List<int>();

    public EquipBindSfx(DataStream fs)
    {
        equipid = fs.GetInt();
        // A count of zero or below leaves sfxlist empty and reads no further ints.
        int len_sfxlist = fs.GetInt();
        while (len_sfxlist-- > 0)
        {
            sfxlist.Add(fs.GetInt());
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
