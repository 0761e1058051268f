/*
 * Reads an int id, two strings and a count-prefixed list of SkillInfo records from the stream into
 * a read-only record.
 */
using System.Collections.Generic;

namespace cfg.family { 
public sealed class FamilySkillCost :  CfgObject 
{
    public const int TYPEID = 501298394;
    public readonly List<SkillInfo> skillinfo = new List<SkillInfo>();
    public readonly int skillid;
    public readonly string name;
    public readonly string icon;

    public FamilySkillCost(DataStream fs)
    {
        this.skillid = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        {
            // The skillinfo list is declared first but read last, because the constructor order,
            // not the field order, fixes the stream layout.
            var size = fs.GetInt();
            while (size-- > 0) {
                this.skillinfo.Add(new SkillInfo(fs));
            }
        }
    }
    public override int GetTypeId() { return TYPEID; }

}
}
