/*
 * Int codes: NULL is -1, then FROND, MIDDLE and END are 0 to 2.
 */
namespace cfg.role
{

public sealed class NamePosition
{
    public const int NULL = -1;
    public const int FROND = 0;
    public const int MIDDLE = 1;
    public const int END = 2;
}

}
