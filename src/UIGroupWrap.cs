/*
 * Exposes UIGroup to Lua with no methods or fields of its own: scripts get only a New that always
 * raises an error, GetClassType returning the cached Type, and __eq comparing two values as
 * UnityEngine.Object.
 */
using System;
using LuaInterface;

public class UIGroupWrap
{
	static Type classType = typeof(UIGroup);

	public static void Register(IntPtr L)
	{
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUIGroup),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// UIWidgetContainer is passed as the base type for the registered table.
		LuaScriptMgr.RegisterLib(L, "UIGroup", typeof(UIGroup), members, fields, typeof(UIWidgetContainer));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIGroup(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UIGroup class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not Unity objects become null through as, so they compare equal only to
		// another null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
