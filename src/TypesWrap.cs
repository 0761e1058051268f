/*
 * Exposes a Lua library named UnityEngine.Types whose functions call into the Types class: GetType
 * resolves a type from two string arguments, GetClassType returns the Types class itself, and New
 * raises a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TypesWrap
{
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetType", GetType),
            new LuaMethod("New", _CreateTypes),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaScriptMgr.RegisterLib(L, "UnityEngine.Types", regs);
    }



    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateTypes(IntPtr L)
    {
        LuaDLL.luaL_error(L, "Types class does not have a constructor function");
        return 0;
    }

    static Type classType = typeof(Types);

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetType(IntPtr L)
    {
        
        // Two arguments are expected: the class name at stack index 1 and the method name at index
        // 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        string className = LuaScriptMgr.GetLuaString(L, 1);
        string methodName = LuaScriptMgr.GetLuaString(L, 2);

        Type type = Types.GetType(className, methodName);
        LuaScriptMgr.Push(L, type);
        return 1;
    }






}
