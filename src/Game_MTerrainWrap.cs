/*
 * Exposes Game.MTerrain to Lua scripts: Register installs a library table "Game.MTerrain" whose
 * methods and fields are each backed by a static callback below. Each callback reads its arguments
 * from the Lua stack, calls into the terrain object, pushes any result and returns how many values
 * it pushed. The field getters and the setter share one guard: they take the object from stack
 * slot 1 and, if there is none, raise a Lua error whose text depends on whether that slot holds a
 * table. Scripts reach these callbacks only after Register has run on their Lua state.
 */
using System;
using LuaInterface;

public class Game_MTerrainWrap
{
	public Game_MTerrainWrap() { }
	/// <summary>
	/// Computed once and handed back unchanged by GetClassType.
	/// </summary>
	static Type classType = typeof(Game.MTerrain);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[] {
		new LuaMethod("LoadHeightData", LoadHeightData),
		new LuaMethod("GetHeight", GetHeight),
		new LuaMethod("New", _CreateGame_MTerrain),
		new LuaMethod("GetClassType", GetClassType),
		};

		// Only SamplemMethod gets a setter; the four bound fields pass null, so Lua can read them
		// but this table gives no way to assign them.
		LuaField[] fields = new LuaField[] {
		new LuaField("FStartX", get_FStartX, null),
		new LuaField("FEndX", get_FEndX, null),
		new LuaField("FStartZ", get_FStartZ, null),
		new LuaField("FEndZ", get_FEndZ, null),
		new LuaField("SamplemMethod", get_SamplemMethod, set_SamplemMethod),
		};

		LuaScriptMgr.RegisterLib(L, "Game.MTerrain", typeof(Game.MTerrain), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_MTerrain(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes exactly one argument, read as a boolean; any other count, such as New() with
		// none, falls through to the error below.
		if (count == 1)
		{
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			Game.MTerrain obj = new Game.MTerrain(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		return LuaDLL.luaL_error(L, "invalid arguments to method: Game.MTerrain.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FStartX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.MTerrain obj = (Game.MTerrain)o;

		// A null here means slot 1 did not yield an MTerrain; a table in that slot is reported as
		// an unknown member, anything else as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name FStartX");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index FStartX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FStartX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FEndX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.MTerrain obj = (Game.MTerrain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name FEndX");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index FEndX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FEndX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FStartZ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.MTerrain obj = (Game.MTerrain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name FStartZ");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index FStartZ on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FStartZ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FEndZ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.MTerrain obj = (Game.MTerrain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name FEndZ");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index FEndZ on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FEndZ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SamplemMethod(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.MTerrain obj = (Game.MTerrain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name SamplemMethod");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index SamplemMethod on a nil value");
			}
		}

		// The cast to System.Enum selects the Push overload that takes an enum, so the value is
		// boxed before being pushed.
		LuaScriptMgr.Push(L, (System.Enum)obj.SamplemMethod);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SamplemMethod(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.MTerrain obj = (Game.MTerrain)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name SamplemMethod");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index SamplemMethod on a nil value");
			}
		}

		// The new value comes from stack slot 3 and is converted to ESampleMethod; nothing is
		// pushed, hence the return of 0.
		obj.SamplemMethod = (Game.MTerrain.ESampleMethod)LuaScriptMgr.GetNetObject(L, 3, typeof(Game.MTerrain.ESampleMethod));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadHeightData(IntPtr L)
	{
		// Requires exactly two stack values, the terrain object and the file string; the returned
		// bool tells the script whether loading succeeded.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.MTerrain obj = (Game.MTerrain)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.MTerrain");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Boolean o = obj.LoadHeightData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeight(IntPtr L)
	{
		// The overload is chosen by argument count alone, with self counted: t:GetHeight(v) gives
		// 2 and uses the Vector3 form, and t:GetHeight(10, 20) gives 3 and calls GetHeight(10f,
		// 20f).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Game.MTerrain obj = (Game.MTerrain)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.MTerrain");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			System.Single o = obj.GetHeight(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			Game.MTerrain obj = (Game.MTerrain)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.MTerrain");
			// Lua numbers arrive as doubles and are narrowed to float here, so very precise
			// coordinates lose digits.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float o = obj.GetHeight(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Any count other than 2 or 3 raises a Lua error instead of returning a height.
		return LuaDLL.luaL_error(L, "invalid arguments to method: Game.MTerrain.GetHeight");
	}
}
