/*
 * Int codes for pet type; NULL is -1 and the rest run 0 to 2.
 */
namespace cfg.pet
{

public sealed class PetType
{
    public const int NULL = -1;
    public const int GONGJI = 0;
    public const int FANGYU = 1;
    public const int FUZHU = 2;
}

}
