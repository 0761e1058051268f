/*
 * Drives touch gesture recognizers, InputManager's swipe and joystick-message handling, and
 * JoyStickManager's sticks with their Lua move and stop hooks. Run and the swipe test advance
 * EngineLoop by a fixed dt per frame, set Input.touches, then let the code under test read them.
 * InputManager.Instance and JoyStickManager.singleton are shared across tests, so tests send a
 * centred stick or restore the stick type when done, and Started runs Init only once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Game;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>Touch gestures, joysticks and their Lua hooks.</summary>
public class InputTests
{
    /// <summary>
    /// The finger id defaults to 0, so single-finger tests share one finger.
    /// </summary>
    static Touch T(TouchPhase phase, float x, float y, int id = 0)
    {
        return new Touch { fingerId = id, phase = phase, position = new Vector2(x, y) };
    }

    /// <summary>Frames of touches set on the engine, each read by the recognizers as InputManager's update does.</summary>
    static void Run(float dt, Touch[][] frames, params GestureRecognizer[] recognizers)
    {
        EngineLoop.Reset();
        TouchList list = new TouchList();
        foreach (Touch[] frame in frames)
        {
            // Time advances before the frame's touches are set, so each recognizer sees the new
            // time with the new touches.
            EngineLoop.Frame(dt);
            Input.touches = frame;
            list.Add(Input.touches);
            foreach (GestureRecognizer r in recognizers)
                r.Update(list);
            // UpdateEnd runs after every recognizer has read the frame, so all of them see the
            // same touch state.
            list.UpdateEnd();
        }
    }

    [Fact]
    public void DoubleTapIsRecognised()
    {
        DoubleTapGestureRecognizer r = new DoubleTapGestureRecognizer();
        int n = 0;
        r.OnDoubleTap += s => { n++; return true; };
        // Two presses 0.1 s frames apart within a few pixels of each other, with an empty frame
        // between them, count as one double tap.
        Run(0.1f, new[] { new[] { T(TouchPhase.Began, 100, 100) }, new[] { T(TouchPhase.Ended, 102, 100) }, new Touch[0],
            new[] { T(TouchPhase.Began, 104, 98) }, new[] { T(TouchPhase.Ended, 104, 98) } }, r);
        Assert.Equal(1, n);
    }

    [Fact]
    public void LongPressReportsPressHoldAndRelease()
    {
        LongPressGestureRecognizer r = new LongPressGestureRecognizer();
        List<string> seen = new List<string>();
        r.OnLongPress += s => { seen.Add("press"); return true; };
        r.OnLongPressing += s => { seen.Add("hold " + s.CurPos.x); return true; };
        r.OnLongPressEnd += s => { seen.Add("end"); return true; };
        // The stationary frame adds no hold event; only the move to x 120 is reported as holding,
        // followed by one end.
        Run(0.5f, new[] { new[] { T(TouchPhase.Began, 100, 100) }, new[] { T(TouchPhase.Stationary, 100, 100) },
            new[] { T(TouchPhase.Moved, 120, 100) }, new[] { T(TouchPhase.Ended, 120, 100) } }, r);
        Assert.Equal(new[] { "press", "hold 120", "end" }, seen);
    }

    [Fact]
    public void PinchReportsTheChangeOfSpacing()
    {
        PinchGestureRecognizer r = new PinchGestureRecognizer();
        List<float> deltas = new List<float>();
        r.OnPinch += s => { deltas.Add(s.DeltaDistance); return true; };
        // The spacing is 100, then 140, 180 and 160; the first move only sets the base, so the
        // reported changes are 180 - 140 = 40 and 160 - 180 = -20.
        Run(1f / 30, new[] {
            new[] { T(TouchPhase.Began, 100, 100, 0), T(TouchPhase.Began, 200, 100, 1) },
            new[] { T(TouchPhase.Moved, 80, 100, 0), T(TouchPhase.Moved, 220, 100, 1) },
            new[] { T(TouchPhase.Moved, 60, 100, 0), T(TouchPhase.Moved, 240, 100, 1) },
            new[] { T(TouchPhase.Moved, 70, 100, 0), T(TouchPhase.Moved, 230, 100, 1) } }, r);
        Assert.Equal(new[] { 40f, -20f }, deltas);
    }

    // A tap is a press lifted within 0.3 s; any single press is also a long press (no minimum hold).
    [Theory]
    [InlineData(0.12f, true)]
    [InlineData(0.16f, false)]
    public void TapNeedsAShortPress(float dt, bool tapped)
    {
        // With dt 0.12 the press begins at 0.12 s and ends at 0.36 s, 0.24 s later, which is a
        // tap; with dt 0.16 it lasts 0.48 - 0.16 = 0.32 s, which is not.
        TapGestureRecognizer tap = new TapGestureRecognizer();
        LongPressGestureRecognizer press = new LongPressGestureRecognizer();
        List<Vector2> taps = new List<Vector2>();
        int presses = 0;
        tap.OnTap += s => { taps.Add(s.StartPos); return true; };
        press.OnLongPress += s => { presses++; return true; };
        Run(dt, new[] { new[] { T(TouchPhase.Began, 100, 100) }, new[] { T(TouchPhase.Stationary, 101, 100) },
            new[] { T(TouchPhase.Ended, 101, 100) } }, tap, press);
        Assert.Equal(tapped ? new[] { new Vector2(100, 100) } : new Vector2[0], taps);
        Assert.Equal(1, presses);
    }

    /// <summary>
    /// InputManager.Instance is one shared object, so Init runs once per process and ClearTouchInfo
    /// resets it for each test.
    /// </summary>
    static bool s_inited;

    static InputManager Started()
    {
        EngineLoop.Reset();
        if (!s_inited) { InputManager.Instance.Init(); s_inited = true; }
        InputManager.Instance.ClearTouchInfo();
        return InputManager.Instance;
    }

    // InputManager's swipe handler logs the clockwise angle from screen-up that picks one of eight
    // 45-degree sectors; leftward swipes are mirrored past 180. A drag slower than 100 px in 0.2 s is no swipe.
    [Theory]
    [InlineData(0, 150, 1f / 30, 0)]
    [InlineData(-106, 106, 1f / 30, 315)]
    [InlineData(150, 0, 0.25f, -1)]
    public void SwipeGivesItsAngle(float dx, float dy, float dt, float angle)
    {
        InputManager im = Started();
        List<string> log = new List<string>();
        // Every log message during the test is collected, and the angle is read from the message
        // text.
        Application.logMessageReceived += (msg, stack, type) => log.Add(msg);
        // Each touch gets its own frame and its own InputManager update, in order began, moved,
        // ended.
        foreach (Touch t in new[] { T(TouchPhase.Began, 500, 300), T(TouchPhase.Moved, 500 + dx, 300 + dy), T(TouchPhase.Ended, 500 + dx, 300 + dy) })
        {
            EngineLoop.Frame(dt);
            Input.touches = new[] { t };
            im.Update();
        }
        // The up-left case moves 150 px at 45 degrees and is mirrored to 315; the slow case must
        // log nothing at all.
        if (angle < 0)
            Assert.Empty(log);
        else
            Assert.Equal(angle, float.Parse(Assert.Single(log.Distinct())), 3);
    }

    static LuaScriptMgr StickVM()
    {
        LuaScriptMgr mgr = new LuaScriptMgr();
        mgr.Start();
        // Lua globals count playerrole_move and playerrole_stop calls and keep the last move
        // vector.
        mgr.DoString("moves, stops = 0, 0 function playerrole_move(v) moves = moves + 1 last = v end function playerrole_stop() stops = stops + 1 end");
        return mgr;
    }

    [Fact]
    public void LeftStickMessageReachesTheMovePath()
    {
        string root = StartTests.GameFolder();
        string main = Path.Combine(root, "Data", "scripts", "main.lua");
        // Patches main.lua in the game folder so that playerrole_move logs its vector to three
        // decimals.
        File.WriteAllText(main, File.ReadAllText(main).Replace("local m = {}\n",
            "local m = {}\nfunction playerrole_move(v) log(string.format('move %.3f %.3f %.3f', v.x, v.y, v.z)) end\n"));
        TextReader stdin = Console.In;
        // Program.Main reads one joystick message from this input.
        Console.SetIn(new StringReader("LStick:0.5,0.25\n"));
        try
        {
            Program.Main(new[] { "20", root });
        }
        finally
        {
            Console.SetIn(stdin);
            // Centres the left stick on the shared InputManager so that later tests do not start
            // with a held stick.
            InputManager.Instance.ProcessJoyStickMsg("LStick:0,0");
        }
        string[] log = File.ReadAllLines(Path.Combine(root, "log.txt"));
        Assert.Contains("msg LStick:0.5,0.25", log);
        // (0.5, 0.25) has length about 0.559, so the move direction is (0.894, 0.447); its second
        // part appears as -z.
        Assert.Contains("move 0.894 0.000 -0.447", log);
    }

    // A stick message without two numbers after its prefix reads as a centred stick; the right stick moves nothing.
    [Theory]
    [InlineData("LStick:abc,1")]
    [InlineData("LStick:0.5")]
    [InlineData("LStick:")]
    [InlineData("RStick:0.5,0.25")]
    public void OtherStickMessagesDoNotMove(string msg)
    {
        InputManager im = Started();
        LuaScriptMgr mgr = StickVM();
        // The stick is first held at (1, 0); the left-stick messages then read as centred, so no
        // move happens, while the right-stick message leaves it held and one move occurs.
        im.ProcessJoyStickMsg("LStick:1,0");
        im.ProcessJoyStickMsg(msg);
        im.Update();
        Assert.Equal(msg[0] == 'R' ? 1.0 : 0.0, mgr.DoString("return moves")[0]);
        im.ProcessJoyStickMsg("LStick:0,0");
    }

    /// <summary>A UI camera whose world units are screen pixels about the screen's centre, a main camera looking
    /// along +z, and the stick's sprites (a 200-wide background) centred at screen (240, 160), handed to Lua.</summary>
    static Transform JoyStickScene(LuaScriptMgr mgr)
    {
        Camera ui = new GameObject("UICamera").AddComponent<Camera>();
        ui.orthographic = true;
        // Half the screen height as the orthographic size makes one world unit one pixel, with
        // screen centre at world origin.
        ui.orthographicSize = Screen.height / 2;
        UICamera.currentCamera = ui;
        UICamera.currentTouch = new UICamera.MouseOrTouch();
        new GameObject("Main Camera").AddComponent<Camera>().gameObject.tag = "MainCamera";
        Transform mask = new GameObject("mask").transform, joy = new GameObject("joy").transform;
        UISprite bg = new GameObject("bg").AddComponent<UISprite>();
        bg.width = 200;
        // All three sprites share the centre, so (-400, -200) in world units is screen point (240,
        // 160).
        mask.position = bg.transform.position = joy.position = new Vector3(-400, -200, 0);
        ((LuaFunction)mgr.DoString("return function(j, b, m) " +
            "DlgJoyStick_Get_UISprite_Joy = function() return j end DlgJoyStick_Get_UISprite_BG = function() return b end " +
            "DlgJoyStick_Get_UISprite_Mask = function() return m end end")[0]).Call(joy, bg.transform, mask);
        // Moves are rounded to two decimals and %g drops trailing zeros, so a unit vector logs as
        // "move 1 0 0".
        mgr.DoString("ev = {} local function r(x) return math.floor(x * 100 + 0.5) / 100 end " +
            "function playerrole_move(v) ev[#ev + 1] = string.format('move %g %g %g', r(v.x), r(v.y), r(v.z)) end " +
            "function playerrole_stop() ev[#ev + 1] = 'stop' end");
        return joy;
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True(Vector3.Distance(expected, actual) < 0.01f, actual.ToString());
    }

    static string Events(LuaScriptMgr mgr)
    {
        // Returns the events joined by ';' and empties the list, so each check sees only events
        // since the last one.
        return (string)mgr.DoString("local s = table.concat(ev, ';') ev = {} return s")[0];
    }

    [Fact]
    public void JoyStickDragMovesTheKnobAndThePlayer()
    {
        EngineLoop.Reset();
        LuaScriptMgr mgr = new LuaScriptMgr();
        mgr.Start();
        Transform joy = JoyStickScene(mgr);
        JoyStickManager.singleton.UseStick(JoyStickManager.JoyStickType.Fixed);
        // With the camera turned to +x, a rightward stick maps to -z and an upward stick to +x.
        Camera.main.transform.rotation = Quaternion.Euler(0, 90, 0); // looking along +x: one move a tick, relative to it
        try
        {
            // The touch is 50 px right of the stick's centre, inside the 100 px radius, so the
            // knob follows it to x -350.
            UICamera.currentTouch.pos = new Vector2(290, 160);
            mgr.DoString("Game.JoyStickManager.singleton:OnPressed(true)");
            EngineLoop.Frame(0.25f);
            JoyStickManager.singleton.Update();
            Near(new Vector3(-350, -200, 0), joy.position);
            Assert.True(JoyStickManager.singleton.IsRightButtonPressed());
            Assert.Equal("move 0 0 -1", Events(mgr));

            // Now 70 px straight up from the centre, so the knob sits at y -130 and the move is
            // forward along +x.
            UICamera.currentTouch.pos = new Vector2(240, 230);
            mgr.DoString("Game.JoyStickManager.singleton:OnDraged({x = -50, y = 70})");
            EngineLoop.Frame(0.25f);
            JoyStickManager.singleton.Update();
            Near(new Vector3(-400, -130, 0), joy.position);
            Assert.Equal("move 1 0 0", Events(mgr));

            mgr.DoString("Game.JoyStickManager.singleton:OnPressed(false)");
            JoyStickManager.singleton.Update();
            Near(new Vector3(-400, -200, 0), joy.position);
            Assert.Equal("stop", Events(mgr));
        }
        finally
        {
            // Puts the shared singleton back to the Delta stick that other tests expect.
            JoyStickManager.singleton.UseStick(JoyStickManager.JoyStickType.Delta);
        }
    }

    // The knob follows the touch within the background's half width, stops at the rim beyond it, and
    // a touch within 0.05 of the centre leaves the stick off.
    [Theory]
    [InlineData(40, -40, -470.71f, -270.71f, "move -0.71 0 -0.71")]
    [InlineData(240.04f, 160, -400, -200, "")]
    public void KnobStaysWithinItsRadius(float x, float y, float knobX, float knobY, string moves)
    {
        EngineLoop.Reset();
        LuaScriptMgr mgr = new LuaScriptMgr();
        Transform joy = JoyStickScene(mgr);
        // A separate stick object, not the singleton, so this test does not change the shared
        // stick.
        JoyStickControl stick = JoyStickManager.CreateJoyStick(JoyStickManager.JoyStickType.Fixed);
        stick.Reset();
        UICamera.currentTouch.pos = new Vector2(x, y);
        stick.OnPressed(true);
        EngineLoop.Frame(0.25f);
        stick.Update();
        Near(new Vector3(knobX, knobY, 0), joy.position);
        Assert.Equal(moves, Events(mgr));
    }
}
