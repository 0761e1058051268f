/*
 * Exposes Play, Pause, Stop and CurrentTime to Lua; every callback takes the cutscene from the
 * first stack slot and returns how many values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua bindings for PlotDirector.LuaCutscene, the members plot.tool.tool calls on the cutscene
/// Game.Director loads. Each callback reads its arguments from the Lua stack by position.
/// </summary>
public class PlotDirector_LuaCutsceneWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Play", Play),
			new LuaMethod("Pause", Pause),
			new LuaMethod("Stop", Stop),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("CurrentTime", get_CurrentTime, null),
		};

		// The last argument names PlotCutscene as the base type this library is registered under.
		LuaScriptMgr.RegisterLib(L, "PlotDirector.LuaCutscene", typeof(PlotDirector.LuaCutscene), regs, fields, typeof(PlotDirector.PlotCutscene));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentTime(IntPtr L)
	{
		// Slot 1 holds the cutscene; its CurrentTime is pushed as the single result.
		PlotDirector.LuaCutscene o = (PlotDirector.LuaCutscene)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotDirector.LuaCutscene");
		LuaScriptMgr.Push(L, o.CurrentTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		// Exactly one argument, the cutscene itself, is accepted; Pause and Stop check the same,
		// and each returns 0 because it pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		((PlotDirector.LuaCutscene)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotDirector.LuaCutscene")).Play();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		((PlotDirector.LuaCutscene)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotDirector.LuaCutscene")).Pause();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		((PlotDirector.LuaCutscene)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotDirector.LuaCutscene")).Stop();
		return 0;
	}
}
