/*
 * Exposes the Game.ResourceManager singleton to Lua as "Game.ResourceManager". Scripts cannot
 * construct it; they reach the existing instance through the Instance field and call loading,
 * cleanup and task methods on it. Each callback checks the stack, converts Lua values to .NET
 * types, forwards to the manager and pushes back any result. Where a method takes a load callback,
 * a Lua function is wrapped in an Action<UnityEngine.Object> that calls back into Lua with the
 * loaded object. AddTask and AddTaskAvatar return a uint, and IsLoading and RemoveTask take a uint
 * in slot 2.
 */
using LuaInterface;

public class Game_ResourceManagerWrap
{
	public Game_ResourceManagerWrap()
	{

	}

	static System.Type classType = typeof(Game.ResourceManager);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Update", Update),
			new LuaMethod("GetPath", GetPath),
			new LuaMethod("GetBundlePath", GetBundlePath),
			new LuaMethod("CleanupMemoryInterval", CleanupMemoryInterval),
			new LuaMethod("CleanupMemoryNow", CleanupMemoryNow),
			new LuaMethod("AddTask", AddTask),
			new LuaMethod("IsLoading", IsLoading),
			new LuaMethod("RemoveTask", RemoveTask),
			new LuaMethod("AddTaskAvatar", AddTaskAvatar),
			new LuaMethod("Release", Release),
			new LuaMethod("LoadPhotoOctets", LoadPhotoOctets),
			new LuaMethod("New", _CreateGame_ResourceManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Instance and IsPreLoadDone have a null setter and so are read-only from Lua; only
		// MaxTaskCount can be assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("MaxTaskCount", get_MaxTaskCount, set_MaxTaskCount),
			new LuaField("IsPreLoadDone", get_IsPreLoadDone, null),
		};

		LuaScriptMgr.RegisterLib(L, "Game.ResourceManager", typeof(Game.ResourceManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_ResourceManager(System.IntPtr L)
	{
		// This always raises an error, so scripts must go through Instance rather than New.
		LuaDLL.luaL_error(L, "Game.ResourceManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// Reads the static Instance property and needs nothing from the stack.
		LuaScriptMgr.PushObject(L, Game.ResourceManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxTaskCount(System.IntPtr L)
	{
		// Getters and setters take the target from slot 1 with GetLuaObject rather than
		// GetNetObjectSelf, so a null target is handled here. A table in slot 1 is reported as an
		// unknown member name, and anything else as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxTaskCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxTaskCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MaxTaskCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPreLoadDone(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsPreLoadDone");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsPreLoadDone on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsPreLoadDone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxTaskCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxTaskCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxTaskCount on a nil value");
			}
		}

		// The new value comes from slot 3 and slot 2 is left unread. The double from Lua is
		// truncated to int, so 2.9 becomes 2.
		obj.MaxTaskCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Init and Update take only the manager in slot 1, and CheckArgsCount raises an error if
		// any further value is passed.
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		obj.Update();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetPath is static, so slot 1 holds the name string rather than a manager; it is called
		// with dot syntax and one argument.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Game.ResourceManager.GetPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBundlePath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Game.ResourceManager.GetBundlePath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanupMemoryInterval(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		obj.CleanupMemoryInterval();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanupMemoryNow(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		obj.CleanupMemoryNow();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTask(System.IntPtr L)
	{
		// Two overloads are chosen by count. Three slots give AddTask(name, callback), and four
		// add an int read from slot 4. Any other count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Action<UnityEngine.Object> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			// A value in slot 3 that is not a Lua function is taken through GetNetObject as an
			// existing .NET Action<UnityEngine.Object>.
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.Object>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// The wrapper captures the LuaFunction and the state L. When the manager invokes
				// it, it begins a protected call, pushes the loaded object as the single argument,
				// runs the call and passes the saved top to EndPCall.
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			// The uint result becomes the single Lua return value.
			uint o = obj.AddTask(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Action<UnityEngine.Object> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.Object>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			uint o = obj.AddTask(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Game.ResourceManager.AddTask");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLoading(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		// The Lua number is cast straight to uint, dropping any fraction.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsLoading(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveTask(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// The task goes by its id: this newly built wrapper is a separate delegate from the one
		// AddTask made for the same function, and RemoveTask does not match it.
		System.Action<UnityEngine.Object> arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.Object>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.RemoveTask(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTaskAvatar(System.IntPtr L)
	{
		// The callback is converted the same way as in AddTask, but there is no four-argument
		// form: exactly three slots are required.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Action<UnityEngine.Object> arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UnityEngine.Object>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		uint o = obj.AddTaskAvatar(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		obj.Release();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadPhotoOctets(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.ResourceManager obj = (Game.ResourceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.ResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// Unlike AddTask, the Lua function reaches the manager as a LuaFunction with no delegate
		// wrapper, so how and with what arguments it is called is left to LoadPhotoOctets.
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		obj.LoadPhotoOctets(arg0, arg1, arg2);
		return 0;
	}
}
