/*
 * Exposes the Game.SceneMgr singleton to Lua as "Game.SceneMgr". Scripts reach it through
 * Instance, since New always errors, and then call scene loading, map changes, height lookup and
 * video playback on it. Each method callback checks the argument count, reads the manager from
 * slot 1 and its parameters from later slots, and forwards the call. Properties go through getter
 * and setter callbacks that report a missing target as a Lua error before touching it.
 */
using LuaInterface;

public class Game_SceneMgrWrap
{
	public Game_SceneMgrWrap()
	{

	}

	/// <summary>
	/// GetClassType pushes this same type on every call.
	/// </summary>
	static System.Type classType = typeof(Game.SceneMgr);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Release", Release),
			new LuaMethod("Update", Update),
			new LuaMethod("Load", Load),
			new LuaMethod("ChangeMap", ChangeMap),
			new LuaMethod("RegisteOnSceneLoadFinish", RegisteOnSceneLoadFinish),
			new LuaMethod("LoadHeightData", LoadHeightData),
			new LuaMethod("GetHeight", GetHeight),
			new LuaMethod("PlayVideo", PlayVideo),
			new LuaMethod("New", _CreateGame_SceneMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Only UseSteamedScene has a setter; Instance, SceneName and AsyncRate are read-only from
		// Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("UseSteamedScene", get_UseSteamedScene, set_UseSteamedScene),
			new LuaField("SceneName", get_SceneName, null),
			new LuaField("AsyncRate", get_AsyncRate, null),
		};

		LuaScriptMgr.RegisterLib(L, "Game.SceneMgr", typeof(Game.SceneMgr), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_SceneMgr(System.IntPtr L)
	{
		// This always raises an error, so Instance is the route to a SceneMgr from Lua.
		LuaDLL.luaL_error(L, "Game.SceneMgr class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// Reads the static Instance and ignores the stack, so it does not depend on a target being
		// passed.
		LuaScriptMgr.PushObject(L, Game.SceneMgr.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UseSteamedScene(System.IntPtr L)
	{
		// A null target from slot 1 is reported in one of two ways: a table there means the name
		// is not a member, and anything else is treated as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.SceneMgr obj = (Game.SceneMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UseSteamedScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UseSteamedScene on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.UseSteamedScene);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.SceneMgr obj = (Game.SceneMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SceneName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SceneName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SceneName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AsyncRate(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.SceneMgr obj = (Game.SceneMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AsyncRate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AsyncRate on a nil value");
			}
		}

		// AsyncRate goes through PushObject, unlike the other getters here that use Push, so it is
		// pushed as a general object rather than through a typed Push overload.
		LuaScriptMgr.PushObject(L, obj.AsyncRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseSteamedScene(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.SceneMgr obj = (Game.SceneMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UseSteamedScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UseSteamedScene on a nil value");
			}
		}

		// The assigned value is read from slot 3 as a boolean, and slot 2 is not read.
		obj.UseSteamedScene = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		obj.Release();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		obj.Update();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(System.IntPtr L)
	{
		// Load, ChangeMap, LoadHeightData and PlayVideo share this shape: the manager in slot 1
		// and one string in slot 2, with exactly two slots required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Load(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeMap(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ChangeMap(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisteOnSceneLoadFinish(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		// The function is passed on as a LuaFunction with no delegate wrapper, so when and how it
		// runs is left to SceneMgr.
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
		obj.RegisteOnSceneLoadFinish(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadHeightData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LoadHeightData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		// The Vector3 in slot 2 is passed to GetHeight, and the float it returns becomes the
		// single Lua result.
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		float o = obj.GetHeight(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayVideo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.SceneMgr obj = (Game.SceneMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.SceneMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.PlayVideo(arg0);
		return 0;
	}
}
