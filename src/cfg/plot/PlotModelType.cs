namespace cfg.plot
{

public sealed class PlotModelType
{
    /// <summary>
    /// Int constants from 0 to 2; NULL is -1.
    /// </summary>
    public const int NULL = -1;
    public const int character = 0;
    public const int effect = 1;
    public const int item = 2;
}

}
