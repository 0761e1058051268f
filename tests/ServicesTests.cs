using System;
using System.IO;
using System.Threading;
using Game;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Game services: scenes and terrain, audio, effect pool, visual helpers.</summary>
public class ServicesTests
{
    static LuaScriptMgr NewVM()
    {
        EngineLoop.Reset();
        Application.dataPath = Repo.DataPath;
        LuaScriptMgr mgr = new LuaScriptMgr();
        mgr.Start();
        return mgr;
    }

    /// <summary>A temp game folder: Data/ with the shipped scene files, a Lua main (init body, Update body)
    /// and the given files (relative path, bytes).</summary>
    internal static string GameFolder(string init, string update, params object[] files)
    {
        string root = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N"));
        string data = Path.Combine(root, "Data");
        Directory.CreateDirectory(Path.Combine(data, "scripts"));
        Directory.CreateDirectory(Path.Combine(root, "Game_Data"));
        File.WriteAllText(Path.Combine(data, "scripts", "main.lua"), "local m = {}\n" +
            "function m.init() " + init + " end\nfunction m.Update() " + update + " end\n" +
            "function m.LateUpdate() end\nfunction m.SecondUpdate(now) end\nfunction m.on_message(msg) end\n" +
            "function m.log_info(s) end\nfunction LuaNetWorkReceive(t, b) end\nreturn m\n");
        foreach (string f in Directory.GetFiles(Path.Combine(Repo.Root, "GameWindows4.2.0", "Data", "scene")))
            files = [.. files, "scene/" + Path.GetFileName(f), File.ReadAllBytes(f)];
        for (int i = 0; i < files.Length; i += 2)
        {
            string file = Path.Combine(data, (string)files[i]);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, (byte[])files[i + 1]);
        }
        return root;
    }

    /// <summary>The start as the player does it: Main on a GameObject, over the game folder.</summary>
    internal static void StartMain(string root)
    {
        EngineLoop.Reset();
        Application.dataPath = Path.Combine(root, "Game_Data");
        new GameObject("Main").AddComponent<Main>();
    }

    /// <summary>Runs frames until cond holds (loads finish on other threads).</summary>
    internal static void Until(Func<bool> cond)
    {
        for (int i = 0; i < 500 && !cond(); i++)
        {
            EngineLoop.Frame();
            Thread.Sleep(1);
        }
        Assert.True(cond());
    }

    /// <summary>A mono 8-bit WAV file of the given length at 1000 bytes a second.</summary>
    static byte[] Wav(float seconds)
    {
        byte[] b = new byte[44 + (int)(seconds * 1000)];
        "RIFF"u8.CopyTo(b); "WAVE"u8.CopyTo(b.AsSpan(8));
        BitConverter.GetBytes((short)1).CopyTo(b, 22);
        BitConverter.GetBytes(1000).CopyTo(b, 24);
        BitConverter.GetBytes(1000).CopyTo(b, 28);
        return b;
    }

    static LuaFunction Fn(LuaScriptMgr mgr, string body)
    {
        return (LuaFunction)mgr.DoString("return function(...) " + body + " end")[0];
    }

    [Fact]
    public void ChangeMapFromLuaAtTheStartLoadsTheSceneCallsBackOnceAndGivesHeights()
    {
        StartMain(GameFolder(@"loads = 0
            local s = Game.SceneMgr.Instance
            s:RegisteOnSceneLoadFinish(function() loads = loads + 1 s:LoadHeightData(s.SceneName) end)
            s:ChangeMap('maincity_01')", "Game.SceneMgr.Instance:Update()"));
        Until(() => SceneManager.GetActiveScene().name == "maincity_01" && SceneMgr.Instance.AsyncRate == null);
        EngineLoop.Frames(5);
        Assert.Equal(1.0, LuaScriptMgr.Instance.DoString("return loads")[0]);
        Assert.Equal(4f, SceneMgr.Instance.GetHeight(new Vector3(20, 0, 20)));
        Assert.True(SceneMgr.Instance.GetHeight(new Vector3(-5, 0, 20)) < 0);
    }

    [Theory]
    [InlineData(true, 5, 5, 1.25f)]        // blended from the four points around
    [InlineData(true, 40, 40, 8)]          // the far edge belongs to the last cell
    [InlineData(true, 40.01f, 0, -99999)]  // just outside the bounds: no height
    public void TerrainSamplesTheGridOfTheShippedHeightFile(bool bilinear, float x, float z, float height)
    {
        EngineLoop.Reset();
        Application.dataPath = Repo.DataPath;
        Game.Platform.Interface.Create();
        MTerrain terrain = new MTerrain(bilinear);
        Assert.True(terrain.LoadHeightData("maincity_01"));
        Assert.Equal(height, terrain.GetHeight(x, z), 4);
    }

    [Fact]
    public void TerrainBoundsAndSampleMethodFromLua()
    {
        LuaScriptMgr mgr = NewVM();
        Game.Platform.Interface.Create();
        object[] r = mgr.DoString(@"local t = Game.MTerrain.New(false)
            local ok = t:LoadHeightData('maincity_01')
            local near = t:GetHeight({x = 15, y = 0, z = 20})
            t.SamplemMethod = 1
            return ok, t.FStartX, t.FEndZ, near, t:GetHeight(15, 20), t:GetHeight(41, 20), t:LoadHeightData('none')");
        Assert.Equal(new object[] { true, 0.0, 40.0, 4.0, 3.5, -99999.0, false }, r);
    }

    static int Playing()
    {
        int n = 0;
        foreach (AudioSource s in UnityEngine.Object.FindObjectsOfType<AudioSource>())
            if (s.name == "EffectSound" && s.isPlaying) n++;
        return n;
    }

    static bool Plays(string clip)
    {
        return Array.Exists(UnityEngine.Object.FindObjectsOfType<AudioSource>(), s => s.isPlaying && s.clip.name == clip);
    }

    /// <summary>Music and 2D sounds, the replay throttle and the clip cache's eviction, all in one test:
    /// the pooled sources live as long as the process and EngineLoop.Reset destroys them.</summary>
    [Fact]
    public void MusicAndSoundsPlayOnAudioSourcesRepeatsAreDroppedAndTheCacheEvictsTheLeastRecent()
    {
        object[] files = { "music/bg.bundle", Wav(2) };
        foreach (string n in new[] { "a", "b", "c", "d", "e", "f" })
            files = [.. files, "sound/" + n + ".bundle", Wav(0.1f)];
        files = [.. files, "sound/g.bundle", Wav(10), "sound/h.bundle", Wav(10)];
        StartMain(GameFolder("", "", files));
        new GameObject("camera", typeof(Camera)).tag = "MainCamera";
        AudioManager audio = AudioManager.Instance;

        audio.PlayBgMusic("music/bg.bundle", 0.6f);
        AudioSource music = null;
        Until(() => (music = Camera.main.GetComponent<AudioSource>()) != null && music.isPlaying);
        Assert.Equal(0.6f, music.volume);
        Assert.True(music.loop);
        Assert.Equal(2f, music.clip.length);

        float length = -1;
        Assert.Equal(0f, audio.Play2dSound("sound/a.bundle", l => length = l));
        audio.Play2dSound("sound/a.bundle");    // again while loading: both share the load, the second is dropped
        Until(() => length >= 0);
        Assert.Equal(0.1f, length, 4);
        Assert.Equal(1, Playing());
        Assert.Equal(0f, audio.Play2dSound("sound/a.bundle"));     // again within 0.2 s: dropped
        Assert.Equal(1, Playing());

        // cached clips: a, then b..e loaded one after another; a played again is the most recent,
        // so loading f (the sixth) evicts b
        foreach (string n in new[] { "b", "c", "d", "e" })
        {
            EngineLoop.Frames(7);
            length = -1;
            audio.Play2dSound("sound/" + n + ".bundle", l => length = l);
            Until(() => length >= 0);
        }
        EngineLoop.Frames(7);
        Assert.Equal(0.1f, audio.Play2dSound("sound/a.bundle"), 4);
        length = -1;
        audio.Play2dSound("sound/f.bundle", l => length = l);
        Until(() => length >= 0);
        EngineLoop.Frames(7);
        Assert.Equal(0.1f, audio.Play2dSound("sound/c.bundle"), 4);
        Assert.Equal(0f, audio.Play2dSound("sound/b.bundle"));

        audio.Play3dSound("sound/d.bundle", new Vector3(1, 2, 3), 0.3f);
        AudioSource d = Array.Find(UnityEngine.Object.FindObjectsOfType<AudioSource>(), s => s.isPlaying && s.clip.name == "d");
        Assert.Equal(new Vector3(1, 2, 3), d.transform.position);
        Assert.Equal(0.3f, d.volume);
        Assert.Equal((1f, 15f), (d.minDistance, d.maxDistance)); // full volume within 1, fading out to 15
        Until(() => Plays("b"));     // b's evicted clip was destroyed: asked again, b loads again and plays

        // two new sounds in one frame: the source picked for g while it loads is not free, h gets another
        audio.Play3dSound("sound/g.bundle", Vector3.zero, 1);
        audio.Play3dSound("sound/h.bundle", Vector3.zero, 1);
        Until(() => Plays("g") && Plays("h"));
    }

    [Fact]
    public void EffectPoolHandsOutClonesAndTakesThemBack()
    {
        EngineLoop.Reset();
        GameObject fx = new GameObject("fx");
        EffectPool.CacheAddEffect("fx/hit", fx);

        GameObject a = EffectPool.CacheGetEffectByPath("fx/hit", new Vector3(1, 2, 3));
        Assert.NotSame(fx, a);
        Assert.False(a.activeSelf);
        Assert.Equal(new Vector3(1, 2, 3), a.transform.position);
        a.SetActive(true);
        a.SetActive(false);     // taken back: the next request gets it again
        Assert.Same(a, EffectPool.CacheGetEffectByPath("fx/hit", Vector3.zero));
        Assert.Null(EffectPool.CacheGetEffectByPath("fx/none", Vector3.zero));
        EffectPool.CacheClearAllCachedEffect();
    }

    [Fact]
    public void EffectPoolStopsGrowingAtItsLimitAndReusesFromSlotOne()
    {
        EngineLoop.Reset();
        GameObject fx = new GameObject("fx");    // active: counts as playing
        EffectPool.CacheAddEffect("fx/limit", fx);
        var handed = new System.Collections.Generic.List<GameObject>();
        for (int i = 0; i < 3; i++)
        {
            GameObject go = EffectPool.CacheGetEffectByPath("fx/limit", Vector3.zero);
            Assert.DoesNotContain(go, handed);
            go.SetActive(true);
            handed.Add(go);
        }
        // template + caller's object + 3 clones = 5: all busy, so the oldest slots are reused in turn
        Assert.Same(fx, EffectPool.CacheGetEffectByPath("fx/limit", Vector3.zero));
        Assert.Same(handed[0], EffectPool.CacheGetEffectByPath("fx/limit", Vector3.zero));
        EffectPool.CacheClearAllCachedEffect();
    }

    [Fact]
    public void RangeCubeFromLuaShowsAndHidesTheCube()
    {
        LuaScriptMgr mgr = NewVM();
        object[] r = Fn(mgr, @"
            local c = Game.RangeCube.New()
            c:Init(2, 3, -1, 3, {x = 0, y = 0, z = 1}, {r = 1, g = 0, b = 0, a = 1})
            c:Show({x = 5, y = 10, z = 0}, {x = 0, y = 0, z = 0, w = 1})
            c:Hide(0.5)
            return c").Call();
        GameObject cube = GameObject.Find("Cube");
        Assert.True(cube.activeSelf);
        Assert.Equal(new Vector3(5, 11, 1), cube.transform.position);   // y centred in 9..13, then the offset
        Assert.Equal(new Vector3(2, 4, 3), cube.transform.localScale);
        Assert.Equal("Custom/WireFrame", cube.GetComponent<Renderer>().material.shader.name);
        EngineLoop.Frames(10, 0.1f);
        Assert.False(cube.activeSelf);
        ((RangeCube)r[0]).Release();
    }

    [Fact]
    public void CharacterColorFromLuaBlendsRimColourAndRestoresIt()
    {
        LuaScriptMgr mgr = NewVM();
        GameObject body = new GameObject("body"), mesh = new GameObject("mesh");
        mesh.transform.parent = body.transform;
        Material m = new Material(Shader.Find("Rim"));
        m.SetColor("_RimColor", Color.black);
        m.SetFloat("_RimPower", 5);
        mesh.AddComponent<SkinnedMeshRenderer>().sharedMaterial = m;
        CharacterColor cc = body.AddComponent<CharacterColor>();
        Material inst = mesh.GetComponent<SkinnedMeshRenderer>().materials[0];

        Fn(mgr, @"local cc = ...
            cc.fromColor = {r = 0, g = 0, b = 0, a = 1}
            cc.toColor = {r = 1, g = 0, b = 0, a = 1}
            cc:SetRimPowerEnd(3)
            cc:SetDuringTime(4)").Call(cc);
        EngineLoop.Frames(2);
        Assert.Equal(new Color(0.5f, 0, 0, 1), inst.GetColor("_RimColor"));
        Assert.Equal(2f, inst.GetFloat("_RimPower"), 3);    // 1 -> 3 halfway
        EngineLoop.Frames(6);   // past the end: held at toColor and the end rim power
        Assert.Equal(new Color(1, 0, 0, 1), inst.GetColor("_RimColor"));
        Assert.Equal(3f, inst.GetFloat("_RimPower"), 3);
        Fn(mgr, "(...):SetEnable(false)").Call(cc);
        Assert.Equal(Color.black, inst.GetColor("_RimColor"));
        Assert.Equal(5f, inst.GetFloat("_RimPower"));
    }
}
