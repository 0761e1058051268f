/*
 * Comparison constants numbered 1 to 6, from EQUAL to NOT_EQUAL; NULL is -1 and 0 is unused.
 */
namespace cfg.ectype
{
public sealed class CompareOperator
{
public const int NULL = -1;
public const int EQUAL = 1;
public const int GREATER = 2;
public const int LESS = 3;
public const int GREATER_OR_EQUAL = 4;
public const int LESS_OR_EQUAL = 5;
public const int NOT_EQUAL = 6;


}
}
