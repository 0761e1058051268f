/// <summary>
/// Publishes the static networking entry points of Game.lua.LuaNetWork to Lua as the library
/// Game.lua.LuaNetWork. Every callback enforces an exact argument count with CheckArgsCount,
/// converts the stack slots by position and forwards them to the static method. Of the static
/// calls, only GenKeyExchangeNonceAndSetInOutSecurity returns a value to Lua. Byte payloads come in
/// either as arrays, in Receive, or as LuaStringBuffer values from GetStringBuffer, in Send and the
/// key exchange.
/// </summary>
public class Game_lua_LuaNetWorkWrap {
    public Game_lua_LuaNetWorkWrap()
    {
    }

    private static System.Type classType = typeof(Game.lua.LuaNetWork);


    public static void Register(System.IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
                new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
                new LuaMethod("Receive", new LuaInterface.LuaCSFunction(Receive)),
                new LuaMethod("Send", new LuaInterface.LuaCSFunction(Send)),
                new LuaMethod("Update", new LuaInterface.LuaCSFunction(Update)),
                new LuaMethod("GenKeyExchangeNonceAndSetInOutSecurity", new LuaInterface.LuaCSFunction(GenKeyExchangeNonceAndSetInOutSecurity)),
                new LuaMethod("Ping", new LuaInterface.LuaCSFunction(Ping)),
                new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateGame_lua_LuaNetWork)),
                new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "Game.lua.LuaNetWork", typeof(Game.lua.LuaNetWork), methods, fields, typeof(object));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGame_lua_LuaNetWork(System.IntPtr L)
    {
        // Unlike the static calls, New builds an instance. It needs zero arguments, so a call with
        // any argument, including a colon call, raises a Lua error.
        int count = LuaInterface.LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            Game.lua.LuaNetWork obj = new Game.lua.LuaNetWork();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Game.lua.LuaNetWork.New");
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
    static int Init(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Game.lua.LuaNetWork.Init();
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Receive(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The first argument is truncated to int, so 7.9 becomes 7, and the second is converted to
        // a byte[] from slot 2.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
        Game.lua.LuaNetWork.Receive(arg0, arg1);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Send(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        // Slot 1 is truncated to int, slot 2 is read as a LuaStringBuffer and slot 3 as a boolean.
        // All three are required, because CheckArgsCount demands exactly three.
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
        Game.lua.LuaNetWork.Send(arg0, arg1, arg2);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Update(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Game.lua.LuaNetWork.Update();
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GenKeyExchangeNonceAndSetInOutSecurity(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        // The three buffers are read in slot order and passed on in that same order, so swapping
        // the arguments in Lua swaps them here too. The returned buffer is pushed as the single
        // result.
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        LuaStringBuffer arg2 = LuaScriptMgr.GetStringBuffer(L, 3);
        LuaStringBuffer o = Game.lua.LuaNetWork.GenKeyExchangeNonceAndSetInOutSecurity(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Ping(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Game.lua.LuaNetWork.Ping();
        return 0;
    }
}
