/*
 * Int codes: NULL is -1, XINGJIE is 1 and JUEXING is 2; no code is 0.
 */
namespace cfg.pet
{

public sealed class StarKarmaType
{
    public const int NULL = -1;
    public const int XINGJIE = 1;
    public const int JUEXING = 2;
}

}
