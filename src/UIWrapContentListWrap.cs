/*
 * Exposes UIWrapContentList to Lua scripts. Register builds a method table and a field table and
 * passes both to LuaScriptMgr.RegisterLib under the name UIWrapContentList, with UIWrapContent
 * given as the base type. Each callback takes the instance from Lua stack slot 1, reads any
 * further arguments from the stack, calls the matching member and pushes a result only where there
 * is one. Lua functions given as callbacks are wrapped in C# delegates that push their arguments
 * and call back into Lua through protected calls.
 */
using System;
using LuaInterface;

public class UIWrapContentListWrap {
	public UIWrapContentListWrap()
	{
		
	}
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without looking it
	/// up again.
	/// </summary>
	private static System.Type classType = typeof(UIWrapContentList);

	/// <summary>
	/// Must run before any script uses UIWrapContentList. The string names in both tables are what
	/// Lua code calls, and each maps to a static callback below.
	/// </summary>
	public static void Register(System.IntPtr L) 
	{
		LuaMethod[] methods = new LuaMethod[] 
		{
			new LuaMethod("WrapContent", WrapContent),
			new LuaMethod("SetRefreshFunc", SetRefreshFunc),
			new LuaMethod("Refresh", Refresh),
			new LuaMethod("CenterOnIndex", CenterOnIndex),
			new LuaMethod("GetCenterOnIndex", GetCenterOnIndex),
			new LuaMethod("SetDataCount", SetDataCount),
			new LuaMethod("SetCheckBoxChangeFunc", SetCheckBoxChangeFunc),
			new LuaMethod("Awake", Awake),
			new LuaMethod("SetSelectIndex", SetSelectIndex),
			new LuaMethod("GetSelectIndex", GetSelectIndex),
			new LuaMethod("SetSelectIndexArray", SetSelectIndexArray),
			new LuaMethod("GetSelectIndexArray", GetSelectIndexArray),
			new LuaMethod("New", _CreateUIWrapContentList),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter, which Lua invokes on reads and writes of the
		// named member of an instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("onRefresh", get_onRefresh, set_onRefresh),
			new LuaField("uiList", get_uiList, set_uiList),
			new LuaField("onCheckBoxChange", get_onCheckBoxChange, set_onCheckBoxChange),
			new LuaField("dataCount", get_dataCount, set_dataCount),
			new LuaField("IsMultiCheckBox", get_IsMultiCheckBox, set_IsMultiCheckBox),
			new LuaField("isSelectable", get_isSelectable, set_isSelectable),
		};

		// UIWrapContent is passed as the base type, so the registration knows the list type
		// derives from it.
		LuaScriptMgr.RegisterLib(L, "UIWrapContentList", typeof(UIWrapContentList), methods, fields, typeof(UIWrapContent));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIWrapContentList(IntPtr L)
	{
		// Lua scripts cannot create this type through New. The call raises a Lua error instead of
		// returning an instance.
		LuaDLL.luaL_error(L, "UIWrapContentList class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns one value, the System.Type of UIWrapContentList, for Lua code that needs the
		// managed type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRefresh(IntPtr L)
	{
		// Slot 1 holds the indexed value. If it does not map to a live managed object, the cast
		// gives null and the branch below reports the error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a plain Lua table was indexed with this member name, so the
			// message reports an unknown member. Any other type, nil for example, gets the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onRefresh");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onRefresh on a nil value");
			}
		}

		// Pushes the delegate currently stored in onRefresh.
		LuaScriptMgr.Push(L, obj.onRefresh);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uiList on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.uiList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onCheckBoxChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onCheckBoxChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onCheckBoxChange on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onCheckBoxChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dataCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dataCount on a nil value");
			}
		}

