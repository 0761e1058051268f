/*
 * Reads one suit: its ID, its name, the item IDs it includes, and its SuitsData bonuses, with a
 * separate count before each list.
 */
namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:时装套装属性
/// </summary>
public sealed class EquipSuits : CfgObject
{

    public const int TYPEID = 708962718;
    public readonly int id;
    public readonly string name;
    public readonly List<int> includeid = new List<int>();
    public readonly List<SuitsData> suitsbonus = new List<SuitsData>();

    public EquipSuits(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        int len_includeid = fs.GetInt();
        while (len_includeid-- > 0)
        {
            includeid.Add(fs.GetInt());
        }
        // This second count is read only after every includeid int, so a wrong first count shifts
        // all later reads.
        int len_suitsbonus = fs.GetInt();
        while (len_suitsbonus-- > 0)
        {
            suitsbonus.Add(new SuitsData(fs));
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
