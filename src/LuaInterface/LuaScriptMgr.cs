/*
 * Delegate type taking a name string and returning a byte array.
 */
namespace LuaInterface
{
    public delegate byte[] ReadLuaFile(string name);
}
