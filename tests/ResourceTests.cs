/*
 * Tests resource loading and the services around it: shared and cached bundle loads, path
 * resolution per platform, the patch update chain at start-up, MD5 hashing, the platform stubs for
 * voice and log-in, and cancelled or persistent loads requested from Lua. Tests set the global
 * Application.dataPath and platform, then create and initialise the platform Interface, because
 * paths resolve through it. The local RunUntil pumps frames but does not assert, so each caller
 * checks the outcome itself.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Threading;
using Game;
using Game.Platform;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    /// <summary>
    /// Up to 500 frames, with a 10 ms sleep each so loads on other threads can finish.
    /// </summary>
    static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            EngineLoop.Frame();
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void TasksForOnePathShareOneLoadUntilTheCacheIsCleaned()
    {
        string root = StartTests.GameFolder();
        Application.dataPath = Path.Combine(root, "Game_Data");
        Interface.Create().Init();
        Directory.CreateDirectory(Path.Combine(root, "Data", "texture"));
        File.WriteAllBytes(Path.Combine(root, "Data", "texture", "t_a.bundle"), new byte[] { 1, 2, 3 });

        UnityEngine.Object first = null, second = null, third = null;
        // Two tasks for one path before any Update: the second joins the first load, so it is
        // still loading.
        ResourceManager.Instance.AddTask("texture/t_a.bundle", o => first = o, (int)ResourceLoadType.LoadBundleFromWWW);
        uint id = ResourceManager.Instance.AddTask("texture/t_a.bundle", o => second = o, (int)ResourceLoadType.LoadBundleFromWWW);
        Assert.True(ResourceManager.Instance.IsLoading(id));
        RunUntil(() => { ResourceManager.Instance.Update(); return second != null; });
        Assert.IsType<AssetBundle>(first);
        // Both callbacks receive the very same bundle object.
        Assert.Same(first, second);
        Assert.False(ResourceManager.Instance.IsLoading(id));

        // After cleanup the cache no longer holds the bundle, so a new task loads a new object.
        ResourceManager.Instance.CleanupMemoryNow();
        ResourceManager.Instance.AddTask("texture/t_a.bundle", o => third = o, (int)ResourceLoadType.LoadBundleFromWWW);
        RunUntil(() => { ResourceManager.Instance.Update(); return third != null; });
        Assert.NotSame(first, third);
    }

    [Theory]
    [InlineData(RuntimePlatform.WindowsPlayer, "/game/Game_Data/../Data/ui/a.bundle")]
    [InlineData(RuntimePlatform.WindowsEditor, "/game/Game_Data/../../GameWindows4.2.0/Data/ui/a.bundle")]
    public void PathsResolveThroughThePlatformInterface(RuntimePlatform platform, string path)
    {
        EngineLoop.Reset();
        Application.platform = platform;
        Application.dataPath = "/game/Game_Data";
        Interface.Create().Init();
        // GetPath accepts backslashes and a leading separator; the player looks for Data beside
        // Game_Data, the editor two levels up in the project folder.
        Assert.Equal(path, ResourceManager.GetPath("\\ui\\a.bundle"));
        Assert.Equal("file://" + path, ResourceManager.GetBundlePath("ui/a.bundle"));
        Assert.Equal("ui/a.bundle", Interface.Instance.GetRelatedPath(path));
        // The platform is global, so it is set back for the tests that follow.
        Application.platform = RuntimePlatform.WindowsPlayer;
    }

    /// <summary>
    /// Entries come in pairs, name then text, each written as one zip entry.
    /// </summary>
    static void Zip(string file, params string[] entries)
    {
        using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            for (int i = 0; i < entries.Length; i += 2)
                using (StreamWriter w = new StreamWriter(zip.CreateEntry(entries[i]).Open()))
                    w.Write(entries[i + 1]);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)] // the first package is no zip: the update stops and the game still starts
    public void PatchUpdateV2AppliesAChainOfPackagesAtStart(bool broken)
    {
        string root = StartTests.GameFolder();
        // The private local data root is read by reflection so that files left by an earlier run
        // can be deleted first.
        string local = (string)typeof(UpdateManager2).GetField("_localDataRoot", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(UpdateManager2.Instance);
        foreach (string f in new[] { "localversion.lua", "version.lua", "package.zip", "one.txt", "two.txt" })
            File.Delete(Path.Combine(local, f));

        string server = Path.Combine(root, "server");
        Directory.CreateDirectory(server);
        // The server is at resource version 3 and the local update.lua at 1, so the chain needs
        // pkg_1 (to 2) and pkg_2 (to 3).
        File.WriteAllText(Path.Combine(server, "version.lua"), "return {resource_version = 3, binary_version = 1}");
        Zip(Path.Combine(server, "pkg_1.zip"), "version.lua", "return {resource_version = 2}", "one.txt", "1");
        if (broken) File.WriteAllText(Path.Combine(server, "pkg_1.zip"), "not a zip");
        Zip(Path.Combine(server, "pkg_2.zip"), "version.lua", "return {resource_version = 3}", "two.txt", "2");
        Directory.CreateDirectory(Path.Combine(root, "Game_Data", "Resources"));
        // A file URI with a trailing slash, so file names can be appended.
        string url = new Uri(server + "/").AbsoluteUri;
        File.WriteAllText(Path.Combine(root, "Game_Data", "Resources", "update.lua"),
            "return {version_url = '" + url + "version.lua', update_package_url = '" + url + "pkg_{0}.zip', resource_version = 1, binary_version = 1}");

        Application.dataPath = Path.Combine(root, "Game_Data");
        new GameObject("Main").AddComponent<Main>();
        RunUntil(() => File.Exists(Path.Combine(root, "log.txt")));

        if (broken)
        {
            // The broken package stops the update at version 1 without extracting anything, yet
            // start-up still completes.
            Assert.True(File.Exists(Path.Combine(root, "log.txt")));
            Assert.Equal(1, UpdateManager2.Instance.LocalResourceVersion);
            Assert.False(File.Exists(Path.Combine(local, "one.txt")));
            return;
        }
        Assert.Equal("1", File.ReadAllText(Path.Combine(local, "one.txt")));
        Assert.Equal("2", File.ReadAllText(Path.Combine(local, "two.txt")));
        Assert.Contains("resource_version = 3", File.ReadAllText(Path.Combine(local, "localversion.lua")));
        // The downloaded package file is removed once it has been applied.
        Assert.False(File.Exists(Path.Combine(local, "package.zip")));
        Assert.Equal(3, UpdateManager2.Instance.LocalResourceVersion);
    }

    [Fact]
    public void Md5HashesFilesAndTheUtf16BytesOfText()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "abc");
        // WriteAllText writes UTF-8 without a BOM, so the file hash covers exactly three bytes.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Util.ComputeFileHash(file));
        // The string overload hashes the UTF-16 little-endian bytes of the text.
        Assert.Equal(MD5Util.ComputeHash(Encoding.Unicode.GetBytes("abc")), MD5Util.ComputeHash("abc"));
    }

    [Theory]
    [InlineData(RuntimePlatform.WindowsPlayer)]
    [InlineData(RuntimePlatform.Android)] // the Android bridge answers plainly: no device, no SDK log-in
    public void VoiceAndLogInGoToThePlatformWhichHasNoRecorderOrSdkHere(RuntimePlatform platform)
    {
        EngineLoop.Reset();
        // Init picks the platform bridge; the platform is reset afterwards, but the chosen
        // Interface instance stays.
        Application.platform = platform;
        Interface.Create().Init();
        Application.platform = RuntimePlatform.WindowsPlayer;
        Assert.False(VoiceManager.Instance.Voice_Open(true, "voice.amr"));
        Assert.False(VoiceManager.Instance.Voice_Start());
        Assert.Equal(0, VoiceManager.Instance.Voice_GetFileLength());
        Interface.Instance.Login();
        Assert.Equal(0, Interface.Instance.GetLoginStatus());
    }

    static object[] Lua(string chunk)
    {
        return LuaScriptMgr.Instance.DoString(chunk);
    }

    [Fact]
    public void ALoadCancelledFromLuaIsNoLongerLoadingAndNeverCallsBack()
    {
        // Two tasks for one path, one added directly and one through LoadAvatar, are removed
        // before loading; a third task for the same path then marks the end.
        ServicesTests.StartMain(ServicesTests.GameFolder(@"fired = 0
            local rm = Game.ResourceManager.Instance
            local a = rm:AddTask('res/cancel.bundle', function() fired = fired + 1 end, 0)
            local b = Util.LoadAvatar('res/cancel.bundle', function() fired = fired + 1 end)
            rm:RemoveTask(a, function() end)
            Util.RemoveTask(b, function() end)
            loading = rm:IsLoading(a) or rm:IsLoading(b)
            rm:AddTask('res/cancel.bundle', function() done = true end, 0)", "", "res/cancel.bundle", new byte[] { 1 }));
        ServicesTests.Until(() => true.Equals(Lua("return done")[0]));    // the one load the three tasks share is done
        // Lua numbers come back as doubles, hence 0.0 for fired.
        Assert.Equal(new object[] { false, 0.0 }, Lua("return loading, fired"));
    }

    [Fact]
    public void APersistentRequestForACachedPathSurvivesCleanupMemoryNow()
    {
        // Inside the first callback a task marked 1 cleans memory, and a later plain task checks
        // that it receives the same object.
        ServicesTests.StartMain(ServicesTests.GameFolder(@"local rm = Game.ResourceManager.Instance
            rm:AddTask('res/kept.bundle', function(first)
                rm:AddTask('res/kept.bundle', function() rm:CleanupMemoryNow() end, 1)
                rm:AddTask('res/kept.bundle', function(o) kept = rawequal(o, first) end, 0)
            end, 0)", "", "res/kept.bundle", new byte[] { 1 }));
        ServicesTests.Until(() => null != Lua("return kept")[0]);
        Assert.Equal(true, Lua("return kept")[0]);
    }
}
