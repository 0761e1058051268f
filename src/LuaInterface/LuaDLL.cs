/*
 * Mirrors the Lua C API's type tags, thread status codes and garbage-collector options by value,
 * and declares the callback signatures passed to native Lua.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    public enum LuaTypes : int 
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TBOOLEAN = 1,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
        LUA_TLIGHTUSERDATA = 2
    };

    // Typed as int for direct use in Lua API invocations
    public enum LuaThreadStatus : int 
    {
        LUA_YIELD    = 1,
        LUA_ERRRUN   = 2,
        LUA_ERRSYNTAX= 3,
        LUA_ERRMEM   = 4,
        LUA_ERRERR   = 5,
	}

    public enum LuaGCOptions : int 
    {
		LUA_GCSTOP = 0,
		LUA_GCRESTART = 1,
		LUA_GCCOLLECT = 2,
		LUA_GCCOUNT = 3,
		LUA_GCCOUNTB = 4,
		LUA_GCSTEP = 5,
		LUA_GCSETPAUSE = 6,
		LUA_GCSETSTEPMUL = 7
	}

    /// <summary>
    /// Cdecl makes the marshalled function pointer match a Lua C function; the delegate object must
    /// stay referenced while native Lua holds that pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);
    
    public delegate string LuaChunkReader(IntPtr luaState, ref ReaderInfo data, ref uint size);
}
