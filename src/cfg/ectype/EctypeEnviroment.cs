/*
 * Constants env1 to env7 equal 1 through 7, with NULL as -1.
 */
namespace cfg.ectype
{
public sealed class EctypeEnviroment
{
public const int NULL = -1;
public const int env1 = 1;
public const int env2 = 2;
public const int env3 = 3;
public const int env4 = 4;
public const int env5 = 5;
public const int env6 = 6;
public const int env7 = 7;


}
}
