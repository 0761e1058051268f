/*
 * Reads the same three leading ints as FamilyTaskReward, then a nested MultiBonus record and a
 * count-prefixed list of SpecBonus records, each of which holds an int and its own MultiBonus.
 */
using System.Collections.Generic;

namespace cfg.family { 
public sealed class FamilyTaskSpecReward :  CfgObject 
{
    public const int TYPEID = -2097601389;
    public readonly int level;
    public readonly int exp;
    public readonly int gold;
    public readonly cfg.cmd.action.MultiBonus exbonus;
    public readonly List<SpecBonus> specbonuslist = new List<SpecBonus>();

    public FamilyTaskSpecReward(DataStream fs)
    {
        this.level = fs.GetInt();
        this.exp = fs.GetInt();
        this.gold = fs.GetInt();
        this.exbonus = new cfg.cmd.action.MultiBonus(fs);
        {
            // A count of zero or less leaves specbonuslist empty.
            var size = fs.GetInt();
            while (size-- > 0) {
                this.specbonuslist.Add(new SpecBonus(fs));
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}
