/*
 * Exposes the UIList component to Lua scripts. Register fills one table of callable methods and
 * one of property accessors, then hands both to LuaScriptMgr.RegisterLib under the name "UIList".
 * Each callback reads its arguments from the Lua stack L, with slot 1 holding the list itself,
 * calls the matching UIList member and pushes any result back. It then returns how many values it
 * pushed. Handler registration wraps a Lua function in a delegate that calls back into the same
 * Lua state whenever the list raises that event.
 */
using LuaInterface;
using System;
using UnityEngine;

public class UIListWrap
{
	/// <summary>
	/// Resolved once for the class and pushed unchanged by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(UIList);

	/// <summary>
	/// Must run against a Lua state before any script uses UIList. The strings below are the keys
	/// Lua code indexes, so renaming a string breaks scripts, while renaming the C# callback only
	/// needs the matching entry updated.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback. "New" maps to _CreateUIList,
		// and "__eq" maps to Lua_Eq, so == between two wrapped objects in Lua runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Awake", new LuaCSFunction(UIListWrap.Awake)),
			new LuaMethod("Refresh", new LuaCSFunction(UIListWrap.Refresh)),
			new LuaMethod("GetSelectedIndex", new LuaCSFunction(UIListWrap.GetSelectedIndex)),
			new LuaMethod("GetMinCenterItemIndexVertical", new LuaCSFunction(UIListWrap.GetMinCenterItemIndexVertical)),
			new LuaMethod("SetSelectedIndex", new LuaCSFunction(UIListWrap.SetSelectedIndex)),
			new LuaMethod("SetUnSelectedIndex", new LuaCSFunction(UIListWrap.SetUnSelectedIndex)),
			new LuaMethod("GetSelectedItem", new LuaCSFunction(UIListWrap.GetSelectedItem)),
			new LuaMethod("GetSelectedItems", new LuaCSFunction(UIListWrap.GetSelectedItems)),
			new LuaMethod("GetItemById", new LuaCSFunction(UIListWrap.GetItemById)),
			new LuaMethod("GetItemByIndex", new LuaCSFunction(UIListWrap.GetItemByIndex)),
			new LuaMethod("AddListItem", new LuaCSFunction(UIListWrap.AddListItem)),
			new LuaMethod("Clear", new LuaCSFunction(UIListWrap.Clear)),
			new LuaMethod("DelListItem", new LuaCSFunction(UIListWrap.DelListItem)),
			new LuaMethod("_OnSelect", new LuaCSFunction(UIListWrap._OnSelect)),
			new LuaMethod("OnClick", new LuaCSFunction(UIListWrap.OnClick)),
			new LuaMethod("OnPress", new LuaCSFunction(UIListWrap.OnPress)),
			new LuaMethod("OnDrag", new LuaCSFunction(UIListWrap.OnDrag)),
			new LuaMethod("OnReposition", new LuaCSFunction(UIListWrap.OnReposition)),
			new LuaMethod("Reposition", new LuaCSFunction(UIListWrap.Reposition)),
			new LuaMethod("RecenterOnListItem", new LuaCSFunction(UIListWrap.RecenterOnListItem)),
			new LuaMethod("RecenterOnListItemQuickly", new LuaCSFunction(UIListWrap.RecenterOnListItemQuickly)),
			new LuaMethod("Init", new LuaCSFunction(UIListWrap.Init)),
			new LuaMethod("RegisterListOnSelectEventHandler", new LuaCSFunction(UIListWrap.RegisterListOnSelectEventHandler)),
			new LuaMethod("RegisterListOnUnSelectEventHandler", new LuaCSFunction(UIListWrap.RegisterListOnUnSelectEventHandler)),
			new LuaMethod("RegisterListOnClickEventHandler", new LuaCSFunction(UIListWrap.RegisterListOnClickEventHandler)),
			new LuaMethod("RegisterListOnPressEventHandler", new LuaCSFunction(UIListWrap.RegisterListOnPressEventHandler)),
			new LuaMethod("RegisterListOnDragEventHandler", new LuaCSFunction(UIListWrap.RegisterListOnDragEventHandler)),
			new LuaMethod("SortByName", new LuaCSFunction(UIListWrap.SortByName)),
			new LuaMethod("New", new LuaCSFunction(UIListWrap._CreateUIList)),
			new LuaMethod("GetClassType", new LuaCSFunction(UIListWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(UIListWrap.Lua_Eq))
		};

