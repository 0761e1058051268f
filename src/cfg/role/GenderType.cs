/*
 * Int codes: NULL is -1, MALE is 0 and FEMALE is 1.
 */
namespace cfg.role
{

public sealed class GenderType
{
    public const int NULL = -1;
    public const int MALE = 0;
    public const int FEMALE = 1;
}

}
