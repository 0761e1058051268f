/*
 * Exposes the UIHelper class to Lua: New builds a fresh instance only when called with no
 * arguments, and ResetItemNumberOfUIList passes a UIList and an item count to the static helper
 * and pushes the UIList it returns.
 */
using System;
using LuaInterface;

public class UIHelperWrap
{
	static Type classType = typeof(UIHelper);

	public static void Register(IntPtr L)
	{
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("ResetItemNumberOfUIList", ResetItemNumberOfUIList),
			new LuaMethod("New", _CreateUIHelper),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UIHelper", typeof(UIHelper), members, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIHelper(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed; any count other than 0 raises an error
		// and pushes nothing.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			UIHelper obj = new UIHelper();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UIHelper.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetItemNumberOfUIList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList arg0 = (UIList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIList));
		// The count is truncated to int, so 3.9 arrives as 3.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		UIList o = UIHelper.ResetItemNumberOfUIList(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
