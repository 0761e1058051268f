/*
 * Int codes: NULL is -1, text is 0 and image is 1.
 */
namespace cfg.plot
{

public sealed class QTEGroupSuccesModeType
{
    public const int NULL = -1;
    public const int text = 0;
    public const int image = 1;
}

}
