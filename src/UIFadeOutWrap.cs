/// <summary>
/// Binds UIFadeOut for Lua scripts the same way as the fade-in wrapper: Register installs a
/// "UIFadeOut" table whose New always errors, GetClassType pushes the cached System.Type, and __eq
/// compares two arguments.
/// </summary>
public class UIFadeOutWrap
{
	public UIFadeOutWrap()
	{
	}
	private static System.Type classType = typeof(UIFadeOut);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods =
		{
			new LuaMethod("New", _CreateUIFadeOut),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[0];
		// The fields array is empty, so no properties are registered for UIFadeOut here.
		LuaScriptMgr.RegisterLib(L, "UIFadeOut", typeof(UIFadeOut), methods, fields, typeof(UIPlayTweens));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUIFadeOut(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "UIFadeOut class does not have a constructor function");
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
		// Unity's overloaded == also counts a destroyed object as equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
