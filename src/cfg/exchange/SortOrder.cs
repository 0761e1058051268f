/*
 * Sort direction codes: ASC is 0, DESC is 1, NULL is -1.
 */
namespace cfg.exchange 
{
/// <summary>
/// 排序规则
/// </summary>
public sealed class SortOrder
{

    public const int NULL = -1;
    public const int ASC = 0;
    public const int DESC = 1;
};

}
