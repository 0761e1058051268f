/*
 * Exercises the plot director on the test engine loop: most tests build a cutscene or track
 * hierarchy, advance simulated frames, and assert object positions, animator state, GUI text, time
 * scale, element states or loaded assets. Node and HeroTrack build hierarchies the way the
 * timeline editor does, parenting each element and registering it with its container, and RunUntil
 * steps EngineLoop until a condition holds or fails the test. Most tests start with
 * EngineLoop.Reset; the Lua and audio tests work through a Lua VM or a game folder started by
 * Main, and the asset test copies config data into a temp tree and restores the global paths in
 * its finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PlotDirector;
using UnityEngine;
using Xunit;

/// <summary>Plot director: Lua story cutscenes, timeline plots, plot assets, plot audio, object lookup.</summary>
public class PlotTests
{
    /// <summary>A plot element of type T under parent (listed in its Containers or Elements), as the timeline editor builds them.</summary>
    static T Node<T>(string name, PlotContainer parent, float start = 0, float duration = 1) where T : PlotElement
    {
        // Each element gets its own GameObject named after it, so events can also be told apart by
        // name in the hierarchy.
        var e = new GameObject(name).AddComponent<T>();
        // A null parent makes a root element, such as the cutscene itself or a bare track; the
        // sampling test checks that such a root reports ParentId -1.
        if (parent != null)
        {
            e.transform.parent = parent.transform;
            // The runtime type picks the list: a PlotContainer child such as GroupObject or
            // TimeLineGlobal goes into Containers, any other element into Elements.
            if (e is PlotContainer c) parent.Containers.Add(c); else parent.Elements.Add(e);
        }
        // Times are in seconds relative to the parent; with the defaults the element spans 0 to 1
        // s.
        e.StartTime = start;
        e.Duration = duration;
        return e;
    }

    /// <summary>An object track of the cutscene, and "Hero" with an Animator in its ObjectPool.</summary>
    static TimeLineObject HeroTrack(PlotCutscene cutscene, out Animator animator)
    {
        // Events find their target by ObjectName among the children of this ObjectPool under the
        // cutscene, so Hero must sit here rather than at the scene root.
        var pool = new GameObject("ObjectPool");
        pool.transform.parent = cutscene.transform;
        var hero = new GameObject("Hero");
        hero.transform.parent = pool.transform;
        animator = hero.AddComponent<Animator>();
        // Builds cutscene > Object group > Objects track and returns the track, so callers hang
        // their object events on it.
        return Node<TimeLineObject>("Objects", Node<GroupObject>("Object", cutscene));
    }

    /// <summary>
    /// Compares to three decimal places, which absorbs float error from interpolation and
    /// accumulated frame times.
    /// </summary>
    static void Near(float expected, float actual) { Assert.Equal(expected, actual, 3); }

    /// <summary>
    /// At most 1000 frames of dt, for example 100 simulated seconds at 0.1 s; the final assertion
    /// turns a timeout into a test failure.
    /// </summary>
    static void RunUntil(Func<bool> done, float dt = 0.1f, bool waitForLoads = false)
    {
        for (int i = 0; i < 1000 && !done(); i++)
        {
            EngineLoop.Frame(dt);
            // Loads finish on other threads, so a short sleep each frame gives them real time to
            // complete.
            if (waitForLoads) System.Threading.Thread.Sleep(10);
        }
        Assert.True(done());
    }

    [Fact]
    public void TimelinePlotMovesAnimatesTalksScalesTimeAndSamplesBack()
    {
        EngineLoop.Reset();
        // A 3 s cutscene holds all four tracks: path, animator, talk and the global time scale
        // curve.
        var cutscene = Node<PlotCutscene>("Plot", null, 0, 3);
        var objects = HeroTrack(cutscene, out var animator);
        var hero = animator.gameObject;
        var path = Node<PlotEventObjectPath>("Walk", objects, 0, 2);
        path.ObjectName = "Hero";
        path.PathMode = EventBaseTransformPath.PathModeType.Linear;
        path.Initialize(); // nodes (0,0,0) at 0 s and (1,0,1) at 2 s
        // Run starts at 0.5 s and lasts 2 s, so the animator is in Run by the 1.2 s check.
        var run = Node<PlotEventAnimatorPlay>("Run", objects, 0.5f, 2);
        run.ObjectName = "Hero";
        run.StateName = "Run";
        run.IsLoop = true;
        // The talk spans 1 to 2 s, inside which the 1.2 s check falls and outside which the 0.5 s
        // sample falls.
        var talk = Node<PlotEventTalk>("Hello", Node<TimeLineTalk>("Talk", Node<GroupTalk>("Talks", cutscene)), 1, 1);
        talk.TalkContent = "Hello";
        var slow = Node<PlotEventTimeScaleCurve>("Slow", Node<TimeLineGlobal>("Global", Node<GroupDirector>("Director", cutscene)), 0, 2);
        // The curve eases the time scale from 1 at 0 s to 0.5 at 1 s over a 2 s event.
        slow.Curve.Curve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0.5f));

        cutscene.Play();
        RunUntil(() => cutscene.CurrentTime >= 1.2f);
        // The linear path runs from x = z = 0 at 0 s to 1 at 2 s, so the position is the path's
        // own time halved: 1.2 s gives 0.6.
        Near(path.CurrentTime / 2, hero.transform.position.x);
        Near(path.CurrentTime / 2, hero.transform.position.z);
        Assert.Equal("Run", animator.GetCurrentStateName(0));
        Assert.Equal("Hello", GUI.lastText);
        Assert.True(Time.timeScale < 1);
        Near(slow.Curve.Curve.Evaluate(slow.CurrentTime), Time.timeScale);

        cutscene.Pause();
        // Scrubbing back to 0.5 s puts the hero at 0.5 / 2 = 0.25 and returns the talk, which
        // starts at 1 s, to Loaded with its GUI hidden.
        cutscene.Sample(0.5f, 0);
        Near(0.25f, hero.transform.position.x);
        Assert.False(talk.isShowGUI);
        Assert.Equal((int)PlotElement.PlotElementState.Loaded, talk.CurrentState);

        cutscene.Play();
        // Once the cutscene reaches its end and stops, the time scale is back to 1.
        RunUntil(() => cutscene.PlayState == PlotCutscene.PlayStateType.Stop);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void GlobalTrackSamplesEachEventAtItsOwnTime()
    {
        EngineLoop.Reset();
        var cutscene = Node<PlotCutscene>("Plot", null, 0, 3);
        new GameObject("ObjectPool").transform.parent = cutscene.transform;
        var global = Node<TimeLineGlobal>("Global", Node<GroupDirector>("Director", cutscene));
        // Slow spans 0.5 to 2 s at its default scale and Freeze spans 2 to 2.5 s at 0.25.
        var slow = Node<PlotEventTimeScaleSet>("Slow", global, 0.5f, 1.5f);
        var freeze = Node<PlotEventTimeScaleSet>("Freeze", global, 2, 0.5f);
        freeze.TimeScaleValue = 0.25f;

        cutscene.Play();
        RunUntil(() => cutscene.CurrentTime >= 2.6f);
        cutscene.Pause();
        // Sampling the track at 1 s sets Slow's own time to 1 − 0.5 = 0.5, not the cutscene time.
        cutscene.Sample(1, 0);
        Near(0.5f, slow.CurrentTime);
        cutscene.Play();
        // Playing past 2 s again reaches Freeze, which sets the scale to 0.25 once more.
        RunUntil(() => cutscene.CurrentTime >= 2.1f);
        Assert.Equal(0.25f, Time.timeScale);
    }

    [Fact]
    public void AnimatorSpeedEventsEndOnceAndBeginAgainAfterAScrubBack()
    {
        EngineLoop.Reset();
        var cutscene = Node<PlotCutscene>("Plot", null, 0, 4);
        var objects = HeroTrack(cutscene, out var animator);
        // Fast sets speed 2 from 0 to 1 s; Slow sets 0.5 from 1.5 to 3.5 s, so at 2.6 s Slow holds
        // and Fast has ended.
        var fast = Node<PlotEventAnimatorSpeed>("Fast", objects, 0, 1);
        fast.ObjectName = "Hero";
        fast.SpeedValue = 2;
        var slow = Node<PlotEventAnimatorSpeed>("Slow", objects, 1.5f, 2);
        slow.ObjectName = "Hero";
        slow.SpeedValue = 0.5f;

        cutscene.Play();
        RunUntil(() => cutscene.CurrentTime >= 2.6f);
        Assert.Equal(0.5f, animator.speed);
        Assert.Equal((int)PlotElement.PlotElementState.Ended, fast.CurrentState);

        cutscene.Pause();
        cutscene.Sample(0.2f, 0); // Slow is reset, so it begins again when reached
        cutscene.Play();
        // From 0.2 s Fast is in range again, but by 2 s Slow has begun anew and set the speed back
        // to 0.5.
        RunUntil(() => cutscene.CurrentTime >= 2f);
        Assert.Equal(0.5f, animator.speed);
    }

    /// <summary>
    /// A 1 s Lua cutscene at play rate 0.5 with a 0.25 s fade; each callback appends to the global
    /// calls list, and LoopFunction appends only when the last entry is not loop, so a run of loop
    /// frames counts once while firstdt keeps the first frame's dt.
    /// </summary>
    const string Story = @"
local c = { StartTime = 0, Duration = 1, PlayRate = 0.5, CutsceneFadeInOutTime = 0.25 }
function c.LoadFunction(self) table.insert(calls, 'load') end
function c.StartFunction(self) table.insert(calls, 'start') end
function c.LoopFunction(self, dt) if calls[#calls] ~= 'loop' then table.insert(calls, 'loop') firstdt = firstdt or dt end end
function c.EndFunction(self) table.insert(calls, 'end') end
function c.DestroyFunction(self) table.insert(calls, 'destroy') end
function c.SampleFunction(self, t) end
return c";

    [Fact]
    public void LuaCutscenePlaysPausesAndJumpsThroughTheTool()
    {
        // The VM gets two modules as name and source pairs: the story above and the shipped tool
        // script.
        var lua = LuaTests.NewVM("plot.plotscript.story", Story, "plot.tool.tool", File.ReadAllText(Path.Combine(Repo.Root, "GameWindows4.2.0/Data/scripts/plot/tool/tool.lua")));
        Game.Platform.Interface.Create().Init(); // module paths resolve through the player's interface
        // calls must exist before CutscenePlay, because the load callback inserts into it.
        lua.DoString("calls = {} Game.Director.Instance:CutscenePlay('story', nil, nil)");
        var director = Game.Director.Instance;
        var cutscene = director.GetCutscene("story");
        Assert.Equal(PlotCutscene.PlayStateType.Play, director.GetCurrentState("story"));
        RunUntil(() => cutscene.CurrentState == (int)PlotElement.PlotElementState.Looping); // after the fade-in wait
        Near(0.05f, (float)(double)lua.DoString("return firstdt")[0]); // 0.1 s frame at PlayRate 0.5

        director.CutscenePause("story");
        director.CutscenePause("story"); // a second pause keeps the play rate the first one saved
        // The current time is read after the pauses; three frames later it must not have moved.
        float paused = director.GetCurrentTime("story");
        EngineLoop.Frames(3);
        Assert.Equal(PlotCutscene.PlayStateType.Pause, director.GetCurrentState("story"));
        Assert.Equal(paused, director.GetCurrentTime("story"));
        Assert.Equal(cutscene.CurrentTime, paused);

        director.CutscenePlay("story");
        // Resuming applies the saved play rate as the global time scale, which is also why the
        // first loop dt was 0.1 × 0.5.
        Assert.Equal(0.5f, Time.timeScale);
        // The jump restarts the story, so load, start and loop appear a second time in the call
        // list; the test then waits until the run halts in Pause at or past 0.8 s.
        cutscene.JumpFunction(0.8f, PlotCutscene.PlayStateType.Play);
        RunUntil(() => cutscene.PlayState == PlotCutscene.PlayStateType.Pause);
        Assert.True(cutscene.CurrentTime >= 0.8f);
        director.CutscenePlay("story");
        // Unity's overloaded equality makes a destroyed cutscene compare equal to null.
        RunUntil(() => cutscene == null);
        Assert.Equal(PlotCutscene.PlayStateType.Stop, director.GetCurrentState("story"));
        Assert.Equal(1f, Time.timeScale);
        // Each loop entry stands for a whole run of frames, since LoopFunction skips repeats.
        Assert.Equal("load,start,loop,load,start,loop,end,destroy", lua.DoString("return table.concat(calls, ',')")[0]);
    }

    [Fact]
    public void PlotMusicStreamsAnd3DSoundsPlayFromTheStart()
    {
        // The game folder gets the story and tool scripts, 64-byte sound files under Data and one
        // more under Game_Data, before Main starts over it.
        string root = StartTests.GameFolder();
        string data = Path.Combine(root, "Data");
        Directory.CreateDirectory(Path.Combine(data, "scripts/plot/plotscript"));
        Directory.CreateDirectory(Path.Combine(data, "scripts/plot/tool"));
        Directory.CreateDirectory(Path.Combine(data, "sound"));
        File.WriteAllText(Path.Combine(data, "scripts/plot/plotscript/story.lua"), Story);
        File.Copy(Path.Combine(Repo.Root, "GameWindows4.2.0/Data/scripts/plot/tool/tool.lua"), Path.Combine(data, "scripts/plot/tool/tool.lua"));
        File.WriteAllBytes(Path.Combine(data, "sound/bgm01.ogg"), new byte[64]);
        File.WriteAllBytes(Path.Combine(data, "sound/hit.bundle"), new byte[64]);
        Directory.CreateDirectory(Path.Combine(root, "Game_Data/sound"));
        File.WriteAllBytes(Path.Combine(root, "Game_Data/sound/step.ogg"), new byte[64]);
        Application.dataPath = Path.Combine(root, "Game_Data");
        new GameObject("Main").AddComponent<Main>();
        // The log file appearing is the sign that Main's start-up has finished and Lua is ready.
        RunUntil(() => File.Exists(Path.Combine(root, "log.txt")), 0.1f, true);

        LuaScriptMgr.Instance.DoString("calls = {} Game.Director.Instance:CutscenePlay('story', nil, nil)");
        var director = Game.Director.Instance;
        // Music loops and starts at 0.5 s; the assertions below check the clip name, the loop flag
        // and that playback began between 0.5 and 0.6 s.
        var music = director.PlayBackMusic("sound/bgm01.ogg", true, 0.5f);
        var hit = director.Play3DSound("sound/hit.bundle", new Vector3(1, 2, 3), false, 0);
        RunUntil(() => music.isPlaying, 0.1f, true);
        Assert.Equal("bgm01", music.audioSource.clip.name);
        Assert.InRange(music.time, 0.5f, 0.6f); // starts where it was asked to
        Assert.True(music.audioSource.loop);
        // Plot music is parented under the playing story cutscene.
        Assert.Same(director.GetCutscene("story").transform, music.transform.parent);
        RunUntil(() => hit.transform.position == new Vector3(1, 2, 3)); // placed once a camera listens
        // hit.bundle is no sound file, so the Delay load above gives no clip; Immediate loads the file
        var step = PlotAudioManager.AudioPlay(director.GetCutscene("story"), "sound/step", true, PlotAudioSource.LoadMode.Immediate, new Vector3(4, 5, 6), false);
        Assert.True(step.isPlaying);
        Assert.Equal("step", step.audioSource.clip.name);
    }

    [Fact]
    public void DirectorFindsObjectsByPathEvenInactive()
    {
        EngineLoop.Reset();
        var root = new GameObject("Root");
        var door = new GameObject("Door");
        door.transform.parent = root.transform;
        door.SetActive(false);
        // The lookup walks the hierarchy by path, so an inactive child is still found.
        Assert.Same(door, Game.Director.Instance.FindGameObject("Root/Door"));
        Assert.Same(root, Game.Director.Instance.FindGameObject("Root"));
        Assert.Null(Game.Director.Instance.FindGameObject("Root/Window"));
    }

    [Fact]
    public void ActionDriverStartsAndUpdatesItsComponentsOnTheEvent()
    {
        EngineLoop.Reset();
        var cutscene = Node<PlotCutscene>("Plot", null);
        var pool = new GameObject("ObjectPool");
        pool.transform.parent = cutscene.transform;
        var box = new GameObject("Box");
        box.transform.parent = pool.transform;
        var move = Node<PlotEventObjectPath>("Move", cutscene, 0, 2);
        move.ObjectName = "Box";
        // Two path nodes, the origin at 0 s and (4,0,0) at 2 s, with rotation and scale left
        // alone, give x = 2 × time.
        var path = new PlotDirector.Components.ComponentPath(move) { pathMode = PlotDirector.Components.ComponentPath.PathModeType.Linear, rotationVary = false, scaleVary = false };
        path.pathList.Add(new PlotPathNode(0, 0, Vector3.zero, move));
        path.pathList.Add(new PlotPathNode(1, 2, new Vector3(4, 0, 0), move));
        // This component sets only rotation, so it does not fight the path over position.
        var turn = new PlotDirector.Components.ComponentTransform(move) { positionVary = false, scaleVary = false, rotation = new Vector3(0, 90, 0) };
        var driver = new GameObject("Action").AddComponent<PlotDirector.Components.PlotActionMono>();
        driver.plotEvent = move;
        driver.actions.Add(path);
        driver.actions.Add(turn);
        // Five 0.1 s frames run the driver; at 0.5 s, for example, the box is at x = 1.0.
        EngineLoop.Frames(5, 0.1f);
        Near(driver.time * 2, box.transform.position.x);
        Near(90, box.transform.eulerAngles.y);
    }

    [Fact]
    public void ContainerBeginsLoopsAndEndsElementsByTime()
    {
        EngineLoop.Reset();
        var track = Node<PlotContainer>("Track", null, 0, 10);
        // E spans 1 to 2 s inside a 10 s track.
        var e = Node<PlotElement>("E", track, 1, 1);
        track.Begin();
        // Loop takes the track time and the frame delta; at 0.5 s E has not started and stays
        // Loaded.
        track.Loop(0.5f, 0.5f);
        Assert.Equal((int)PlotElement.PlotElementState.Loaded, e.CurrentState);
        track.Loop(1.25f, 0.75f);
        Assert.Equal((int)PlotElement.PlotElementState.Looping, e.CurrentState);
        // At 1.25 s E is running with its own time 1.25 − 1 = 0.25.
        Near(0.25f, e.CurrentTime);
        track.Loop(2.5f, 1.25f);
        Assert.Equal((int)PlotElement.PlotElementState.Ended, e.CurrentState);
        // At 2.5 s E has passed its end at 2 s, so it is Ended with its time clamped to its 1 s
        // duration.
        Near(1f, e.CurrentTime);
    }

    [Fact]
    public void SamplingBackResetsLaterElementsAndResamplesEarlierOnes()
    {
        EngineLoop.Reset();
        var track = Node<PlotContainer>("Track", null, 0, 10);
        var a = Node<PlotElement>("A", track, 0, 1);
        var b = Node<PlotElement>("B", track, 2, 1);
        Assert.Equal(-1, track.ParentId); // a root element has no parent container
        // Jumping straight to 2.5 s ends A (0 to 1 s) and starts B (2 to 3 s).
        track.Sample(2.5f, 0);
        Assert.Equal((int)PlotElement.PlotElementState.Ended, a.CurrentState);
        Assert.Equal((int)PlotElement.PlotElementState.Looping, b.CurrentState);
        // Sampling back to 0.5 s returns B to Loaded and runs A again at its own time 0.5.
        track.Sample(0.5f, 2.5f);
        Assert.Equal((int)PlotElement.PlotElementState.Loaded, b.CurrentState);
        Assert.Equal((int)PlotElement.PlotElementState.Looping, a.CurrentState);
        Near(0.5f, a.CurrentTime);
    }

    /// <summary>Nodes (0,0,0) at 2 s with out tangent (0,0,4), and (4,0,0) at 4 s with in tangent (4,0,4).</summary>
    [Theory]
    [InlineData(false, 3f, 2f, 0f)]     // linear: halfway
    [InlineData(true, 3f, 2f, 3f)]      // bezier: 0.375*(0,0,4) + 0.375*(4,0,4) + 0.125*(4,0,0)
    [InlineData(true, 1f, 0f, 0f)]      // before the first node: the first node
    [InlineData(false, 5f, 4f, 0f)]     // after the last node: the last node
    public void PathInterpolatesBetweenNodes(bool bezier, float time, float x, float z)
    {
        EngineLoop.Reset();
        var owner = Node<PlotEventObjectPath>("Path", null);
        // The second argument is the node time, so the nodes sit at 2 s and 4 s.
        var nodes = new List<PlotPathNode> { new PlotPathNode(0, 2, Vector3.zero, owner), new PlotPathNode(1, 4, new Vector3(4, 0, 0), owner) };
        nodes[0].OutTangent = new Vector3(0, 0, 4);
        nodes[1].InTangent = new Vector3(4, 0, 4);
        Vector3 pos; Quaternion rot; Vector3 scale;
        // Rotation and scale are produced but not checked; only x and z matter here.
        if (bezier) PlotMathHelper.PathBezierInterp(time, nodes, out pos, out rot, out scale);
        else PlotMathHelper.PathLinearInterp(time, nodes, out pos, out rot, out scale);
        Near(x, pos.x);
        Near(z, pos.z);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void PathWithOneNodeIsThatNodeAtItsTime(bool bezier)
    {
        EngineLoop.Reset();
        var owner = Node<PlotEventObjectPath>("Path", null);
        var nodes = new List<PlotPathNode> { new PlotPathNode(0, 2, new Vector3(1, 0, 0), owner) };
        Vector3 pos; Quaternion rot; Vector3 scale;
        // A single node leaves nothing to interpolate, so both modes give that node at its time.
        if (bezier) PlotMathHelper.PathBezierInterp(2f, nodes, out pos, out rot, out scale);
        else PlotMathHelper.PathLinearInterp(2f, nodes, out pos, out rot, out scale);
        Near(1f, pos.x);
    }

    [Fact]
    public void ObjectCreatePlacesAPoolObjectFoundByNameAlone()
    {
        EngineLoop.Reset();
        var cutscene = Node<PlotCutscene>("Plot", null);
        var pool = new GameObject("ObjectPool");
        pool.transform.parent = cutscene.transform;
        var box = new GameObject("Box");
        box.transform.parent = pool.transform;
        var create = Node<PlotEventObjectCreate>("Create", cutscene);
        create.ObjectName = "Box"; // IndexName left empty
        create.Position = new Vector3(3, 0, 0);
        // Begin alone, without playing the cutscene, moves the pool object to Position.
        create.Begin();
        Near(3f, box.transform.position.x);
    }

    [Fact]
    public void CameraShockSampledAtItsEndPutsTheCameraBack()
    {
        EngineLoop.Reset();
        var cutscene = Node<PlotCutscene>("Plot", null, 0, 3);
        new GameObject("ObjectPool").transform.parent = cutscene.transform;
        var track = Node<PlotContainer>("Camera", cutscene, 0, 3);
        var shock = Node<PlotEventCameraShock>("Shock", track, 0, 1);
        // Halfway through the 1 s shock the camera is offset from its rest position.
        shock.Sample(0.5f, 0);
        Assert.NotEqual(0f, cutscene.currentCamera.transform.localPosition.x);
        // At the shock's end the camera's local position is exactly zero again.
        shock.Sample(1f, 0.5f);
        Assert.Equal(Vector3.zero, cutscene.currentCamera.transform.localPosition);
    }

    [Fact]
    public void FadeDarkensForHalfTimeThenBrightensThenGoes()
    {
        EngineLoop.Reset();
        var camera = new GameObject("MainCamera").AddComponent<Camera>();
        var fade = new GameObject("Fade").AddComponent<CutsceneFadeInOut>();
        // Each 0.25 s frame is half of HalfTime, which is why TimeIndex steps in halves below.
        fade.HalfTime = 0.5f;
        fade.AffectCamera = camera;
        var seen = new List<(int, float)>();
        for (int i = 0; i < 3; i++)
        {
            EngineLoop.Frame(0.25f);
            var dark = camera.GetComponent<TransitionsDark>();
            seen.Add((dark.Mode, dark.TimeIndex));
        }
        // Mode 0 darkens for 0.5 s, then mode 1 brightens from 0, and the index restarts at the
        // switch.
        Assert.Equal(new List<(int, float)> { (0, 0.5f), (1, 0f), (1, 0.5f) }, seen);
        EngineLoop.Frame(0.25f);
        // After the second half the dark component is removed and the fade destroys itself.
        Assert.True(camera.GetComponent<TransitionsDark>() == null);
        Assert.True(fade == null);
    }

    [Fact]
    public void PlotAssetsIndexesModelsAndAudioAndLoadsAModel()
    {
        EngineLoop.Reset();
        // A unique temp root keeps parallel runs apart.
        string root = Path.Combine(Path.GetTempPath(), "plottests-" + Guid.NewGuid().ToString("N"));
        string shipped = Path.Combine(Repo.Root, "GameWindows4.2.0", "Data", "config", "csv"), csv = Path.Combine(root, "GameWindows4.2.0", "Data", "config", "csv");
        // The config directory is global state, so it is saved here and restored in finally.
        string savedDir = cfg.CfgMgr.DataDir.Dir;
        try
        {
            foreach (var f in Directory.GetFiles(shipped, "*.data", SearchOption.AllDirectories))
            {
                var to = Path.Combine(csv, Path.GetRelativePath(shipped, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            // The model table gets one row for hero with resource name hero_01.
            File.WriteAllBytes(csv + "/character/model.data", CfgTests.Data(1, 1, "hero", "", "", "hero_01", "", 0.5f, 1.8f, 0f, 1f, 1f));
            // Three asset rows: A1 is a model that names hero, A2 is audio, and A3 is a model that
            // names a model the table lacks.
            File.WriteAllBytes(csv + "/plot/plotassets.data", CfgTests.Data(3,
                "A1", 0, "character", "", "hero", "", false, "Models\\hero.prefab", "",
                "A2", 1, "", "", "sound/bgm01", "", false, "", "",
                "A3", 0, "sfx", "", "nomodel", "", false, "", ""));
            Application.dataPath = Path.Combine(root, "Game", "Game_Data");
            var assets = PlotAssets.Instance;
            assets.ReLoad();
            var model = assets.plotAssets[PlotAssets.AssetInfo.AssetType.Model];
            var audio = assets.plotAssets[PlotAssets.AssetInfo.AssetType.Audio];
            // A3 is missing from the model index, and Check reports one problem.
            Assert.Equal(new[] { "A1" }, model.Keys);
            // The bundle path is built from the model row's resource name, and EditPath prefixes
            // Assets/ and turns backslashes into slashes.
            Assert.Equal("character/c_hero_01.bundle", model["A1"].Path);
            Assert.Equal("Assets/Models/hero.prefab", model["A1"].EditPath);
            Assert.Equal(PlotAssets.AssetInfo.AssetType.Audio, audio["A2"].assetType);
            Assert.Equal("sound/bgm01", audio["A2"].Path);
            Assert.Single(assets.Check());

            Directory.CreateDirectory(Path.Combine(root, "Game", "Data", "character"));
            File.WriteAllBytes(Path.Combine(root, "Game", "Data", "character", "c_hero_01.bundle"), new byte[] { 1 });
            Game.Platform.Interface.Create().Init();
            UnityEngine.Object loaded = null;
            PlotGameObjectHelper.CreateGameObject("A1", o => loaded = o);
            // Model loads finish only when ResourceManager.Update runs, so the condition pumps it
            // on every frame.
            RunUntil(() => { Game.ResourceManager.Instance.Update(); return loaded != null; }, 0.1f, true);
            Assert.Equal("c_hero_01.bundle", loaded.name);
        }
        finally
        {
            // Restores the global config directory and data path and deletes the temp tree, even
            // if an assertion fails.
            cfg.CfgMgr.DataDir.Dir = savedDir;
            Application.dataPath = Repo.DataPath;
            Directory.Delete(root, true);
        }
    }
}
