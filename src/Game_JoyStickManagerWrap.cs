/*
 * Exposes Game.JoyStickManager to Lua as a plain .NET object with base type object, so instances
 * are fetched with GetNetObjectSelf rather than the Unity-object lookup. Lua cannot construct one,
 * because New raises an error. Scripts reach an instance through the read-only singleton field and
 * then call its methods with the manager in slot 1. CreateJoyStick is the one static method and
 * takes the stick type in slot 1. The input callbacks pass Lua vectors and press flags through and
 * push back the booleans the manager returns.
 */
using System;
using LuaInterface;

public class Game_JoyStickManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Enable", Enable),
			new LuaMethod("IsEnable", IsEnable),
			new LuaMethod("CreateJoyStick", CreateJoyStick),
			new LuaMethod("UseStick", UseStick),
			new LuaMethod("SetActive", SetActive),
			new LuaMethod("OnDraged", OnDraged),
			new LuaMethod("OnPressed", OnPressed),
			new LuaMethod("Update", Update),
			new LuaMethod("Reset", Reset),
			new LuaMethod("IsTopButtonPressed", IsTopButtonPressed),
			new LuaMethod("IsBottomButtonPressed", IsBottomButtonPressed),
			new LuaMethod("IsLeftButtonPressed", IsLeftButtonPressed),
			new LuaMethod("IsRightButtonPressed", IsRightButtonPressed),
			new LuaMethod("New", _CreateGame_JoyStickManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("singleton", get_singleton, null),
		};

		LuaScriptMgr.RegisterLib(L, "Game.JoyStickManager", typeof(Game.JoyStickManager), regs, fields, typeof(object));
	}

	static Type classType = typeof(Game.JoyStickManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_JoyStickManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Game.JoyStickManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		// The static singleton is pushed as is; this getter reads nothing from the stack.
		LuaScriptMgr.PushObject(L, Game.JoyStickManager.singleton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Enable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold the manager; a count of 1 means Enable takes no further arguments, and
		// its boolean result is pushed back.
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool o = obj.Enable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool o = obj.IsEnable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateJoyStick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// No receiver: this static call takes the JoyStickType enum from slot 1, fetches it as a
		// .NET object and unboxes it by the cast, then pushes the created JoyStickControl.
		Game.JoyStickManager.JoyStickType arg0 = (Game.JoyStickManager.JoyStickType)LuaScriptMgr.GetNetObject(L, 1, typeof(Game.JoyStickManager.JoyStickType));
		Game.JoyStickControl o = Game.JoyStickManager.CreateJoyStick(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UseStick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		// Here the stick type is in slot 2, after the manager in slot 1; UseStick returns nothing
		// to Lua.
		Game.JoyStickManager.JoyStickType arg0 = (Game.JoyStickManager.JoyStickType)LuaScriptMgr.GetNetObject(L, 2, typeof(Game.JoyStickManager.JoyStickType));
		obj.UseStick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetActive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDraged(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		// Slot 2 is read as a Vector2 and handed to OnDraged; its boolean result becomes the
		// single Lua return value.
		UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
		bool o = obj.OnDraged(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPressed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		// Takes the press state as a boolean in slot 2 and returns the manager's boolean result.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool o = obj.OnPressed(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		// Update and Reset take only the manager and push nothing, so each reports 0 results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		obj.Update();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTopButtonPressed(IntPtr L)
	{
		// The four direction queries share this shape: the receiver only, with one boolean pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool o = obj.IsTopButtonPressed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBottomButtonPressed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool o = obj.IsBottomButtonPressed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLeftButtonPressed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool o = obj.IsLeftButtonPressed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRightButtonPressed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.JoyStickManager obj = (Game.JoyStickManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.JoyStickManager");
		bool o = obj.IsRightButtonPressed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
