/// <summary>
/// Exposes the static clock helpers of Game.Tools.TimeTool to Lua as the library
/// Game.Tools.TimeTool. Register builds a table that pairs each Lua name with a callback and hands
/// it to LuaScriptMgr.RegisterLib. Each callback then checks the Lua argument count, converts the
/// stack values, forwards the call to TimeTool and pushes any result. SetServerTime and ServerNow
/// pass time values as Lua numbers in both directions, which are doubles on the C# side.
/// </summary>
public class Game_Tools_TimeToolWrap {
    public Game_Tools_TimeToolWrap()
    {
    }

    private static System.Type classType = typeof(Game.Tools.TimeTool);


    public static void Register(System.IntPtr L)
    {
        // Lua scripts look up these strings exactly, and each one maps to a static callback below.
        // Each callback's int return value is the number of values it pushed onto the Lua stack.
        LuaMethod[] methods = new LuaMethod[]
        {
                new LuaMethod("Init", new LuaInterface.LuaCSFunction(Init)),
                new LuaMethod("SetServerTime", new LuaInterface.LuaCSFunction(SetServerTime)),
                new LuaMethod("ServerNow", new LuaInterface.LuaCSFunction(ServerNow)),
                new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateGame_Tools_TimeTool)),
                new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "Game.Tools.TimeTool", typeof(Game.Tools.TimeTool), methods, fields, typeof(object));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGame_Tools_TimeTool(System.IntPtr L)
    {
        // New accepts no arguments, so it must be called as TimeTool.New(). A colon call passes
        // the library itself as an argument, which makes the count 1 and raises a Lua error.
        int count = LuaInterface.LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            Game.Tools.TimeTool obj = new Game.Tools.TimeTool();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Game.Tools.TimeTool.New");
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
        Game.Tools.TimeTool.Init();
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetServerTime(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        double arg0 = LuaScriptMgr.GetNumber(L, 1);
        Game.Tools.TimeTool.SetServerTime(arg0);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ServerNow(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        double o = Game.Tools.TimeTool.ServerNow();
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
