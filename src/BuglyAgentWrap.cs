/*
 * Exposes the static members of BuglyAgent to Lua scripts through the LuaInterface binding.
 * Register builds a table of method wrappers and a table of property getters, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "BuglyAgent". Each wrapper reads its arguments from
 * the Lua stack by position, converts them to .NET types, and calls the matching BuglyAgent
 * method. It then returns how many values it pushed back to Lua. Where a delegate is expected, a
 * Lua function is wrapped in a C# closure that calls back into Lua, and any other value is taken
 * as an existing .NET delegate object.
 */
using System;
using LuaInterface;

public class BuglyAgentWrap
{
	/// <summary>
	/// Cached once and handed back to Lua by GetClassType, so each call does not repeat the typeof
	/// lookup.
	/// </summary>
	static Type classType = typeof(BuglyAgent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ConfigCrashReporter", ConfigCrashReporter),
			new LuaMethod("InitWithAppId", InitWithAppId),
			new LuaMethod("EnableExceptionHandler", EnableExceptionHandler),
			new LuaMethod("RegisterLogCallback", RegisterLogCallback),
			new LuaMethod("SetLogCallbackExtrasHandler", SetLogCallbackExtrasHandler),
			new LuaMethod("ReportException", ReportException),
			new LuaMethod("UnregisterLogCallback", UnregisterLogCallback),
			new LuaMethod("SetUserId", SetUserId),
			new LuaMethod("SetScene", SetScene),
			new LuaMethod("AddSceneData", AddSceneData),
			new LuaMethod("ConfigDebugMode", ConfigDebugMode),
			new LuaMethod("ConfigAutoQuitApplication", ConfigAutoQuitApplication),
			new LuaMethod("ConfigAutoReportLogLevel", ConfigAutoReportLogLevel),
			new LuaMethod("ConfigDefault", ConfigDefault),
			new LuaMethod("DebugLog", DebugLog),
			new LuaMethod("PrintLog", PrintLog),
			new LuaMethod("New", _CreateBuglyAgent),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field passes null as its setter, so Lua gets getters only for these four static
		// properties.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UnityAgent", get_UnityAgent, null),
			new LuaField("PluginVersion", get_PluginVersion, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("AutoQuitApplicationAfterReport", get_AutoQuitApplicationAfterReport, null),
		};

		// Registers the method and field tables under "BuglyAgent", with typeof(object) given as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "BuglyAgent", typeof(BuglyAgent), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBuglyAgent(IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed, and New accepts exactly zero
		// of them.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			BuglyAgent obj = new BuglyAgent();
			// Returning 1 tells Lua that one result, the new object, sits on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error back in the calling script instead of returning a
			// value.
			LuaDLL.luaL_error(L, "invalid arguments to method: BuglyAgent.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnityAgent(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, BuglyAgent.UnityAgent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PluginVersion(IntPtr L)
	{
		LuaScriptMgr.Push(L, BuglyAgent.PluginVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		LuaScriptMgr.Push(L, BuglyAgent.IsInitialized);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoQuitApplicationAfterReport(IntPtr L)
	{
		LuaScriptMgr.Push(L, BuglyAgent.AutoQuitApplicationAfterReport);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfigCrashReporter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNumber yields a Lua number (a double), and the cast truncates toward zero, so 3.9
		// arrives as 3.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		BuglyAgent.ConfigCrashReporter(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitWithAppId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		BuglyAgent.InitWithAppId(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableExceptionHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		BuglyAgent.EnableExceptionHandler();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterLogCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A non-function argument is fetched as a .NET object and cast to the delegate type, while
		// a Lua function is wrapped in a closure below.
		BuglyAgent.LogCallbackDelegate arg0 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (BuglyAgent.LogCallbackDelegate)LuaScriptMgr.GetNetObject(L, 1, typeof(BuglyAgent.LogCallbackDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The closure captures L and func and forwards the three callback arguments to Lua.
			// BeginPCall records the stack top, the three pushes supply the arguments, PCall calls
			// with 3 of them, and EndPCall restores the stack to the recorded top.
			arg0 = (fun0, fun1, fun2) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, fun0);
				LuaScriptMgr.Push(L, fun1);
				LuaScriptMgr.Push(L, fun2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}

		BuglyAgent.RegisterLogCallback(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLogCallbackExtrasHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The handler is chosen the same way as the log callback: a .NET delegate object is used
		// as is, and a Lua function is wrapped.
		System.Func<System.Collections.Generic.Dictionary<System.String,System.String>> arg0 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Func<System.Collections.Generic.Dictionary<System.String,System.String>>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Func<System.Collections.Generic.Dictionary<System.String,System.String>>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			arg0 = () =>
			{
				// The Lua function's first return value is cast directly, so it must already be a
				// Dictionary<string,string> object.
				object[] objs = func.Call();
				return (System.Collections.Generic.Dictionary<System.String,System.String>)objs[0];
			};
		}

		BuglyAgent.SetLogCallbackExtrasHandler(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReportException(IntPtr L)
	{
		// The overload is picked by argument count. With 2 arguments they are an Exception plus a
		// message, with 3 they are three strings, and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Exception arg0 = (System.Exception)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Exception));
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			BuglyAgent.ReportException(arg0,arg1);
			return 0;
		}
		else if (count == 3)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
			BuglyAgent.ReportException(arg0,arg1,arg2);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: BuglyAgent.ReportException");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnregisterLogCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Converts its argument in the same way as RegisterLogCallback before passing the delegate
		// to UnregisterLogCallback.
		BuglyAgent.LogCallbackDelegate arg0 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (BuglyAgent.LogCallbackDelegate)LuaScriptMgr.GetNetObject(L, 1, typeof(BuglyAgent.LogCallbackDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			arg0 = (fun0, fun1, fun2) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, fun0);
				LuaScriptMgr.Push(L, fun1);
				LuaScriptMgr.Push(L, fun2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}

		BuglyAgent.UnregisterLogCallback(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUserId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		BuglyAgent.SetUserId(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The scene number is truncated to int, so 2.7 becomes 2.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		BuglyAgent.SetScene(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSceneData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		BuglyAgent.AddSceneData(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfigDebugMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
		BuglyAgent.ConfigDebugMode(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfigAutoQuitApplication(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
		BuglyAgent.ConfigAutoQuitApplication(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfigAutoReportLogLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The severity is read as a .NET object and cast to LogSeverity.
		LogSeverity arg0 = (LogSeverity)LuaScriptMgr.GetNetObject(L, 1, typeof(LogSeverity));
		BuglyAgent.ConfigAutoReportLogLevel(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfigDefault(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
		// The last argument arrives as a Lua number (a double) and is cast to long, so integers
		// above 2^53 cannot be passed exactly.
		System.Int64 arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
		BuglyAgent.ConfigDefault(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DebugLog(IntPtr L)
	{
		// No fixed count is checked. The first two positions are strings, and every value after
		// them is gathered into the params array.
		int count = LuaDLL.lua_gettop(L);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// The array takes count - 2 values starting at position 3. For example, 5 arguments give
		// positions 3, 4 and 5, and exactly 2 arguments give an empty array.
		System.Object[] objs2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		BuglyAgent.DebugLog(arg0,arg1,objs2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrintLog(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// Like DebugLog, it takes a severity and a string first, then collects the remaining count
		// - 2 arguments from position 3 onward.
		LogSeverity arg0 = (LogSeverity)LuaScriptMgr.GetNetObject(L, 1, typeof(LogSeverity));
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		System.Object[] objs2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		BuglyAgent.PrintLog(arg0,arg1,objs2);
		return 0;
	}
}
