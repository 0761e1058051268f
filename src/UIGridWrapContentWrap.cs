/*
 * Exposes the UIGridWrapContent component to Lua scripts. Register builds a table of method
 * callbacks and a table of getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib with
 * MonoBehaviour as the base type. Each callback reads its arguments from the Lua stack, converts
 * them and calls the matching member of the component. It then pushes any result back and returns
 * the number of values pushed. Property accessors find the target in stack slot 1 and, for
 * setters, the new value in slot 3; the onInitializeItem setter also turns a Lua function into a
 * delegate so the component can call back into script.
 */
using System;
using LuaInterface;

public class UIGridWrapContentWrap
{
	/// <summary>
	/// The cached Type that GetClassType hands to scripts.
	/// </summary>
	static Type classType = typeof(UIGridWrapContent);

	public static void Register(IntPtr L)
	{
		// Script-visible names on the left map to the callbacks below; New is listed but only
		// raises an error, and __eq supplies equality between wrapped objects.
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("RealStart", RealStart),
			new LuaMethod("SortBasedOnScrollMovement", SortBasedOnScrollMovement),
			new LuaMethod("SortHorizontal", SortHorizontal),
			new LuaMethod("SortVertical", SortVertical),
			new LuaMethod("SortAlphabetically", SortAlphabetically),
			new LuaMethod("WrapContent", WrapContent),
			new LuaMethod("RealIndex2Index", RealIndex2Index),
			new LuaMethod("Index2RealIndex", Index2RealIndex),
			new LuaMethod("New", _CreateUIGridWrapContent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter, so all five members are both readable and
		// writable from script.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("cullContent", get_cullContent, set_cullContent),
			new LuaField("minIndex", get_minIndex, set_minIndex),
			new LuaField("maxIndex", get_maxIndex, set_maxIndex),
			new LuaField("firstTime", get_firstTime, set_firstTime),
			new LuaField("onInitializeItem", get_onInitializeItem, set_onInitializeItem),
		};

		LuaScriptMgr.RegisterLib(L, "UIGridWrapContent", typeof(UIGridWrapContent), members, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Scripts cannot create the component with New; the call always raises a Lua error and pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIGridWrapContent(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UIGridWrapContent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every accessor below follows the same pattern: fetch the wrapped object from slot 1, report
	/// a readable error when it is missing, then push or assign one member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cullContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		// When GetLuaObject yields null, the Lua type of slot 1 picks the message: a table means
		// the script named a member this wrapper lacks, and anything else is reported as indexing
		// nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cullContent");
			else
				LuaDLL.luaL_error(L, "attempt to index cullContent on a nil value");
		}

		// Returning 1 tells Lua that exactly one value, the current flag, was pushed.
		LuaScriptMgr.Push(L, obj.cullContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index minIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.minIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index maxIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.maxIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_firstTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name firstTime");
			else
				LuaDLL.luaL_error(L, "attempt to index firstTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.firstTime);
		return 1;
	}

	/// <summary>
	/// Pushes the delegate currently stored on the component, which may be one that
	/// set_onInitializeItem built from a Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onInitializeItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onInitializeItem");
			else
				LuaDLL.luaL_error(L, "attempt to index onInitializeItem on a nil value");
		}

		LuaScriptMgr.Push(L, obj.onInitializeItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cullContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cullContent");
			else
				LuaDLL.luaL_error(L, "attempt to index cullContent on a nil value");
		}

		// The new value sits in slot 3 and slot 2 is not read; setters push nothing and so return
		// 0.
		obj.cullContent = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index minIndex on a nil value");
		}

		// The Lua number is cast to int, which truncates toward zero: 4.7 becomes 4 and -1.5
		// becomes -1.
		obj.minIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index maxIndex on a nil value");
		}

		obj.maxIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_firstTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name firstTime");
			else
				LuaDLL.luaL_error(L, "attempt to index firstTime on a nil value");
		}

		obj.firstTime = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onInitializeItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name onInitializeItem");
			else
				LuaDLL.luaL_error(L, "attempt to index onInitializeItem on a nil value");
		}

		// The Lua type of the value decides how it becomes an OnInitializeItem delegate.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// A value that is not a function is converted through GetNetObject as an existing .NET
			// delegate of the expected type.
			obj.onInitializeItem = (UIGridWrapContent.OnInitializeItem)LuaScriptMgr.GetNetObject(L, 3, typeof(UIGridWrapContent.OnInitializeItem));
		}
		else
		{
			// A Lua function is wrapped in a lambda that captures the LuaFunction and the state
			// pointer L, so later calls from C# go back into this Lua state.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.onInitializeItem = (param0,param1,param2)=>
			{
				// BeginPCall marks the stack top, the three delegate arguments are pushed in
				// order, PCall runs the function with 3 arguments relative to that mark, and
				// EndPCall restores the stack to it.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				LuaScriptMgr.Push(L, param2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	/// <summary>
	/// Instance methods take the component itself as their only or first argument; CheckArgsCount
	/// enforces the exact count, here 1 for self alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RealStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIGridWrapContent");
		obj.RealStart();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortBasedOnScrollMovement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIGridWrapContent");
		obj.SortBasedOnScrollMovement();
		return 0;
	}

	/// <summary>
	/// SortHorizontal is static on UIGridWrapContent, so both slots hold Transforms and no self is
	/// read; the int result is pushed back as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortHorizontal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		int o = UIGridWrapContent.SortHorizontal(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortVertical(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		int o = UIGridWrapContent.SortVertical(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortAlphabetically(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIGridWrapContent");
		obj.SortAlphabetically();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIGridWrapContent obj = (UIGridWrapContent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIGridWrapContent");
		obj.WrapContent();
		return 0;
	}

	/// <summary>
	/// Slot 1 is the component and slot 2 the index, truncated to int before the call; the
	/// converted int is returned to script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RealIndex2Index(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIGridWrapContent obj = (UIGridWrapContent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIGridWrapContent");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.RealIndex2Index(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Index2RealIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIGridWrapContent obj = (UIGridWrapContent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIGridWrapContent");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.Index2RealIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Backs the == operator for wrapped components by comparing them as UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for values that are not UnityEngine.Object, so such values
		// compare equal only to another null.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded equality, under which a destroyed object also compares
		// equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
