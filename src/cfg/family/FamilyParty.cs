/*
 * Builds one read-only record from a DataStream in a fixed order: four int lists, seven ints, a
 * nested RandomBonus record, then two more ints. The constructor's read order is the stream
 * layout, so reordering any statement shifts every value after it.
 */
using System.Collections.Generic;

namespace cfg.family { 
public sealed class FamilyParty :  CfgObject 
{
    public const int TYPEID = -2005803006;
    public readonly List<int> starttime = new List<int>();
    public readonly List<int> endtime = new List<int>();
    public readonly List<int> starttime2 = new List<int>();
    public readonly List<int> endtime2 = new List<int>();
    public readonly int duration;
    public readonly int smallexpitem;
    public readonly int bigexpitem;
    public readonly int atkbuffid;
    public readonly int spdbuffid;
    public readonly int hpbuffid;
    public readonly int defbuffid;
    public readonly cfg.cmd.action.RandomBonus bonusbox;
    public readonly int maxbonustimes;
    public readonly int familyectypeid;

    public FamilyParty(DataStream fs)
    {
        {
            // Each list is stored as an int count followed by that many ints, and a count of zero
            // or less leaves the list empty; for example, a count of 2 followed by 10 and 20 gives
            // [10, 20].
            var size = fs.GetInt();
            while (size-- > 0) {
                this.starttime.Add(fs.GetInt());
            }
        }
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.endtime.Add(fs.GetInt());
            }
        }
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.starttime2.Add(fs.GetInt());
            }
        }
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.endtime2.Add(fs.GetInt());
            }
        }
        this.duration = fs.GetInt();
        this.smallexpitem = fs.GetInt();
        this.bigexpitem = fs.GetInt();
        this.atkbuffid = fs.GetInt();
        this.spdbuffid = fs.GetInt();
        this.hpbuffid = fs.GetInt();
        this.defbuffid = fs.GetInt();
        // The RandomBonus constructor reads its own fields from the same stream, so maxbonustimes
        // is read from wherever that constructor stops.
        this.bonusbox = new cfg.cmd.action.RandomBonus(fs);
        this.maxbonustimes = fs.GetInt();
        this.familyectypeid = fs.GetInt();
    }
    public override int GetTypeId() { return TYPEID; }

}
}
