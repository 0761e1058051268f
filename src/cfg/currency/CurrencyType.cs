/*
 * Integer constants for currency kinds; the named kinds use consecutive ids 10200001 through
 * 10200017, and NULL is -1.
 */
namespace cfg.currency
{
public sealed class CurrencyType
{
/// <summary>
/// -1 lies outside the 102000xx range, so it cannot collide with a currency id.
/// </summary>
public const int NULL = -1;
public const int XuNiBi = 10200001;
public const int YuanBao = 10200002;
public const int BindYuanBao = 10200003;
public const int LingJing = 10200004;
public const int JingYan = 10200005;
public const int ZaoHua = 10200006;
public const int WuXing = 10200007;
public const int BangPai = 10200008;
public const int ShiMen = 10200009;
public const int ZhanChang = 10200010;
public const int ShengWang = 10200011;
public const int HuoBanJiFen = 10200012;
public const int FaBaoJiFen = 10200013;
public const int ChengJiu = 10200014;
public const int BangGong = 10200015;
public const int TianFu = 10200016;
public const int TiLi = 10200017;


}
}