		// Each field pairs a getter with an optional setter. A null setter gives Lua no write path
		// for that member. Here that applies to isDynamic, Count, CellSize, MaxPerLine,
		// Arrangement, CenteredObject and CenteredListItem; only m_prefabListItem, EnableDrag and
		// IsMultiCheckBox can be assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_prefabListItem", new LuaCSFunction(UIListWrap.get_m_prefabListItem), new LuaCSFunction(UIListWrap.set_m_prefabListItem)),
			new LuaField("isDynamic", new LuaCSFunction(UIListWrap.get_isDynamic), null),
			new LuaField("EnableDrag", new LuaCSFunction(UIListWrap.get_EnableDrag), new LuaCSFunction(UIListWrap.set_EnableDrag)),
			new LuaField("IsMultiCheckBox", new LuaCSFunction(UIListWrap.get_IsMultiCheckBox), new LuaCSFunction(UIListWrap.set_IsMultiCheckBox)),
			new LuaField("Count", new LuaCSFunction(UIListWrap.get_Count), null),
			new LuaField("CellSize", new LuaCSFunction(UIListWrap.get_CellSize), null),
			new LuaField("MaxPerLine", new LuaCSFunction(UIListWrap.get_MaxPerLine), null),
			new LuaField("Arrangement", new LuaCSFunction(UIListWrap.get_Arrangement), null),
			new LuaField("CenteredObject", new LuaCSFunction(UIListWrap.get_CenteredObject), null),
			new LuaField("CenteredListItem", new LuaCSFunction(UIListWrap.get_CenteredListItem), null)
		};

		// Both tables are registered in one call, with UIWidgetContainer given as the parent type
		// of UIList.
		LuaScriptMgr.RegisterLib(L, "UIList", typeof(UIList), regs, fields, typeof(UIWidgetContainer));
	}

	/// <summary>
	/// UIList has no constructor reachable from Lua, so UIList.New always fails here. Lists must
	/// come from existing scene objects passed into Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUIList(IntPtr L)
	{
		// Per Lua's C API, luaL_error raises a Lua error and does not return normally, so the
		// return below is not reached in practice.
		LuaDLL.luaL_error(L, "UIList class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One result: the System.Type object for UIList, as cached in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for m_prefabListItem, with the indexed object in slot 1. If slot 1 does not resolve
	/// to a UIList, the error text depends on its Lua type. A table means a name the table lacks
	/// was read; anything else is reported as indexing nil. luaL_error then ends the call before
	/// the push. Every accessor below repeats this pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_prefabListItem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast only reaches the null branch when GetLuaObject returns null. An object
		// of another .NET type would fail the cast itself instead.
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// Distinguishes a plain Lua table, which simply lacks this key, from a nil or
			// unconvertible value in slot 1.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_prefabListItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_prefabListItem on a nil value");
			}
		}
		LuaScriptMgr.Push(L, uIList.m_prefabListItem);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua: Register gives isDynamic a getter and no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDynamic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isDynamic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isDynamic on a nil value");
			}
		}
		// Pushes the current flag value; it is read on every access, not cached.
		LuaScriptMgr.Push(L, uIList.isDynamic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableDrag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnableDrag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnableDrag on a nil value");
			}
		}
		LuaScriptMgr.Push(L, uIList.EnableDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMultiCheckBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMultiCheckBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsMultiCheckBox on a nil value");
			}
		}
		LuaScriptMgr.Push(L, uIList.IsMultiCheckBox);
		return 1;
	}

	/// <summary>
	/// Read-only; Count is read from the list at the moment Lua indexes it, so it reflects adds and
	/// deletes made earlier in the same script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}
		// One result, the count as converted by LuaScriptMgr.Push.
		LuaScriptMgr.Push(L, uIList.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CellSize(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CellSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CellSize on a nil value");
			}
		}
		// CellSize is read-only from Lua, like MaxPerLine and Arrangement below.
		LuaScriptMgr.Push(L, uIList.CellSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxPerLine(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxPerLine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxPerLine on a nil value");
			}
		}
		LuaScriptMgr.Push(L, uIList.MaxPerLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Arrangement(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Arrangement");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Arrangement on a nil value");
			}
		}
		LuaScriptMgr.Push(L, uIList.Arrangement);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CenteredObject(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CenteredObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CenteredObject on a nil value");
			}
		}
		// Pushes whatever CenteredObject holds, which may be null when nothing is centred; the
		// push passes that value on to Lua as it is.
		LuaScriptMgr.Push(L, uIList.CenteredObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CenteredListItem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CenteredListItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CenteredListItem on a nil value");
			}
		}
		// Same as CenteredObject, but typed by the list as its centred item.
		LuaScriptMgr.Push(L, uIList.CenteredListItem);
		return 1;
	}

	/// <summary>
	/// Setters receive the object in slot 1 and the new value in slot 3, following Lua's __newindex
	/// order of object, key, value. The key in slot 2 is not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_prefabListItem(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_prefabListItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_prefabListItem on a nil value");
			}
		}
		// Slot 3 is converted by GetUnityObject to a UIListItem, so Lua must assign a UIListItem
		// component to replace the prefab.
		uIList.m_prefabListItem = (UIListItem)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIListItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableDrag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnableDrag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnableDrag on a nil value");
			}
		}
		// Slot 3 is read as a boolean and stored directly on the list.
		uIList.EnableDrag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsMultiCheckBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		UIList uIList = (UIList)luaObject;
		if (uIList == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMultiCheckBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsMultiCheckBox on a nil value");
			}
		}
		// Same slot-3 convention as set_EnableDrag; Lua's truthiness of the value decides only
		// through GetBoolean's conversion.
		uIList.IsMultiCheckBox = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		// CheckArgsCount counts the list itself, so Lua must call list:Awake() with colon syntax
		// and no other arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is resolved as the receiving UIList, under the type name given for it.
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		uIList.Awake();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		uIList.Refresh();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSelectedIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		// The int from the list is pushed as a Lua number.
		int selectedIndex = uIList.GetSelectedIndex();
		LuaScriptMgr.Push(L, selectedIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMinCenterItemIndexVertical(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		int minCenterItemIndexVertical = uIList.GetMinCenterItemIndexVertical();
		LuaScriptMgr.Push(L, minCenterItemIndexVertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSelectedIndex(IntPtr L)
	{
		// Chooses the C# overload by how many values are on the stack. Two values mean the list
		// and an index; three add bEmit; any other count raises an error. For example,
		// list:SetSelectedIndex(4, false) puts three values on the stack and takes the second
		// branch.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
			// Lua numbers arrive as doubles, and the int cast drops any fraction toward zero, so
			// 2.9 selects index 2.
			int idx = (int)LuaScriptMgr.GetNumber(L, 2);
			uIList.SetSelectedIndex(idx);
			return 0;
		}
		if (num == 3)
		{
			UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
			int idx = (int)LuaScriptMgr.GetNumber(L, 2);
			// The third value is read as the bEmit flag passed to the two-argument overload.
			bool bEmit = LuaScriptMgr.GetBoolean(L, 3);
			uIList.SetSelectedIndex(idx, bEmit);
			return 0;
		}
		// Reached for zero, one or four or more values, such as a dot call with the list missing.
		LuaDLL.luaL_error(L, "invalid arguments to method: UIList.SetSelectedIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUnSelectedIndex(IntPtr L)
	{
		// Exactly two values are required: the list and the index to clear.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		int idx = (int)LuaScriptMgr.GetNumber(L, 2);
		uIList.SetUnSelectedIndex(idx);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSelectedItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		// One result: the item from GetSelectedItem, pushed even if it is null.
		UIListItem selectedItem = uIList.GetSelectedItem();
		LuaScriptMgr.Push(L, selectedItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSelectedItems(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		UIListItem[] selectedItems = uIList.GetSelectedItems();
		// The whole array is pushed as one Lua value, so this returns a single result however many
		// items are selected.
		LuaScriptMgr.PushArray<UIListItem>(L, selectedItems);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		// The number is converted to uint for the id lookup; for example, 7.0 becomes id 7.
		uint id = (uint)LuaScriptMgr.GetNumber(L, 2);
		UIListItem itemById = uIList.GetItemById(id);
		LuaScriptMgr.Push(L, itemById);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		// Index truncated toward zero, as in SetSelectedIndex.
		int idx = (int)LuaScriptMgr.GetNumber(L, 2);
		UIListItem itemByIndex = uIList.GetItemByIndex(idx);
		LuaScriptMgr.Push(L, itemByIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddListItem(IntPtr L)
	{
		// Overload by count: with only the list on the stack, AddListItem() is called. With a
		// GameObject in slot 2, that object is passed in. Both paths push the returned item as the
		// single result.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
			UIListItem item = uIList.AddListItem();
			LuaScriptMgr.Push(L, item);
			return 1;
		}
		if (num == 2)
		{
			UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
			// Slot 2 must convert to a GameObject; other Unity objects are converted by
			// GetUnityObject under that type.
			GameObject gameObject = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
			UIListItem item = uIList.AddListItem(gameObject);
			LuaScriptMgr.Push(L, item);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: UIList.AddListItem");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		// Clear takes no arguments beyond the list.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		uIList.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelListItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		// The item to delete comes from slot 2 and must convert to a UIListItem.
		UIListItem li = (UIListItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIListItem));
		uIList.DelListItem(li);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _OnSelect(IntPtr L)
	{
		// Lets Lua call the list's _OnSelect directly with the item in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		UIListItem li = (UIListItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIListItem));
		uIList._OnSelect(li);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		UIListItem li = (UIListItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIListItem));
		uIList.OnClick(li);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPress(IntPtr L)
	{
		// Three values: the list, the item and the pressed state.
		LuaScriptMgr.CheckArgsCount(L, 3);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		UIListItem li = (UIListItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIListItem));
		bool state = LuaScriptMgr.GetBoolean(L, 3);
		uIList.OnPress(li, state);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		UIListItem li = (UIListItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIListItem));
		// Slot 3 is read as a Vector2 and passed with the item to OnDrag.
		Vector2 v = LuaScriptMgr.GetVector2(L, 3);
		uIList.OnDrag(li, v);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnReposition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		uIList.OnReposition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reposition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		uIList.Reposition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecenterOnListItem(IntPtr L)
	{
		// The argument is a number index, truncated toward zero, not a UIListItem.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		int item = (int)LuaScriptMgr.GetNumber(L, 2);
		uIList.RecenterOnListItem(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecenterOnListItemQuickly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		int item = (int)LuaScriptMgr.GetNumber(L, 2);
		uIList.RecenterOnListItemQuickly(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Init takes only the list, like Awake and Refresh.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		uIList.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterListOnSelectEventHandler(IntPtr L)
	{
		// Slot 2 may be a Lua function, which is wrapped below; any other value goes to
		// GetNetObject and is cast to the handler delegate type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		ListOnSelectEventHandler listOnSelectEventHandler = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// A non-function value skips the wrapping, so a .NET delegate already of this type is
		// registered as is.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			listOnSelectEventHandler = (ListOnSelectEventHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(ListOnSelectEventHandler));
		}
		else
		{
			// GetLuaFunction keeps a reference to the Lua function, so the closure can call it
			// after this callback has returned.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			listOnSelectEventHandler = delegate(UIListItem param0)
			{
				// The closure captures func and L. On each event it runs BeginPCall, pushes the
				// item, calls with one argument via PCall and restores the stack with EndPCall.
				// The handler therefore runs in the Lua state that registered it.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		// The resulting delegate, whichever branch produced it, is handed to the list's
		// registration method.
		uIList.RegisterListOnSelectEventHandler(listOnSelectEventHandler);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterListOnUnSelectEventHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		ListOnUnSelectEventHandler listOnUnSelectEventHandler = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// Same two-way choice as the select handler: a Lua function is wrapped, anything else is
		// converted as a .NET delegate.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			listOnUnSelectEventHandler = (ListOnUnSelectEventHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(ListOnUnSelectEventHandler));
		}
		else
		{
			// Wraps the function exactly like the select handler, with one item argument per call.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			listOnUnSelectEventHandler = delegate(UIListItem param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		uIList.RegisterListOnUnSelectEventHandler(listOnUnSelectEventHandler);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterListOnClickEventHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		ListOnClickEventHandler listOnClickEventHandler = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			listOnClickEventHandler = (ListOnClickEventHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(ListOnClickEventHandler));
		}
		else
		{
			// Click handlers are wrapped the same way: one pushed item, PCall with one argument.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			listOnClickEventHandler = delegate(UIListItem param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		uIList.RegisterListOnClickEventHandler(listOnClickEventHandler);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterListOnPressEventHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		ListOnPressEventHandler listOnPressEventHandler = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			listOnPressEventHandler = (ListOnPressEventHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(ListOnPressEventHandler));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Press handlers pass two Lua arguments, the item then the bool, which is why PCall is
			// told 2.
			listOnPressEventHandler = delegate(UIListItem param0, bool param1)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}
		uIList.RegisterListOnPressEventHandler(listOnPressEventHandler);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterListOnDragEventHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIList uIList = (UIList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIList");
		ListOnDragEventHandler listOnDragEventHandler = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			listOnDragEventHandler = (ListOnDragEventHandler)LuaScriptMgr.GetNetObject(L, 2, typeof(ListOnDragEventHandler));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Drag handlers push the item then the Vector2, again as two arguments.
			listOnDragEventHandler = delegate(UIListItem param0, Vector2 param1)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}
		uIList.RegisterListOnDragEventHandler(listOnDragEventHandler);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortByName(IntPtr L)
	{
		// SortByName is static on UIList, so slot 1 is the first item, not a list. Both slots must
		// convert to UIListItem.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem a = (UIListItem)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIListItem));
		UIListItem b = (UIListItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(UIListItem));
		// Pushes UIList.SortByName's comparison result as a number; its sign follows that method.
		int value = UIList.SortByName(a, b);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands of == to this __eq metamethod.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null before comparing.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == is Unity's overloaded equality, which also treats a destroyed
		// object as equal to null.
		bool value = x == y;
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
