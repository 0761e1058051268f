/*
 * Int codes: NULL is -1, then Cannot through IndexPlay are 0 to 3.
 */
namespace cfg.plot
{

public sealed class PlayMode
{
    public const int NULL = -1;
    public const int Cannot = 0;
    public const int Normal = 1;
    public const int AfterChangeMap = 2;
    public const int IndexPlay = 3;
}

}
