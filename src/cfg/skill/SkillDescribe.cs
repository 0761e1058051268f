/*
 * Attaches description lines to a skill: the skill id and name, then an int count and that many
 * strings. The lines keep stream order, and a count of zero or less leaves the list empty.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;



public sealed class SkillDescribe :  CfgObject 
{
    public const int TYPEID = -1087880523;

    public readonly  int skillid;

    public readonly  string name;

    /// <summary>
    /// 描述
    /// </summary>
    public readonly  System.Collections.Generic.List<string> description = new System.Collections.Generic.List<string>();

    public SkillDescribe(DataStream fs)
    {
        skillid = fs.GetInt();
        name = fs.GetString();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { string _e;  _e = fs.GetString(); description.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
