/*
 * Exposes Game.RangeCube to Lua scripts as the library "Game.RangeCube". Register binds each
 * Lua-visible name to a static callback. Each callback reads its arguments from the Lua stack,
 * calls the matching instance method and returns how many results it pushed. Slot 1 holds the cube
 * itself on every instance call, so Lua code calls these with colon syntax. New is how a script
 * constructs a cube.
 */
using LuaInterface;

public class Game_RangeCubeWrap
{
	public Game_RangeCubeWrap()
	{

	}

	/// <summary>
	/// Set once for the type, so GetClassType pushes this same System.Type on every call.
	/// </summary>
	static System.Type classType = typeof(Game.RangeCube);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("CreateCube", CreateCube),
			new LuaMethod("Init", Init),
			new LuaMethod("Show", Show),
			new LuaMethod("Release", Release),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Hide", Hide),
			new LuaMethod("New", _CreateGame_RangeCube),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// No fields are exposed and object is given as the base type, so the Lua side sees only
		// the methods listed above.
		LuaScriptMgr.RegisterLib(L, "Game.RangeCube", typeof(Game.RangeCube), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_RangeCube(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts no arguments: any call with one or more values on the stack raises a Lua
		// error instead of building a cube.
		if (count == 0)
		{
			Game.RangeCube obj = new Game.RangeCube();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Game.RangeCube.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateCube(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
		UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
		obj.CreateCube(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Seven slots are required: the cube, then four Lua numbers narrowed from double to float,
		// then a Vector3 and a Color, in that order.
		LuaScriptMgr.CheckArgsCount(L, 7);
		Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		UnityEngine.Vector3 arg4 = LuaScriptMgr.GetVector3(L, 6);
		UnityEngine.Color arg5 = LuaScriptMgr.GetColor(L, 7);
		obj.Init(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		UnityEngine.Quaternion arg1 = LuaScriptMgr.GetQuaternion(L, 3);
		obj.Show(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
		obj.Release();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(System.IntPtr L)
	{
		// Hide is chosen by argument count. One slot calls the no-argument overload, and two slots
		// call the overload taking a float read from slot 2. Any other count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
			obj.Hide();
			return 0;
		}
		else if (count == 2)
		{
			Game.RangeCube obj = (Game.RangeCube)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.RangeCube");
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.Hide(arg0);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Game.RangeCube.Hide");
		return 0;
	}
}
