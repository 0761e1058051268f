/*
 * Reads one read-only configuration record. It first reads ints and the nested DayLimit and
 * YuanBao records, then two count-prefixed float lists and two more ints, and ends with a
 * count-prefixed string list.
 */
using System.Collections.Generic;

namespace cfg.family { 
public sealed class FamilyTaskConfig :  CfgObject 
{
    public const int TYPEID = 1581037963;
    public readonly List<float> taskbonusrate = new List<float>();
    public readonly List<float> circlebonusrate = new List<float>();
    public readonly List<string> tasktalk = new List<string>();
    public readonly int openlevel;
    public readonly int nextliblevel;
    public readonly int circletaskamount;
    public readonly cfg.cmd.condition.DayLimit daycirclelimit;
    public readonly int weekbonus;
    public readonly int weekalert;
    public readonly int refreshtime;
    public readonly cfg.cmd.condition.YuanBao completecost;
    public readonly int npcid;
    public readonly int simpleclearamount;

    public FamilyTaskConfig(DataStream fs)
    {
        // The field declaration order differs from this read order, and only the constructor
        // sequence matches the stream, so a new field has to be read at its matching stream
        // position.
        this.openlevel = fs.GetInt();
        this.nextliblevel = fs.GetInt();
        this.circletaskamount = fs.GetInt();
        this.daycirclelimit = new cfg.cmd.condition.DayLimit(fs);
        this.weekbonus = fs.GetInt();
        this.weekalert = fs.GetInt();
        this.refreshtime = fs.GetInt();
        this.completecost = new cfg.cmd.condition.YuanBao(fs);
        {
            // Each list starts with an int count, and zero or a negative count reads nothing; for
            // example, a count of 3 reads three floats into taskbonusrate.
            var size = fs.GetInt();
            while (size-- > 0) {
                this.taskbonusrate.Add(fs.GetFloat());
            }
        }
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.circlebonusrate.Add(fs.GetFloat());
            }
        }
        this.npcid = fs.GetInt();
        this.simpleclearamount = fs.GetInt();
        {
            var size = fs.GetInt();
            while (size-- > 0) {
                this.tasktalk.Add(fs.GetString());
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}