		// The int count is pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.dataCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMultiCheckBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMultiCheckBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsMultiCheckBox on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsMultiCheckBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSelectable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isSelectable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isSelectable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isSelectable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRefresh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onRefresh");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onRefresh on a nil value");
			}
		}
		// For a field write the stack holds instance, key and value, so the new value is in slot 3
		// and not slot 2.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // A value that is not a Lua function, such as a delegate already owned by C#, is read
			 // as a managed object and cast to the three-argument Action.
			 obj.onRefresh = (System.Action<UIListItem,int,int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UIListItem,int,int>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Wraps the Lua function so C# can invoke it. BeginPCall records the stack top, the
			// three arguments are pushed in order, PCall runs the function with 3 arguments, and
			// EndPCall restores the stack to the recorded top.
			obj.onRefresh = (param0, param1, param2) => 
			{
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uiList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uiList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uiList on a nil value");
			}
		}
		// The value must resolve to a UIList Unity object in slot 3.
		obj.uiList = (UIList)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onCheckBoxChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onCheckBoxChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onCheckBoxChange on a nil value");
			}
		}
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Same branching as set_onRefresh, but for a one-argument Action<UIListItem>.
			 obj.onCheckBoxChange = (System.Action<UIListItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<UIListItem>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The wrapper pushes only the item, so PCall is told there is 1 argument.
			obj.onCheckBoxChange = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dataCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dataCount on a nil value");
			}
		}
		// Lua numbers are doubles, and the cast drops the fraction: 3.7 becomes 3 and -2.5 becomes
		// -2.
		obj.dataCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsMultiCheckBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMultiCheckBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsMultiCheckBox on a nil value");
			}
		}
		// The boolean comes from slot 3, the assigned value.
		obj.IsMultiCheckBox = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSelectable(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIWrapContentList obj = (UIWrapContentList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isSelectable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isSelectable on a nil value");
			}
		}
		obj.isSelectable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapContent(IntPtr L)
	{
		// The argument count includes self, so a method with no parameters expects exactly 1
		// argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Resolves slot 1 to the UIWrapContentList instance. The type name is passed so a wrong
		// self argument can be reported by name.
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		obj.WrapContent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRefreshFunc(IntPtr L)
	{
		// Expects self plus one callback, which is either a managed delegate or a Lua function.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		System.Action<UIListItem,int,int> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<UIListItem,int,int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UIListItem,int,int>));
		}
		else
		{			
			// Gets the Lua function from slot 2, since a method call has no key slot and the
			// argument follows self directly.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same wrapper as the onRefresh setter: three pushes, then a protected call with 3
			// arguments and a restore of the stack top.
			arg0 = (param0, param1, param2) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				LuaScriptMgr.Push(L, param2);
				func.PCall(top,3);
				func.EndPCall(top);
			};
		}

		// The delegate built above goes to the component through its setter method and not through
		// the onRefresh field.
		obj.SetRefreshFunc(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		obj.Refresh();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CenterOnIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		// The index is read as a float, so fractional values such as 2.5 reach CenterOnIndex as
		// they are and are not rounded.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.CenterOnIndex(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCenterOnIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		// The float result is pushed back as a Lua number.
		float o = obj.GetCenterOnIndex();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDataCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		// Truncated the same way as the dataCount field setter, so 4.9 becomes 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetDataCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCheckBoxChangeFunc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		System.Action<UIListItem> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// Non-function values are taken as a managed Action<UIListItem>.
			arg0 = (System.Action<UIListItem>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UIListItem>));
		}
		else
		{			
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top,1);
				func.EndPCall(top);
			};
		}

		obj.SetCheckBoxChangeFunc(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		// Lets Lua invoke the component's Awake directly through this binding.
		obj.Awake();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSelectIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		// The selected index is truncated to int before it is passed on.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetSelectIndex(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		int o = obj.GetSelectIndex();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSelectIndexArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		// Reads the Lua array in slot 2 into a managed int array, with each element converted to
		// int.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		obj.SetSelectIndexArray(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectIndexArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIWrapContentList obj = (UIWrapContentList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIWrapContentList");
		int[] o = obj.GetSelectIndexArray();
		// PushArray sends the managed int array to Lua as one value, so the function returns a
		// count of 1.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null through the as cast. The comparison
		// that follows uses Unity's overloaded equality, under which a destroyed object equals
		// null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Two references to the same component compare true. Two different components compare
		// false even if they hold the same data.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
