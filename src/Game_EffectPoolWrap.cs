/*
 * Exposes the static Game.EffectPool members to Lua under Game.EffectPool, with object as the base
 * type and no fields. The cache callbacks are all static, so their arguments start at stack slot 1
 * with no receiver, and New creates an instance only when it is called with no arguments.
 */
using System;
using LuaInterface;

public class Game_EffectPoolWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CacheGetEffectByPath", CacheGetEffectByPath),
			new LuaMethod("LastTimeCacheThisResource", LastTimeCacheThisResource),
			new LuaMethod("CacheAddEffect", CacheAddEffect),
			new LuaMethod("HideAllCachedEffect", HideAllCachedEffect),
			new LuaMethod("CacheClearAllCachedEffect", CacheClearAllCachedEffect),
			new LuaMethod("New", _CreateGame_EffectPool),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Game.EffectPool", typeof(Game.EffectPool), regs, fields, typeof(object));
	}

	static Type classType = typeof(Game.EffectPool);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_EffectPool(IntPtr L)
	{
		// lua_gettop gives the number of arguments; any count other than zero raises a Lua error
		// instead of constructing.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Game.EffectPool obj = new Game.EffectPool();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Game.EffectPool.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CacheGetEffectByPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Takes a path string and a Vector3 position and pushes the GameObject that
		// CacheGetEffectByPath returns.
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
		UnityEngine.GameObject o = Game.EffectPool.CacheGetEffectByPath(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastTimeCacheThisResource(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The float returned for the path is pushed as a Lua number.
		float o = Game.EffectPool.LastTimeCacheThisResource(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CacheAddEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Slot 2 is fetched as a Unity GameObject and passed with the path string from slot 1 to
		// CacheAddEffect; nothing is returned to Lua.
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		Game.EffectPool.CacheAddEffect(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideAllCachedEffect(IntPtr L)
	{
		// A count of 0 means this call and CacheClearAllCachedEffect accept no Lua arguments at
		// all.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Game.EffectPool.HideAllCachedEffect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CacheClearAllCachedEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Game.EffectPool.CacheClearAllCachedEffect();
		return 0;
	}
}
