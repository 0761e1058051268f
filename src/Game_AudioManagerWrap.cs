/*
 * Exposes the Game.AudioManager singleton to Lua. Register builds a table of method bindings plus
 * one field and hands it to LuaScriptMgr.RegisterLib under the name Game.AudioManager, with object
 * as the base type. Each method binding checks the argument count, takes the manager from stack
 * slot 1 and converts the later slots to C# values. It then calls the matching C# method and
 * returns how many results it pushed back. Lua reaches the manager through the Instance field,
 * since New only raises an error.
 */
using System;
using LuaInterface;

public class Game_AudioManagerWrap
{
	private static Type classType = typeof(Game.AudioManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("PlayBgMusic", PlayBgMusic),
			new LuaMethod("Play2dSound", Play2dSound),
			new LuaMethod("Play3dSound", Play3dSound),
			new LuaMethod("PlayStepSound", PlayStepSound),
			new LuaMethod("New", _CreateGame_AudioManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "Game.AudioManager", typeof(Game.AudioManager), regs, fields, typeof(object));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_AudioManager(IntPtr L)
	{
		// The manager is never built from Lua; scripts use Instance instead, and luaL_error raises
		// a Lua error here.
		LuaDLL.luaL_error(L, "Game.AudioManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Game.AudioManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayBgMusic(IntPtr L)
	{
		// The count includes self in slot 1, so Lua passes a string and a number after the
		// manager.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.AudioManager obj = (Game.AudioManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.AudioManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		obj.PlayBgMusic(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play2dSound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.AudioManager obj = (Game.AudioManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.AudioManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Action<float> arg1 = null;
		// Slot 3 may hold an existing Action<float> delegate or a plain Lua function. A Lua
		// function is wrapped in a closure that pushes the float and calls the function with that
		// one argument, between BeginPCall and EndPCall.
		LuaTypes funcType4 = LuaDLL.lua_type(L, 3);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<float>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<float>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Play2dSound returns a float, which is pushed back so this binding reports one result
		// while the other sound methods report none.
		float o = obj.Play2dSound(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play3dSound(IntPtr L)
	{
		// Four slots: self, the sound name, a Vector3 position and a number, in that order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.AudioManager obj = (Game.AudioManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.AudioManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		obj.Play3dSound(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayStepSound(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Game.AudioManager obj = (Game.AudioManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.AudioManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		obj.PlayStepSound(arg0, arg1, arg2);
		return 0;
	}
}
