/// <summary>
/// Binds Game.lua.LuaMonoBehaviour to Lua, with UnityEngine.MonoBehaviour as the registered base
/// type, and exposes only its ScriptFile field and an equality metamethod. Lua cannot create
/// instances, because New always raises an error, so scripts only work with objects handed over
/// from C#. The getter and setter share the same lookup: they fetch the object in slot 1, and if
/// there is none they raise a Lua error whose wording depends on whether slot 1 held a table or
/// some other value.
/// </summary>
public class Game_lua_LuaMonoBehaviourWrap {
    public Game_lua_LuaMonoBehaviourWrap()
    {
    }

    private static System.Type classType = typeof(Game.lua.LuaMonoBehaviour);


    public static void Register(System.IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
                new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateGame_lua_LuaMonoBehaviour)),
                new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
                new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
                new LuaField("ScriptFile", new LuaInterface.LuaCSFunction(get_ScriptFile), new LuaInterface.LuaCSFunction(set_ScriptFile)),
        };

        LuaScriptMgr.RegisterLib(L, "Game.lua.LuaMonoBehaviour", typeof(Game.lua.LuaMonoBehaviour), methods, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGame_lua_LuaMonoBehaviour(System.IntPtr L)
    {
        LuaInterface.LuaDLL.luaL_error(L, "Game.lua.LuaMonoBehaviour class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ScriptFile(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // The cast runs before the null check, so a non-null object of another type throws
        // InvalidCastException instead of reaching the Lua error branches.
        Game.lua.LuaMonoBehaviour obj = (Game.lua.LuaMonoBehaviour)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            // A table in slot 1 means the field was looked up on a plain Lua table rather than a
            // wrapped object, so the error reports an unknown member. Any other value that yields
            // no object reports an attempt to index nil.
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ScriptFile");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ScriptFile on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.ScriptFile);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_ScriptFile(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Game.lua.LuaMonoBehaviour obj = (Game.lua.LuaMonoBehaviour)o;

        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ScriptFile");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ScriptFile on a nil value");
            }
        }

        // The new value is read from slot 3; slot 2 is not read here.
        obj.ScriptFile = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-casts turn anything that is not a UnityEngine.Object into null, and == here is
        // Unity's overloaded equality. As a result, a destroyed object compares equal to null, and
        // two values that are not Unity objects compare equal to each other.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
