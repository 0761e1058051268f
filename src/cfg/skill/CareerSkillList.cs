/*
 * Lists a career's skills: the career and the normal skill id as ints, then an int count and that
 * many skill ids. A count of zero or less leaves skilllist empty, and repeated ids are kept in the
 * order they appear.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 职业技能列表
/// </summary>
public sealed class CareerSkillList :  CfgObject 
{
    public const int TYPEID = -1394439958;

    public readonly  int career;

    public readonly  int normalskillid;

    public readonly  System.Collections.Generic.List<int> skilllist = new System.Collections.Generic.List<int>();

    public CareerSkillList(DataStream fs)
    {
        career = fs.GetInt();
        normalskillid = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { int _e;  _e = fs.GetInt(); skilllist.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
