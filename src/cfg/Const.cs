/*
 * Shared integer codes for null, false and true, held as compile-time constants.
 */
namespace cfg {
public sealed class Const 
{
    public const int NULL = -1; 
    public const int FALSE = 0; 
    public const int TRUE = 1; 

}
}
