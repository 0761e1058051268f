/*
 * Binds Game.CharacterColor, a MonoBehaviour-derived component, to Lua under the name
 * Game.CharacterColor. Register lists the method bindings, an __eq handler and seven get/set field
 * pairs, and passes them to LuaScriptMgr.RegisterLib with MonoBehaviour as the base type. Field
 * accessors fetch the component from stack slot 1 and raise a Lua error naming the field when it
 * is missing; setters take the new value from slot 3. Method bindings check the argument count,
 * fetch self as a Unity object, convert the remaining slots and forward the call. The component
 * cannot be created from Lua.
 */
using System;
using LuaInterface;

public class Game_CharacterColorWrap
{
	private static Type classType = typeof(Game.CharacterColor);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetRimPower", SetRimPower),
			new LuaMethod("SetRimPowerEnd", SetRimPowerEnd),
			new LuaMethod("SetDuringTime", SetDuringTime),
			new LuaMethod("RestoreInitialColor", RestoreInitialColor),
			new LuaMethod("Debug4Time", Debug4Time),
			new LuaMethod("SetToStopTime", SetToStopTime),
			new LuaMethod("TimeToEnd", TimeToEnd),
			new LuaMethod("SetEnable", SetEnable),
			new LuaMethod("New", _CreateGame_CharacterColor),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every field here has both a getter and a setter, so Lua can read and assign all seven.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ChangeStyle", get_ChangeStyle, set_ChangeStyle),
			new LuaField("fromColor", get_fromColor, set_fromColor),
			new LuaField("toColor", get_toColor, set_toColor),
			new LuaField("DuringTime", get_DuringTime, set_DuringTime),
			new LuaField("refId", get_refId, set_refId),
			new LuaField("_RimPowerEnd", get__RimPowerEnd, set__RimPowerEnd),
			new LuaField("ChangeStyleInt", get_ChangeStyleInt, set_ChangeStyleInt),
		};

		LuaScriptMgr.RegisterLib(L, "Game.CharacterColor", typeof(Game.CharacterColor), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_CharacterColor(IntPtr L)
	{
		// Instances come from Unity components rather than from Lua, so New only raises a Lua
		// error through luaL_error.
		LuaDLL.luaL_error(L, "Game.CharacterColor class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeStyle(IntPtr L)
	{
		// The component is taken from slot 1 and cast; if that yields null, the branch below picks
		// the error text before any member is touched.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 is reported as an unknown member, for example reading
			// ChangeStyle from a plain table; any other type, such as nil, gives the index-on-nil
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeStyle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeStyle on a nil value");
			}
		}

		// The Style enum value is pushed back as is; set_ChangeStyle expects the same Style type
		// in slot 3.
		LuaScriptMgr.Push(L, obj.ChangeStyle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fromColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		// Every accessor in this class repeats this receiver check, with the field name built into
		// each error so Lua code sees which member failed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fromColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fromColor on a nil value");
			}
		}

		// fromColor and toColor are Unity colours; their setters read the new value through
		// GetColor.
		LuaScriptMgr.Push(L, obj.fromColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toColor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.toColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DuringTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DuringTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DuringTime on a nil value");
			}
		}

		// DuringTime is a float on the component and reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.DuringTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refId on a nil value");
			}
		}

		// refId is an int on the component; its setter truncates any fractional Lua number.
		LuaScriptMgr.Push(L, obj.refId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__RimPowerEnd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _RimPowerEnd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _RimPowerEnd on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj._RimPowerEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeStyleInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeStyleInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeStyleInt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ChangeStyleInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChangeStyle(IntPtr L)
	{
		// Setters use the same receiver check as the getters, and only once it passes is the value
		// in slot 3 written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeStyle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeStyle on a nil value");
			}
		}

		// Slot 2 is not read by this setter; the new value comes from slot 3 and must convert to
		// Game.CharacterColor.Style.
		obj.ChangeStyle = (Game.CharacterColor.Style)LuaScriptMgr.GetNetObject(L, 3, typeof(Game.CharacterColor.Style));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fromColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fromColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fromColor on a nil value");
			}
		}

		// Slot 3 is read through GetColor and stored directly.
		obj.fromColor = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toColor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name toColor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index toColor on a nil value");
			}
		}

		obj.toColor = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DuringTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DuringTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DuringTime on a nil value");
			}
		}

		// The number in slot 3 is cast to float, so precision beyond float is dropped.
		obj.DuringTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refId on a nil value");
			}
		}

		// The cast to int truncates toward zero: a Lua value of 2.9 stores 2 and -2.9 stores -2.
		obj.refId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__RimPowerEnd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _RimPowerEnd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _RimPowerEnd on a nil value");
			}
		}

		// Stored as float like DuringTime; the SetRimPowerEnd method further down takes the same
		// kind of number.
		obj._RimPowerEnd = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChangeStyleInt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeStyleInt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeStyleInt on a nil value");
			}
		}

		// Same truncating conversion as refId: 3.7 becomes 3.
		obj.ChangeStyleInt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRimPower(IntPtr L)
	{
		// The count includes self in slot 1, so SetRimPower takes exactly one number after the
		// component.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is fetched as a Unity object named Game.CharacterColor and then cast to the
		// component type.
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetRimPower(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRimPowerEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetRimPowerEnd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDuringTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetDuringTime(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RestoreInitialColor(IntPtr L)
	{
		// Only self is passed, so the expected count is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		obj.RestoreInitialColor();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Debug4Time(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		obj.Debug4Time();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetToStopTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SetToStopTime(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TimeToEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		// The bool result is pushed, so this binding returns one value, unlike the other methods
		// here which return none.
		bool o = obj.TimeToEnd();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.CharacterColor obj = (Game.CharacterColor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.CharacterColor");
		// Slot 2 is read as a Lua boolean.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetEnable(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq receives exactly the two operands being compared.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null before the
		// comparison.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used, so a destroyed component compares equal to null, and two
		// references to one component compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
