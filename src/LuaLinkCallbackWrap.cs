/*
 * Exposes LuaLinkCallback to Lua scripts as a library named "LuaLinkCallback". Register binds a
 * constructor, three event methods and a type getter under that name. Each binding reads its
 * arguments from the Lua stack, calls into LuaLinkCallback and returns how many values it pushed.
 * New expects three Lua functions, and the event bindings take the object as their first argument.
 */
using LuaInterface;
using System;
using UnityEngine;

public class LuaLinkCallbackWrap
{
	private static Type classType = typeof(LuaLinkCallback);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnConnected", new LuaCSFunction(LuaLinkCallbackWrap.OnConnected)),
			new LuaMethod("OnAbort", new LuaCSFunction(LuaLinkCallbackWrap.OnAbort)),
			new LuaMethod("OnDisconnect", new LuaCSFunction(LuaLinkCallbackWrap.OnDisconnect)),
			new LuaMethod("New", new LuaCSFunction(LuaLinkCallbackWrap._CreateLuaLinkCallback)),
			new LuaMethod("GetClassType", new LuaCSFunction(LuaLinkCallbackWrap.GetClassType))
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "LuaLinkCallback", typeof(LuaLinkCallback), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLuaLinkCallback(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// Any other argument count, including zero, raises a Lua error instead of building the
		// object.
		if (count == 3)
		{
			LuaFunction onConnect = LuaScriptMgr.GetLuaFunction(L, 1);
			LuaFunction onAbort = LuaScriptMgr.GetLuaFunction(L, 2);
			LuaFunction onDisconnect = LuaScriptMgr.GetLuaFunction(L, 3);
			LuaLinkCallback o = new LuaLinkCallback(onConnect, onAbort, onDisconnect);
			// The new object is pushed as the single return value, matching the returned count of
			// 1.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: LuaLinkCallback.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaLinkCallbackWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnConnected(IntPtr L)
	{
		// Only the object is expected, as in obj:OnConnected(), which puts obj in stack slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaLinkCallback luaLinkCallback = (LuaLinkCallback)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaLinkCallback");
		luaLinkCallback.OnConnected();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAbort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaLinkCallback luaLinkCallback = (LuaLinkCallback)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaLinkCallback");
		luaLinkCallback.OnAbort();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDisconnect(IntPtr L)
	{
		// Two arguments are expected here: the object and a numeric disconnect reason.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaLinkCallback luaLinkCallback = (LuaLinkCallback)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaLinkCallback");
		// The cast truncates the Lua number toward zero, so 3.7 arrives as 3.
		int reason = (int)LuaScriptMgr.GetNumber(L, 2);
		luaLinkCallback.OnDisconnect(reason);
		return 0;
	}
}
