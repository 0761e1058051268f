/*
 * Int codes: NULL is -1, then Model, Audio and Special are 0 to 2.
 */
namespace cfg.plot
{

public sealed class PlotAssetType
{
    public const int NULL = -1;
    public const int Model = 0;
    public const int Audio = 1;
    public const int Special = 2;
}

}
