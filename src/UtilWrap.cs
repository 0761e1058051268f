/*
 * Exposes static methods of Util to Lua scripts through the LuaInterface binding. Register pairs
 * each Lua-visible name with a callback in this class and passes the table to
 * LuaScriptMgr.RegisterLib under the global name "Util", with MonoBehaviour as the base type. Each
 * callback checks the Lua argument count, reads arguments from stack slots starting at 1, calls
 * the matching Util method, and pushes any result. The value each callback returns is the number
 * of results it pushed (0 or 1). The only state the callbacks share is the cached classType.
 */
using LuaInterface;

public class UtilWrap
{
	public UtilWrap()
	{
	}
	/// <summary>
	/// Cached once so that GetClassType can push the Type without evaluating typeof on each call.
	/// </summary>
	static System.Type classType = typeof(Util);
	public static void Register(System.IntPtr L)
	{
		// Lua names mostly match the Util methods. The exceptions are "New", which routes to
		// _CreateUtil and always raises an error, and "__eq", which installs Lua_Eq as the
		// equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LuaPath", LuaPath),
			new LuaMethod("Log", Log),
			new LuaMethod("LogWarning", LogWarning),
			new LuaMethod("LogError", LogError),
			new LuaMethod("AddComponent", AddComponent),
			new LuaMethod("Load", Load),
			new LuaMethod("LoadAvatar", LoadAvatar),
			new LuaMethod("GetPath", GetPath),
			new LuaMethod("MaxLoadTaskCount", MaxLoadTaskCount),
			new LuaMethod("Init", Init),
			new LuaMethod("StartCo", StartCo),
			new LuaMethod("DeferOneFrame", DeferOneFrame),
			new LuaMethod("_Delay", _Delay),
			new LuaMethod("Delay", Delay),
			new LuaMethod("RemoveTask", RemoveTask),
			new LuaMethod("New", _CreateUtil),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Empty, so no Util fields or properties are readable from Lua.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Util", typeof(Util), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method on ahead-of-time compiled
	/// platforms, where managed delegates cannot be marshalled by reflection alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUtil(System.IntPtr L)
	{
		// Raising a Lua error here is what prevents scripts from constructing a Util instance.
		LuaDLL.luaL_error(L, "Util class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaPath(System.IntPtr L)
	{
		// The argument count is checked before any stack slot is read, so a call with the wrong
		// count fails before Util is reached.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String o = Util.LuaPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Util.Log(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogWarning(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Util.LogError(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddComponent(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The first slot is cast to GameObject and the second is read as a string; both are handed
		// unchanged to Util.AddComponent.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = Util.AddComponent(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The Lua number is truncated by the int cast, so 2.7 arrives as 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		Util.Load(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAvatar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		// The uint result is pushed back to Lua as a number.
		uint o = Util.LoadAvatar(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String o = Util.GetPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MaxLoadTaskCount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Util.MaxLoadTaskCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		Util.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The argument must be a .NET object implementing IEnumerator rather than a Lua function,
		// for example the enumerator that _Delay pushes. That lets a script write
		// StartCo(_Delay(f, 0.5)).
		System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IEnumerator));
		Util.StartCo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeferOneFrame(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		Util.DeferOneFrame(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Delay(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		// The delay arrives as a Lua number and is narrowed to float before the call.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.IEnumerator o = Util._Delay(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Delay(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		Util.Delay(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveTask(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The first argument is cast from a Lua number to uint, so a fractional value such as 3.9
		// becomes 3.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		Util.RemoveTask(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The `as` casts turn any argument that is not a UnityEngine.Object into null. Two such
		// arguments therefore compare equal, and UnityEngine.Object's overloaded == decides every
		// other case.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
