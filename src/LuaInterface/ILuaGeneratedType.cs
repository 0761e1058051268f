/*
 * Implementers hand back a LuaTable through one method, __luaInterface_getLuaTable.
 */
namespace LuaInterface
{
    public interface ILuaGeneratedType
    { 
        LuaTable __luaInterface_getLuaTable();
    }
}
