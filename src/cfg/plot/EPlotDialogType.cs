/*
 * Int codes: NULL is -1, and DialogBox, MovieStyle and CenterAside are 0 to 2.
 */
namespace cfg.plot
{

public sealed class EPlotDialogType
{
    public const int NULL = -1;
    public const int DialogBox = 0;
    public const int MovieStyle = 1;
    public const int CenterAside = 2;
}

}
