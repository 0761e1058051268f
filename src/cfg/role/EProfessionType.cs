/*
 * Int codes: NULL is -1, and the other four run 1 to 4; none is 0.
 */
namespace cfg.role
{

public sealed class EProfessionType
{
    public const int NULL = -1;
    public const int QINGYUNMEN = 1;
    public const int TIANYINSI = 2;
    public const int GUIWANGZONG = 3;
    public const int HEHUANPAI = 4;
}

}
