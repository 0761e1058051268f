/*
 * Describes one title record read from a DataStream: ids and type codes, display strings, a
 * lifetime in seconds and a list of equip property entries. Fields are read in declaration order.
 * The count-prefixed property list comes last, and each EquipPropertyData in it reads its own part
 * of the stream.
 */
namespace cfg.role {
using Bright.Serialization;
using System.Collections.Generic;



/// <summary>
/// 称号
/// </summary>
public sealed class Title :  CfgObject 
{
    public const int TYPEID = 1376790154;

    /// <summary>
    /// Compile-time value that is not part of the stream layout; the constructor never reads or
    /// sets it.
    /// </summary>
    public const int OPEN_LEVEL = 10;

    public readonly  int id;

    /// <summary>
    /// 称号类型
    /// </summary>
    public readonly  int titletype;

    /// <summary>
    /// 是否在称号界面显示
    /// </summary>
    public readonly  int showtype;

    public readonly  string titletypename;

    public readonly  string name;

    public readonly  string path;

    public readonly  string condition;

    /// <summary>
    /// 称号时效，单位为s
    /// </summary>
    public readonly  int titletime;

    public readonly  string description;

    /// <summary>
    /// 属性
    /// </summary>
    public readonly  System.Collections.Generic.List<cfg.equip.EquipPropertyData> property = new System.Collections.Generic.List<cfg.equip.EquipPropertyData>();

    public Title(DataStream fs)
    {
        id = fs.GetInt();
        titletype = fs.GetInt();
        showtype = fs.GetInt();
        titletypename = fs.GetString();
        name = fs.GetString();
        path = fs.GetString();
        condition = fs.GetString();
        // Lifetime in seconds, so a value of 3600 lasts one hour.
        titletime = fs.GetInt();
        description = fs.GetString();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { cfg.equip.EquipPropertyData _e;  _e = new cfg.equip.EquipPropertyData(fs); property.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
