/*
 * State constants: NULL is -1, PREPARE 0, START 1.
 */
namespace cfg.ectype
{
public sealed class EctypeState
{
public const int NULL = -1;
public const int PREPARE = 0;
public const int START = 1;


}
}
