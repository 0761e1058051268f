/*
 * Integer constants for area kinds: NULL is -1, CURVE is 0, CIRCULAR is 1.
 */
namespace cfg.ectype
{
public sealed class AreaType
{
public const int NULL = -1;
public const int CURVE = 0;
public const int CIRCULAR = 1;


}
}
