namespace cfg.family 
{
/// <summary>
///
/// Generated from excel
/// Sheet:家族职位配置
/// </summary>
public sealed class FamilyJobEnum
{

    /// <summary>
    /// MEMBER is 0 and CHIEF is 1. Job ids run from 0 to 8, with NULL (-1) meaning no job.
    /// </summary>
    public const int NULL = -1;
    /// <summary>
    /// 教众
    /// </summary>
    public const int MEMBER = 0;
    /// <summary>
    /// 家族的族长
    /// </summary>
    public const int CHIEF = 1;
    /// <summary>
    /// 副族长（烽火侯）
    /// </summary>
    public const int VICE_CHIEF = 2;
    /// <summary>
    /// 青龙使
    /// </summary>
    public const int QING_LONG_SHI = 3;
    /// <summary>
    /// 白虎使
    /// </summary>
    public const int BAI_HU_SHI = 4;
    /// <summary>
    /// 左护法
    /// </summary>
    public const int ZUO_HU_FA = 5;
    /// <summary>
    /// 右护法
    /// </summary>
    public const int YOU_HU_FA = 6;
    /// <summary>
    /// 玄武使
    /// </summary>
    public const int XUAN_WU_SHI = 7;
    /// <summary>
    /// 朱雀使
    /// </summary>
    public const int ZHU_QUE_SHI = 8;
};

}
