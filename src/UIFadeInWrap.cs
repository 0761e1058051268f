/// <summary>
/// Exposes UIFadeIn to Lua: after Register runs on a Lua state, the "UIFadeIn" table offers
/// GetClassType and __eq, while New only raises an error. Each callback returns the count of values
/// it pushed.
/// </summary>
public class UIFadeInWrap
{
	public UIFadeInWrap()
	{
	}
	private static System.Type classType = typeof(UIFadeIn);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods =
		{
			new LuaMethod("New", _CreateUIFadeIn),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "UIFadeIn", typeof(UIFadeIn), methods, fields, typeof(UIPlayTweens));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUIFadeIn(System.IntPtr L)
	{
		// luaL_error raises a Lua error, so scripts calling New receive no object.
		LuaInterface.LuaDLL.luaL_error(L, "UIFadeIn class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Non-Unity arguments become null through as, so two of them compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
