/*
 * Int codes: NULL is -1, then music, sound and voice are 0 to 2.
 */
namespace cfg.plot
{

public sealed class PlotAudioType
{
    public const int NULL = -1;
    public const int music = 0;
    public const int sound = 1;
    public const int voice = 2;
}

}
