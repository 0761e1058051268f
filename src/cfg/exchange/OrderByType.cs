/*
 * Exchange sort keys numbered from 0; TYPE_NUM, which is 3, counts them.
 */
namespace cfg.exchange 
{
/// <summary>
/// 排序类型
/// </summary>
public sealed class OrderByType
{

    public const int NULL = -1;
    public const int LEVEL = 0;
    public const int APRICE = 1;
    public const int TOTAL_PRICE = 2;
    public const int TYPE_NUM = 3;
};

}
