/*
 * Exposes the `Fenmebex.Session` class to Lua scripts through LuaInterface by registering a table
 * of static callbacks under the name `Fenmebex.Session`. Each callback reads its arguments from
 * the Lua stack, with the session itself at index 1 for instance calls. It then converts the
 * remaining slots to CLR types, invokes the matching `Session` member and returns how many results
 * it pushed. `Register` must run before any script uses the name, because it builds the method and
 * field tables from these callbacks.
 */
using System;
using Fenmebex;
using LuaInterface;

public class Fenmebex_SessionWrap
{
	public Fenmebex_SessionWrap() {}
	/// <summary>
	/// Cached type object that `GetClassType` pushes to Lua.
	/// </summary>
	private static Type classType = typeof(Fenmebex.Session);

	public static void Register(IntPtr L)
	{
		LuaMethod[] members = new LuaMethod[]
        {
			new LuaMethod("ProcessMsg", ProcessMsg),
			new LuaMethod("Connect", Connect),
			new LuaMethod("Send", Send),
			new LuaMethod("Recv", Recv),
			new LuaMethod("OnConnected", OnConnected),
			new LuaMethod("OnAbort", OnAbort),
			new LuaMethod("OnDisconnect", OnDisconnect),
			new LuaMethod("Close", Close),
			new LuaMethod("New", _CreateFenmebex_Session),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Both fields pass `null` as the setter, so scripts can read `Instance` and `Link` but
		// cannot assign them.
		LuaField[] fields = new LuaField[] 
        {
			new LuaField("Instance", get_Instance, null),
			new LuaField("Link", get_Link, null),
		};

		// `typeof(object)` is passed as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "Fenmebex.Session", typeof(Fenmebex.Session), members, fields, typeof(object));
	}

	/// <summary>
	/// Bound to `New`, this raises a Lua error instead of creating a session, so scripts reach a
	/// session only through `Instance` or other returned objects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateFenmebex_Session(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Fenmebex.Session class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the static `Instance` and so needs no self argument on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
        LuaScriptMgr.PushObject(L, Fenmebex.Session.Instance);
        return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Link(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.Session obj = (Fenmebex.Session)o;

		// A null self gets one of two messages: a table at index 1 means the member name was not
		// found, and anything else is treated as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{ 
				LuaDLL.luaL_error(L, "unknown member name Link");
			}
			else
			{ 
				LuaDLL.luaL_error(L, "attempt to index Link on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Link);
        return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ProcessMsg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		obj.ProcessMsg();
		return 0;
	}

	/// <summary>
	/// Expects exactly eight stack slots: the session, one string, five numbers and an `ICallback`
	/// object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Connect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 8);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Lua numbers are cast to `int`, which truncates toward zero, so 3.7 becomes 3 and -3.7
		// becomes -3.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
		Fenmebex.ICallback arg6 = (Fenmebex.ICallback)LuaScriptMgr.GetNetObject(L, 8, typeof(Fenmebex.ICallback));
		obj.Connect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	/// <summary>
	/// Chooses the overload by stack size: two slots call `Send(protocol)`, three add a boolean
	/// flag, and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Send(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
			Fenmebex.IProtocol arg0 = (Fenmebex.IProtocol)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.IProtocol));
			obj.Send(arg0);
			return 0;
		}
		else if (count == 3)
		{
			Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
			Fenmebex.IProtocol arg0 = (Fenmebex.IProtocol)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.IProtocol));
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.Send(arg0, arg1);
			return 0;
		}
		else 
		{ 
			LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Session.Send");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Recv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		// The second argument must already be a CLR `List<IProtocol>` object, which `Recv` is
		// given directly rather than receiving a converted Lua table.
		System.Collections.Generic.List<Fenmebex.IProtocol> arg0 = (System.Collections.Generic.List<Fenmebex.IProtocol>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<Fenmebex.IProtocol>));
		obj.Recv(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnConnected(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		obj.OnConnected();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnAbort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		obj.OnAbort();
		return 0;
	}

	/// <summary>
	/// The numeric second argument is truncated to `int` before `OnDisconnect` receives it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnDisconnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OnDisconnect(arg0);
		return 0;
	}

	/// <summary>
	/// Takes only the session and pushes no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Session obj = (Fenmebex.Session)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Session");
		obj.Close();
		return 0;
	}
}
