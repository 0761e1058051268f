namespace cfg.family 
{
using System.Collections.Generic;

/// <summary>
/// 任命规则 家族职位表 Generated from excel
/// Sheet:家族职位配置
/// </summary>
public sealed class FamilyJob : CfgObject
{

    public const int TYPEID = -1329465383;
    /// <summary>
    /// 职位ID
    /// </summary>
    public readonly int jobid;
    /// <summary>
    /// 职位
    /// </summary>
    public readonly int name;
    /// <summary>
    /// 显示的名字
    /// </summary>
    public readonly string displayname;
    /// <summary>
    /// 可以处理加入家族申请的 true为有权限
    /// </summary>
    public readonly bool enrollperm;
    /// <summary>
    /// 可以踢出的权限 true 为有权限
    /// </summary>
    public readonly bool kickoutperm;
    /// <summary>
    /// 可以使用家族技能
    /// </summary>
    public readonly bool familyskillperm;
    /// <summary>
    /// 可否编辑家族宣言
    /// </summary>
    public readonly bool caneditdeclaration;
    /// <summary>
    /// 可编辑家族公告
    /// </summary>
    public readonly bool caneditannouncement;
    /// <summary>
    /// 每一级家族能任命的人员等级 等级对应于索引+1
    /// </summary>
    public readonly List<int> amount = new List<int>();
    /// <summary>
    /// 当前职位可以委任的职位
    /// </summary>
    public readonly HashSet<int> appointjobs = new HashSet<int>();

    /// <summary>
    /// Five bools are read in a fixed order, then two count-prefixed int lists.
    /// </summary>
    public FamilyJob(DataStream fs)
    {
        jobid = fs.GetInt();
        name = fs.GetInt();
        displayname = fs.GetString();
        enrollperm = fs.GetBool();
        kickoutperm = fs.GetBool();
        familyskillperm = fs.GetBool();
        caneditdeclaration = fs.GetBool();
        caneditannouncement = fs.GetBool();
        // Index i holds the value for family level i+1. For example, amount[0] applies at level 1.
        int len_amount = fs.GetInt();
        while (len_amount-- > 0)
        {
            amount.Add(fs.GetInt());
        }
        int len_appointjobs = fs.GetInt();
        while (len_appointjobs-- > 0)
        {
            // A HashSet ignores repeated job ids, so duplicates collapse to one entry.
            appointjobs.Add(fs.GetInt());
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
