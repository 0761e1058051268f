/*
 * Int codes: NULL is -1, and Single, Parallel and Sequence are 0 to 2.
 */
namespace cfg.plot
{

public sealed class CutsceneGroupMode
{
    public const int NULL = -1;
    public const int Single = 0;
    public const int Parallel = 1;
    public const int Sequence = 2;
}

}
