/*
 * Same signature as LuaCSFunction: a Lua state pointer in, an int out.
 */
using System;

namespace LuaInterface
{
    public delegate int LuaFunctionCallback(IntPtr luaState);
}
