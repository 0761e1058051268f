/// <summary>
/// Connects Game.lua.LuaProtocol to Lua as the library Game.lua.LuaProtocol. Instances come only
/// from the static Create factory, because New always raises an error. Create picks its C# overload
/// from the Lua argument count. Marshal, Unmarshal and Process are instance methods that take the
/// protocol object from slot 1 through GetNetObjectSelf, so scripts call them with a colon. Marshal
/// and Unmarshal pass an OctetsStream to the protocol and push back the stream it returns, and
/// ProtocolType is exposed read-only.
/// </summary>
public class Game_lua_LuaProtocolWrap {
    public Game_lua_LuaProtocolWrap()
    {
    }

    private static System.Type classType = typeof(Game.lua.LuaProtocol);


    public static void Register(System.IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
                new LuaMethod("Create", new LuaInterface.LuaCSFunction(Create)),
                new LuaMethod("Marshal", new LuaInterface.LuaCSFunction(Marshal)),
                new LuaMethod("Unmarshal", new LuaInterface.LuaCSFunction(Unmarshal)),
                new LuaMethod("Process", new LuaInterface.LuaCSFunction(Process)),
                new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateGame_lua_LuaProtocol)),
                new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
                new LuaField("ProtocolType", new LuaInterface.LuaCSFunction(get_ProtocolType), null),
        };

        LuaScriptMgr.RegisterLib(L, "Game.lua.LuaProtocol", typeof(Game.lua.LuaProtocol), methods, fields, typeof(object));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGame_lua_LuaProtocol(System.IntPtr L)
    {
        LuaInterface.LuaDLL.luaL_error(L, "Game.lua.LuaProtocol class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ProtocolType(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Game.lua.LuaProtocol obj = (Game.lua.LuaProtocol)o;

        // A missing object raises a Lua error: "unknown member" when slot 1 is a table, and "index
        // on nil" for any other value.
        if (obj == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ProtocolType");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index ProtocolType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.ProtocolType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Create(System.IntPtr L)
    {
        // The overload is chosen only by argument count, not by type. With 2 arguments, Create(n,
        // bytes) takes an int and a byte[]; with 3, Create(n, m, stream) takes two ints and an
        // OctetsStream. Any other count, such as 0, 1, or 4 or more, raises a Lua error.
        int count = LuaInterface.LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            // The int cast truncates toward zero, so 12.6 is passed as 12.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            Game.lua.LuaProtocol obj = Game.lua.LuaProtocol.Create(arg0, arg1);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 3)
        {
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
            // The third argument must be a wrapped Fenmebex.OctetsStream, not a Lua table or string.
            Fenmebex.OctetsStream arg2 = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObject(L, 3, typeof(Fenmebex.OctetsStream));
            Game.lua.LuaProtocol obj = Game.lua.LuaProtocol.Create(arg0, arg1, arg2);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Game.lua.LuaProtocol.Create");
        }

        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Marshal(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf reads the receiver from slot 1, so proto:Marshal(stream) puts the
        // object in slot 1 and the stream in slot 2. A dot call that leaves out the object passes
        // only one argument and fails CheckArgsCount.
        Game.lua.LuaProtocol obj = (Game.lua.LuaProtocol)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.lua.LuaProtocol");
        Fenmebex.OctetsStream arg0 = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.OctetsStream));
        Fenmebex.OctetsStream o = obj.Marshal(arg0);
        // The stream returned by Marshal is pushed whether or not it is the same one that was
        // passed in, so scripts should use the returned value.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Unmarshal(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Unmarshal uses the same slot layout as Marshal: the object in slot 1, the OctetsStream
        // in slot 2, and the returned stream pushed as the only result.
        Game.lua.LuaProtocol obj = (Game.lua.LuaProtocol)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.lua.LuaProtocol");
        Fenmebex.OctetsStream arg0 = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.OctetsStream));
        Fenmebex.OctetsStream o = obj.Unmarshal(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Process(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Process takes its receiver from slot 1, the same way Marshal and Unmarshal do.
        Game.lua.LuaProtocol obj = (Game.lua.LuaProtocol)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.lua.LuaProtocol");
        // The second argument must be a wrapped Fenmebex.Link. Process returns nothing to Lua.
        Fenmebex.Link arg0 = (Fenmebex.Link)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.Link));
        obj.Process(arg0);
        return 0;
    }
}
