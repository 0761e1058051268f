/// <summary>
/// Lets Lua scripts convert numbers to and from byte arrays through the static methods of
/// Game.lua.LuaMarshal, registered as the library Game.lua.LuaMarshal. Each callback checks for an
/// exact argument count, reads the stack slots in order, calls the matching static method and
/// pushes its single result. Byte arrays travel in through GetArrayNumber&lt;byte&gt; and back out
/// through PushArray. Every Lua number reaches C# as a double from GetNumber, so the casts to
/// float, int and long are the points where values can change.
/// </summary>
public class Game_lua_LuaMarshalWrap {
    public Game_lua_LuaMarshalWrap()
    {
    }

    private static System.Type classType = typeof(Game.lua.LuaMarshal);


    public static void Register(System.IntPtr L)
    {
        // Scripts look up these names exactly, including the spelling MarhalLong. Renaming an
        // entry here breaks every script that uses the old name.
        LuaMethod[] methods = new LuaMethod[]
        {
                new LuaMethod("Reverse", new LuaInterface.LuaCSFunction(Reverse)),
                new LuaMethod("MarshalFloat", new LuaInterface.LuaCSFunction(MarshalFloat)),
                new LuaMethod("UnmarshalFloat", new LuaInterface.LuaCSFunction(UnmarshalFloat)),
                new LuaMethod("MarshalDouble", new LuaInterface.LuaCSFunction(MarshalDouble)),
                new LuaMethod("UnmarshalDouble", new LuaInterface.LuaCSFunction(UnmarshalDouble)),
                new LuaMethod("MarhalLong", new LuaInterface.LuaCSFunction(MarhalLong)),
                new LuaMethod("Unmarshal", new LuaInterface.LuaCSFunction(Unmarshal)),
                new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateGame_lua_LuaMarshal)),
                new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "Game.lua.LuaMarshal", typeof(Game.lua.LuaMarshal), methods, fields, typeof(object));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGame_lua_LuaMarshal(System.IntPtr L)
    {
        int count = LuaInterface.LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            Game.lua.LuaMarshal obj = new Game.lua.LuaMarshal();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Game.lua.LuaMarshal.New");
        }

        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Reverse(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The Lua value in slot 1 is converted to a byte[] before Reverse sees it, and the array
        // Reverse returns is pushed back with PushArray.
        byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
        byte[] o = Game.lua.LuaMarshal.Reverse(arg0);
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int MarshalFloat(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The double from Lua is narrowed to float, so a value such as 0.1 arrives as the nearest
        // float, about 0.100000001, before it is marshalled.
        float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
        byte[] o = Game.lua.LuaMarshal.MarshalFloat(arg0);
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnmarshalFloat(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 4);
        // The int cast truncates each of the four arguments toward zero, so 200.7 becomes 200 and
        // -1.5 becomes -1. Slots 1 to 4 map to the parameters in order.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        float o = Game.lua.LuaMarshal.UnmarshalFloat(arg0, arg1, arg2, arg3);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int MarshalDouble(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        double arg0 = LuaScriptMgr.GetNumber(L, 1);
        byte[] o = Game.lua.LuaMarshal.MarshalDouble(arg0);
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int UnmarshalDouble(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 8);
        // This follows the same pattern as UnmarshalFloat but with eight slots. CheckArgsCount
        // rejects any call that does not pass exactly eight values, and each value is truncated to
        // int the same way.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
        int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
        int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
        int arg7 = (int)LuaScriptMgr.GetNumber(L, 8);
        double o = Game.lua.LuaMarshal.UnmarshalDouble(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int MarhalLong(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Lua numbers arrive as doubles, so integers beyond 2^53 cannot reach this cast exactly.
        // For example, 9007199254740993 arrives as 9007199254740992 before MarhalLong runs.
        long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
        byte[] o = Game.lua.LuaMarshal.MarhalLong(arg0);
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Unmarshal(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
        long o = Game.lua.LuaMarshal.Unmarshal(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
