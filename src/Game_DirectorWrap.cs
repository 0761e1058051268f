/*
 * Exposes the Game.Director component to Lua under the name Game.Director: Register builds a table
 * of method callbacks and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib
 * with MonoBehaviour as the base type. Each callback follows the same path. It checks the Lua
 * argument count, fetches the Director from stack slot 1 when the call is on an instance, and
 * reads the remaining arguments by position. It then calls the matching Director member and pushes
 * any result. The integer each callback returns is the number of values it leaves on the Lua stack
 * for the caller.
 */
using System;
using LuaInterface;

public class Game_DirectorWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with a static callback below; "New" maps to a
		// callback that only raises an error, and "__eq" supplies equality for Lua's == operator.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetCamera", GetCamera),
			new LuaMethod("CutsceneLoad", CutsceneLoad),
			new LuaMethod("GetCutscene", GetCutscene),
			new LuaMethod("GetCurrentCutscene", GetCurrentCutscene),
			new LuaMethod("CutscenePlay", CutscenePlay),
			new LuaMethod("CutscenePause", CutscenePause),
			new LuaMethod("CutsceneStop", CutsceneStop),
			new LuaMethod("CutsceneSample", CutsceneSample),
			new LuaMethod("GetCurrentTime", GetCurrentTime),
			new LuaMethod("GetCurrentState", GetCurrentState),
			new LuaMethod("PlayBackMusic", PlayBackMusic),
			new LuaMethod("Play2DSound", Play2DSound),
			new LuaMethod("Play3DSound", Play3DSound),
			new LuaMethod("FindGameObject", FindGameObject),
			new LuaMethod("New", _CreateGame_Director),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field accessors are getter/setter pairs; a null setter, as for Instance and
		// directorTool, leaves that field read-only from Lua, while _instance can also be
		// assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("_instance", get__instance, set__instance),
			new LuaField("Instance", get_Instance, null),
			new LuaField("directorTool", get_directorTool, null),
		};

		LuaScriptMgr.RegisterLib(L, "Game.Director", typeof(Game.Director), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Cached Type that GetClassType pushes so Lua can obtain the reflected Director type.
	/// </summary>
	static Type classType = typeof(Game.Director);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_Director(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Game.Director class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Game.Director._instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, Game.Director.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_directorTool(IntPtr L)
	{
		// Slot 1 is the Director being indexed; when it is null the error text depends on whether
		// slot 1 holds a table (an unknown key) or something else such as nil (indexing a nil
		// value).
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Game.Director _Game_Director = (Game.Director)o;

		if (_Game_Director == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name directorTool");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index directorTool on a nil value");
			}
		}

		LuaScriptMgr.Push(L, _Game_Director.directorTool);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__instance(IntPtr L)
	{
		// The assigned value is read from stack slot 3 and fetched as a Director-typed Unity
		// object; slots 1 and 2 are not read.
		Game.Director._instance = (Game.Director)LuaScriptMgr.GetUnityObject(L, 3, typeof(Game.Director));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCamera(IntPtr L)
	{
		// Slot 1 is the Director itself, so a count of 1 means GetCamera takes no Lua arguments
		// beyond the receiver.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		UnityEngine.Camera o = _Game_Director.GetCamera();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CutsceneLoad(IntPtr L)
	{
		// Two slots: the Director and a string name; the returned LuaCutscene is pushed as the
		// single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		PlotDirector.LuaCutscene o = _Game_Director.CutsceneLoad(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCutscene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		PlotDirector.LuaCutscene o = _Game_Director.GetCutscene(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentCutscene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		PlotDirector.LuaCutscene o = _Game_Director.GetCurrentCutscene();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CutscenePlay(IntPtr L)
	{
		// Four slots: the Director, a name string, then two Lua functions from slots 3 and 4,
		// passed to CutscenePlay in that order; nothing is pushed, so the Lua call returns no
		// values.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		_Game_Director.CutscenePlay(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CutscenePause(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		_Game_Director.CutscenePause(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CutsceneStop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		_Game_Director.CutsceneStop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CutsceneSample(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Lua numbers arrive as double. Slot 3 is narrowed to float and slot 4 is cast to int,
		// which drops the fraction toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		_Game_Director.CutsceneSample(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		float o = _Game_Director.GetCurrentTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The play-state enum value is pushed back to Lua as the single result.
		PlotDirector.PlotCutscene.PlayStateType o = _Game_Director.GetCurrentState(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayBackMusic(IntPtr L)
	{
		// PlayBackMusic and Play2DSound read the same layout: a name, a boolean, then a number
		// narrowed to float; the returned PlotAudioSource is pushed.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		PlotDirector.PlotAudioSource o = _Game_Director.PlayBackMusic(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play2DSound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		PlotDirector.PlotAudioSource o = _Game_Director.Play2DSound(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play3DSound(IntPtr L)
	{
		// Five slots, because the position takes one: slot 3 is read as a Vector3, followed by the
		// boolean and the float.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		PlotDirector.PlotAudioSource o = _Game_Director.Play3DSound(arg0, arg1, arg2, arg3);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindGameObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Director _Game_Director = (Game.Director)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Game.Director");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject o = _Game_Director.FindGameObject(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with as, so any value that is not a UnityEngine.Object becomes
		// null; the comparison then uses UnityEngine.Object's overloaded ==, under which a
		// destroyed object also equals null.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
