/*
 * Runs scripts in a Lua VM with C# wraps bound and checks calls across the boundary. NewVM writes
 * module sources under a temp root's Data/scripts folder, sets Application.dataPath to a Game_Data
 * folder beside it, creates the platform interface and starts a LuaScriptMgr. The tests then check
 * wrapped static and component calls, frame-driven callbacks, object handle identity and how
 * errors reach pcall or C#.
 */
using System;
using System.IO;
using Game.lua;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaTests
{
    /// <summary>A fresh VM with all wraps bound, whose module names resolve under a temp Data folder
    /// holding the given scripts (module name -> source).</summary>
    internal static LuaScriptMgr NewVM(params string[] modules)
    {
        EngineLoop.Reset();
        string root = Path.Combine(Path.GetTempPath(), "luatests-" + Guid.NewGuid().ToString("N"));
        // The arguments come in name and source pairs; "t.bind" becomes Data/scripts/t/bind.lua.
        for (int i = 0; i < modules.Length; i += 2)
        {
            string file = Path.Combine(root, "Data", "scripts", modules[i].Replace('.', '/') + ".lua");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, modules[i + 1]);
        }
        Application.dataPath = Path.Combine(root, "Game_Data");
        Game.Platform.Interface.Create();
        LuaScriptMgr mgr = new LuaScriptMgr();
        mgr.Start();
        return mgr;
    }

    [Fact]
    public void ScriptDrivesWrapsThroughTheBinder()
    {
        LuaScriptMgr mgr = NewVM(
            "t.bind", @"
local M = {}
function M.run(go, comp)
  Game.Tools.TimeTool.SetServerTime(1000)
  M.now = Game.Tools.TimeTool.ServerNow()
  M.file = comp.ScriptFile
  comp.ScriptFile = 'written'
  Util.StartCo(Util._Delay(function() M.delayed = true end, 0.5))
  Util.DeferOneFrame(function() M.deferred = true end)
  local other = Util.AddComponent(go, 'Game.lua.LuaMonoBehaviour')
  M.otherFile = tostring(other.ScriptFile)
end
return M",
            "t.comp", @"
local C = {}
function C.Awake(go) C.go = go end
function C.Update() C.updates = (C.updates or 0) + 1 end
return C");
        GameObject go = new GameObject("host");
        Util.Init(go);
        // Unity defers Awake on an inactive object, so ScriptFile is set before activation runs
        // the script's Awake with the host object.
        go.SetActive(false);
        LuaMonoBehaviour comp = go.AddComponent<LuaMonoBehaviour>();
        comp.ScriptFile = "t.comp";
        go.SetActive(true);

        LuaTable m = (LuaTable)mgr.DoString("return require 't.bind'")[0];
        ((LuaFunction)m["run"]).Call(go, comp);
        LuaTable c = (LuaTable)mgr.DoString("return require 't.comp'")[0];

        // The range allows up to one second to pass after SetServerTime(1000).
        Assert.InRange((double)m["now"], 1000, 1001);
        Assert.Equal("t.comp", m["file"]);
        Assert.Equal("written", comp.ScriptFile);
        // A component added from Lua has no script file, which tostring renders as "nil".
        Assert.Equal("nil", m["otherFile"]);
        Assert.Same(go, c["go"]);
        // After two frames the deferred call has run but the 0.5 s delay has not; twenty more
        // frames let it expire.
        EngineLoop.Frames(2);
        Assert.Equal(true, m["deferred"]);
        Assert.Null(m["delayed"]);
        EngineLoop.Frames(20);
        Assert.Equal(true, m["delayed"]);
        Assert.True((double)c["updates"] >= 20);
    }

    [Fact]
    public void SameObjectIsSameHandleAndDestroyedReadsNil()
    {
        LuaScriptMgr mgr = NewVM();
        GameObject a = new GameObject("a"), b = new GameObject("b");
        // The collection inside the function checks that the handle survives a collection;
        // rawequal compares handles without metamethods.
        LuaFunction same = (LuaFunction)mgr.DoString("return function(x, y) collectgarbage() return rawequal(x, y), x == nil end")[0];

        Assert.Equal(new object[] { true, false }, same.Call(a, a));
        Assert.Equal(new object[] { false, false }, same.Call(a, b));
        LuaFunction keep = (LuaFunction)mgr.DoString("local kept return function(x) kept = kept or x return kept end")[0];
        Assert.Same(a, keep.Call(a)[0]);
        UnityEngine.Object.DestroyImmediate(a);
        // After DestroyImmediate the handle is still the same, but the object now compares equal
        // to nil in Lua.
        Assert.Equal(new object[] { true, true }, same.Call(a, a));
        // The function still returns the first object, which is destroyed, so Unity's == null
        // holds on the C# side.
        Assert.True((UnityEngine.Object)keep.Call(b)[0] == null);
    }

    [Theory]
    [InlineData("return pcall(Game.Tools.TimeTool.ServerNow, 1)", "'1' arguments")]
    [InlineData("return pcall(Game.Tools.TimeTool.New, 1)", "invalid arguments to method: Game.Tools.TimeTool.New")]
    [InlineData("return pcall(Game.Tools.TimeTool.SetServerTime, {})", "bad argument #1 (number expected, got table)")]
    [InlineData("return pcall(UnityEngine.Types.GetType, nil, nil)", "ArgumentNullException")]
    public void ErrorsReachTheScriptsPcall(string code, string message)
    {
        LuaScriptMgr mgr = NewVM();
        object[] r = mgr.DoString(code);
        Assert.Equal(false, r[0]);
        Assert.Contains(message, (string)r[1]);
        // the VM goes on, and an error no script catches comes to C#
        Assert.Equal(3.0, mgr.DoString("return 1 + 2")[0]);
        LuaException e = Assert.Throws<LuaException>(() => mgr.DoString("Game.Tools.TimeTool.ServerNow(1)"));
        Assert.Contains("'1' arguments", e.Message);
    }
}
