/*
 * Builds the Lua library table that lets scripts create a Fenmebex.Logger, set its queue limits
 * and handlers, drive it with process, write entries and close it. Register binds each Lua name to
 * a static callback. Each instance callback checks the slot count, takes the logger from slot 1,
 * converts the remaining slots and forwards them to the matching instance method. The two handler
 * setters turn a Lua function into a C# delegate that later calls back into the same Lua state.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Fenmebex.Logger to Lua under the global name "Fenmebex.Logger". Each static method is a Lua C
/// function: it reads arguments from the Lua stack by position and returns how many results it
/// pushed.
/// </summary>
public class Fenmebex_LoggerWrap
{
	public Fenmebex_LoggerWrap()
	{
	}

	private static System.Type classType = typeof(Fenmebex.Logger);

	/// <summary>
	/// Must run once on a live Lua state before scripts touch Fenmebex.Logger. No fields are exported,
	/// so scripts reach the logger only through these methods.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The first element is the name scripts call, and the second is the callback it reaches.
		// "New" goes to the constructor wrapper, not to a Logger method.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("setMaxUdpQueueCount", setMaxUdpQueueCount),
			new LuaMethod("setSecondChanceCapacity", setSecondChanceCapacity),
			new LuaMethod("setLoggerExceptionHandler", setLoggerExceptionHandler),
			new LuaMethod("setUdpQueueOverflowHandler", setUdpQueueOverflowHandler),
			new LuaMethod("process", process),
			new LuaMethod("Log", Log),
			new LuaMethod("Close", Close),
			new LuaMethod("New", _CreateFenmebex_Logger),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "Fenmebex.Logger", typeof(Fenmebex.Logger), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFenmebex_Logger(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only two arguments are accepted, a string and a number; any other count raises a Lua
		// error instead of returning a logger. The number is cast to Int32, which drops the
		// fraction, so New("x", 7.9) passes 7.
		if (count == 2)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			Fenmebex.Logger obj = new Fenmebex.Logger(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and does not return normally, so the return below only
		// satisfies the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Logger.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setMaxUdpQueueCount(IntPtr L)
	{
		// The count includes the receiver, so logger:setMaxUdpQueueCount(n) fills two slots; a dot
		// call such as logger.setMaxUdpQueueCount(n) leaves out the logger and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.setMaxUdpQueueCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setSecondChanceCapacity(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.setSecondChanceCapacity(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setLoggerExceptionHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
		Fenmebex.LoggerExceptionHandler arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is converted through GetNetObject as a delegate
		// object; only a Lua function is wrapped in a new lambda.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Fenmebex.LoggerExceptionHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.LoggerExceptionHandler));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The lambda captures func and the state pointer L from this call, so later
			// invocations run in that same Lua state. BeginPCall records the stack top, the two
			// delegate arguments are pushed in order, and PCall runs the function with 2
			// arguments. EndPCall then restores the recorded top, and any values the Lua function
			// returns are discarded.
			arg0 = (p0,p1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, p0);
				LuaScriptMgr.PushObject(L, p1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		obj.setLoggerExceptionHandler(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setUdpQueueOverflowHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
		Fenmebex.UdpQueueOverflowHandler arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Fenmebex.UdpQueueOverflowHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.UdpQueueOverflowHandler));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same wrapping as in setLoggerExceptionHandler, except that both delegate arguments
			// go through the typed Push overload rather than PushObject.
			arg0 = (p0,p1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, p0);
				LuaScriptMgr.Push(L, p1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		obj.setUdpQueueOverflowHandler(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int process(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
		// The Lua number is truncated to Int64, so process(1000.9) passes 1000.
		System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 2);
		obj.process(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload is chosen by slot count alone, receiver included. Three slots call
		// Log(long, string), and four slots add an Exception converted from slot 4; no CheckTypes
		// test is made between them.
		if (count == 3)
		{
			Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
			System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 2);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.Log(arg0,arg1);
			return 0;
		}
		else if (count == 4)
		{
			Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
			System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 2);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
			System.Exception arg2 = (System.Exception)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Exception));
			obj.Log(arg0,arg1,arg2);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Logger.Log");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Logger obj = (Fenmebex.Logger)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Logger");
		obj.Close();
		return 0;
	}
}
