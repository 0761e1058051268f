/*
 * Upgrade cost table for one skill. It reads the skill id, career, next skill id and required
 * awake level. Then comes a count-prefixed list of SkillLvlupData rows, each reading a level and
 * two condition objects of its own.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 技能升级消耗
/// </summary>
public sealed class SkillLvlupCost :  CfgObject 
{
    public const int TYPEID = 1513480448;

    public readonly  int skillid;

    public readonly  int career;

    public readonly  int nextskillid;

    public readonly  int requireawakelvl;

    public readonly  System.Collections.Generic.List<SkillLvlupData> skilllvlupdata = new System.Collections.Generic.List<SkillLvlupData>();

    public SkillLvlupCost(DataStream fs)
    {
        skillid = fs.GetInt();
        career = fs.GetInt();
        nextskillid = fs.GetInt();
        requireawakelvl = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { SkillLvlupData _e;  _e = new SkillLvlupData(fs); skilllvlupdata.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
