/*
 * Exposes the UIListItem component to Lua scripts through the LuaInterface bridge. Register builds
 * a table of method callbacks and a table of field getter/setter pairs, then passes both to
 * LuaScriptMgr.RegisterLib with UIWidgetContainer as the base type. Each callback reads its
 * arguments from the Lua stack by position, with slot 1 holding the item itself. It then calls the
 * matching UIListItem member, pushes any result and returns how many values it pushed. The only
 * shared state is the cached Type that GetClassType hands back.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UIListItemWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call without looking
	/// it up again.
	/// </summary>
	static System.Type classType = typeof(UIListItem);

	/// <summary>
	/// Must run against a Lua state before any script uses the global "UIListItem". The quoted
	/// strings are the names Lua sees, so changing one changes the script API even though the C#
	/// member keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Besides the instance methods, "New" is bound to a callback that always raises an error,
		// and "__eq" is bound as the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetButton", GetButton),
			new LuaMethod("GetSprite", GetSprite),
			new LuaMethod("GetSlider", GetSlider),
			new LuaMethod("GetProgressBar", GetProgressBar),
			new LuaMethod("GetList", GetList),
			new LuaMethod("GetLabel", GetLabel),
			new LuaMethod("GetGroup", GetGroup),
			new LuaMethod("GetParticleSystem", GetParticleSystem),
			new LuaMethod("GetTexture", GetTexture),
			new LuaMethod("SetText", SetText),
			new LuaMethod("SetIconSprite", SetIconSprite),
			new LuaMethod("SetIconTexture", SetIconTexture),
			new LuaMethod("Init", Init),
			new LuaMethod("Clear", Clear),
			new LuaMethod("OnStateChange", OnStateChange),
			new LuaMethod("New", _CreateUIListItem),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with a getter and a setter. Checkbox is given a null
		// setter, so scripts can read it but have no setter to call.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_nIndex", get_m_nIndex, set_m_nIndex),
			new LuaField("m_uiSpriteIcon", get_m_uiSpriteIcon, set_m_uiSpriteIcon),
			new LuaField("m_uiSpriteRank", get_m_uiSpriteRank, set_m_uiSpriteRank),
			new LuaField("m_uiTextureIcon", get_m_uiTextureIcon, set_m_uiTextureIcon),
			new LuaField("Index", get_Index, set_Index),
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Data", get_Data, set_Data),
			new LuaField("Parent", get_Parent, set_Parent),
			new LuaField("Checkbox", get_Checkbox, null),
			new LuaField("Checked", get_Checked, set_Checked),
			new LuaField("Enable", get_Enable, set_Enable),
		};

		// The last argument names UIWidgetContainer as the base type under which this library is
		// registered.
		LuaScriptMgr.RegisterLib(L, "UIListItem", typeof(UIListItem), regs, fields, typeof(UIWidgetContainer));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIListItem(IntPtr L)
	{
		// Calling UIListItem.New from Lua always ends here with a Lua error. The table offers no
		// way to construct an item from script.
		LuaDLL.luaL_error(L, "UIListItem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as one result, which the return value of 1 reports to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_nIndex(IntPtr L)
	{
		// Field getters receive the indexed object in slot 1. It is fetched as a plain object and
		// cast, so a missing object arrives here as null.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		// When no UIListItem is found, the message depends on the Lua type of slot 1. For example,
		// reading t.m_nIndex where t is a plain Lua table reports "unknown member name m_nIndex",
		// while a nil or other value reports an attempt to index on a nil value.
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_nIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_nIndex on a nil value");
			}
		}

		// Pushes the int field and returns 1, the count of values left for Lua.
		LuaScriptMgr.Push(L, self.m_nIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_uiSpriteIcon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_uiSpriteIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_uiSpriteIcon on a nil value");
			}
		}

		// The sprite reference is pushed as is. Its setter below reads it back with UISprite as
		// the expected type.
		LuaScriptMgr.Push(L, self.m_uiSpriteIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_uiSpriteRank(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_uiSpriteRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_uiSpriteRank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.m_uiSpriteRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_uiTextureIcon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_uiTextureIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_uiTextureIcon on a nil value");
			}
		}

		// Pushes the texture reference. set_m_uiTextureIcon accepts a UITexture in return.
		LuaScriptMgr.Push(L, self.m_uiTextureIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Index(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Index on a nil value");
			}
		}

		// Index is exposed as a separate field from m_nIndex, and each has its own getter and
		// setter.
		LuaScriptMgr.Push(L, self.Index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Id is pushed as a number. Its setter truncates incoming Lua numbers to int.
		LuaScriptMgr.Push(L, self.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
			}
		}

		// Data is pushed with PushVarObject rather than the typed Push used for the other fields.
		// set_Data reads it back with the matching GetVarObject.
		LuaScriptMgr.PushVarObject(L, self.Data);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Parent(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Parent on a nil value");
			}
		}

		// Parent is pushed as the UIList the item refers to. set_Parent expects the same type.
		LuaScriptMgr.Push(L, self.Parent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Checkbox(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Checkbox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Checkbox on a nil value");
			}
		}

		// Checkbox has only this getter. Assigning it from Lua has no registered setter.
		LuaScriptMgr.Push(L, self.Checkbox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Checked(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Checked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Checked on a nil value");
			}
		}

		// Checked and Enable are both pushed as booleans and written back with GetBoolean.
		LuaScriptMgr.Push(L, self.Checked);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Enable(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Enable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Enable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.Enable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_nIndex(IntPtr L)
	{
		// Field setters use the same self lookup and error messages as the getters. The new value
		// is read from slot 3, and slot 2 is not read here.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_nIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_nIndex on a nil value");
			}
		}

		// The Lua number arrives as a double and the cast truncates toward zero. For example, 3.9
		// stores 3 and -2.7 stores -2.
		self.m_nIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_uiSpriteIcon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_uiSpriteIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_uiSpriteIcon on a nil value");
			}
		}

		// GetUnityObject is asked for a UISprite, and the result is cast to that type before
		// assignment.
		self.m_uiSpriteIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_uiSpriteRank(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_uiSpriteRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_uiSpriteRank on a nil value");
			}
		}

		// Follows the same path as set_m_uiSpriteIcon but writes the rank sprite.
		self.m_uiSpriteRank = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_uiTextureIcon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_uiTextureIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_uiTextureIcon on a nil value");
			}
		}

		// Reads slot 3 with UITexture as the expected type.
		self.m_uiTextureIcon = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Index(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Index on a nil value");
			}
		}

		// Truncates to int the same way as set_m_nIndex, so 5.5 becomes 5.
		self.Index = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Id also takes the truncated int from slot 3.
		self.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Data(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
			}
		}

		// Stores whatever GetVarObject returns for slot 3, with no type check in this method.
		self.Data = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Parent(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Parent on a nil value");
			}
		}

		// The value must come back as a UIList, since GetUnityObject is asked for that type.
		self.Parent = (UIList)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Checked(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Checked");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Checked on a nil value");
			}
		}

		// The Lua value in slot 3 is converted by GetBoolean before Checked is assigned.
		self.Checked = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Enable(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		UIListItem self = (UIListItem)obj;
		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Enable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Enable on a nil value");
			}
		}

		// Enable is written the same way as Checked. Returning 0 means the assignment gives
		// nothing back to Lua.
		self.Enable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetButton(IntPtr L)
	{
		// Method wrappers check the argument count first. Two slots are expected here: the item
		// (supplied by Lua's colon syntax in item:GetButton("name")) and the group name string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Fetches the item from slot 1 as a UIListItem, which every instance-method wrapper below
		// does before calling into it.
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		UIButton o = self.GetButton(groupName);
		// Whatever GetButton returned is pushed as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		UISprite o = self.GetSprite(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlider(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		// Follows the same two-argument pattern as GetButton, but the lookup returns a UISlider.
		UISlider o = self.GetSlider(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProgressBar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		// Returns the UIProgressBar found for the group name as one Lua value.
		UIProgressBar o = self.GetProgressBar(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		// The result is a UIList, the same type a list item's Parent field holds.
		UIList o = self.GetList(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLabel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		UILabel o = self.GetLabel(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		// Returns a UIGroup for the given name through the same item-then-name argument layout.
		UIGroup o = self.GetGroup(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetParticleSystem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		// Unlike the other lookups, the result is a Unity ParticleSystem component rather than a
		// UI widget.
		ParticleSystem o = self.GetParticleSystem(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		UITexture o = self.GetTexture(groupName);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetText(IntPtr L)
	{
		// SetText needs three slots: item, group name and text. The bool it returns is pushed so
		// the script can test the outcome.
		LuaScriptMgr.CheckArgsCount(L, 3);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string groupName = LuaScriptMgr.GetLuaString(L, 2);
		string text = LuaScriptMgr.GetLuaString(L, 3);
		bool o = self.SetText(groupName, text);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIconSprite(IntPtr L)
	{
		// Takes the item and a name string. SetIconSprite returns nothing, so the wrapper returns
		// 0 and Lua receives no value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		self.SetIconSprite(name);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIconTexture(IntPtr L)
	{
		// Mirrors SetIconSprite but forwards the name to SetIconTexture.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		string name = LuaScriptMgr.GetLuaString(L, 2);
		self.SetIconTexture(name);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Init, Clear and OnStateChange take only the item, so exactly one argument is checked.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		self.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		self.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStateChange(IntPtr L)
	{
		// Lets a script call OnStateChange directly. No value is returned.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UIListItem self = (UIListItem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIListItem");
		self.OnStateChange();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Bound as __eq, so Lua's == operator on two UIListItem values arrives here with both
		// operands on the stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any operand that is not a UnityEngine.Object into null. So if neither
		// operand is a Unity object, both sides are null and the result is true.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded == rather than plain reference comparison, so
		// a destroyed object compares equal to null.
		bool o = lhs == rhs;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
