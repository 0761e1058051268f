/*
 * Runs the player end to end against a throwaway game folder whose Lua main script appends one
 * line per hook call to log.txt, then reads that log back to see which hooks ran. GameFolder
 * builds the folder and Log reads the log. RunPatchUpdate adds a file-based patch source, starts
 * Main and drives engine frames until init appears in the log. Each test starts from a fresh
 * folder made by GameFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>A temp game folder (Data/ beside Game_Data/) whose Lua main logs each hook to log.txt.</summary>
    internal static string GameFolder()
    {
        // Called before the folder is built so each test starts from a reset engine loop.
        EngineLoop.Reset();
        string root = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "Data", "scripts"));
        Directory.CreateDirectory(Path.Combine(root, "Game_Data"));
        // Forward slashes are used because the path is pasted into a single-quoted Lua string,
        // where a backslash would begin an escape sequence.
        string log = Path.Combine(root, "log.txt").Replace('\\', '/');
        // The script returns a table of hook functions, and each one appends a line in append
        // mode, so the log keeps every call in order; on_message writes "msg " plus its argument.
        File.WriteAllText(Path.Combine(root, "Data", "scripts", "main.lua"),
            "local function log(s) local f = io.open('" + log + "', 'a') f:write(s, '\\n') f:close() end\n" +
            "local m = {}\n" +
            "function m.init() log('init') end\n" +
            "function m.Update() log('update') end\n" +
            "function m.LateUpdate() log('late') end\n" +
            "function m.SecondUpdate(now) log('second') end\n" +
            "function m.on_message(msg) log('msg ' .. msg) end\n" +
            "function m.log_info(s) log(s) end\n" +
            "return m\n");
        return root;
    }

    static string[] Log(string root)
    {
        string file = Path.Combine(root, "log.txt");
        // Returns an empty array until a hook has written, which the polling loop in
        // RunPatchUpdate relies on to keep waiting.
        return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
    }

    [Fact]
    public void PlayerStartsClientAndLuaMainAndPassesInput()
    {
        string root = GameFolder();
        // Console.In is restored in finally so the redirected "hello" line cannot leak into later
        // tests, even if Main throws.
        TextReader stdin = Console.In;
        Console.SetIn(new StringReader("hello\n"));
        try
        {
            Assert.Equal(0, Program.Main(new[] { "40", root }));
        }
        finally
        {
            Console.SetIn(stdin);
        }
        string[] log = Log(root);
        // Only init must come first; the other hooks recur across frames, so only their presence
        // is checked.
        Assert.Equal("init", log[0]);
        Assert.Contains("update", log);
        Assert.Contains("late", log);
        Assert.Contains("second", log);
        Assert.Contains("msg hello", log);
    }

    static string Md5(string text)
    {
        StringBuilder sb = new StringBuilder();
        // Each hash byte becomes two lowercase hex digits, giving the 32-character text used in
        // the md5 lists.
        foreach (byte b in MD5.HashData(Encoding.UTF8.GetBytes(text)))
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    /// <summary>Starts Main on a game folder whose update_url.txt points at a patch folder with
    /// the given version and files (name -> content, listed md5 -> served content).</summary>
    static string RunPatchUpdate(string root, int version, params string[] files)
    {
        string src = Path.Combine(root, "patch");
        Directory.CreateDirectory(Path.Combine(src, "android"));
        File.WriteAllText(Path.Combine(src, "android_version.txt"), version.ToString());
        StringBuilder md5s = new StringBuilder();
        // files is read as flat triples of name, listed md5 and served content. For example
        // ("a.txt", Md5("aaa"), "aaa") adds the line "a.txt,<md5>,3" and writes "aaa" to
        // patch/android/a.txt. The size column always comes from the served content, so a triple
        // whose md5 differs still lists the served size.
        for (int i = 0; i < files.Length; i += 3)
        {
            md5s.Append(files[i] + "," + files[i + 1] + "," + files[i + 2].Length + "\n");
            string file = Path.Combine(src, "android", files[i]);
            // Creates subfolders so names such as "ui/b.txt" land under patch/android/ui.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, files[i + 2]);
        }
        File.WriteAllText(Path.Combine(src, "android_resource_md5.txt"), md5s.ToString());
        // A trailing slash is added so the file URI names a folder that relative file names
        // resolve inside.
        File.WriteAllText(Path.Combine(root, "Data", "update_url.txt"), new Uri(src + "/").AbsoluteUri);

        Application.dataPath = Path.Combine(root, "Game_Data");
        new GameObject("Main").AddComponent<Main>();
        // Waits up to 500 frames with 10 ms sleeps for the first log line. Callers check the
        // patched files as soon as this returns, so init is taken as the sign that the update step
        // is finished.
        for (int i = 0; i < 500 && Log(root).Length == 0; i++)
        {
            EngineLoop.Frame();
            Thread.Sleep(10);
        }
        Assert.Equal("init", Log(root)[0]);
        return Path.Combine(root, "Data");
    }

    /// <summary>One process runs the v1 update once in real life; the retry table it keeps lives on,
    /// so the good run comes first and the mismatch run second.</summary>
    [Fact]
    public void PatchUpdateDownloadsChangedFilesThenRetriesAndDropsAMismatch()
    {
        string root = GameFolder();
        string data = Path.Combine(root, "Data");
        File.WriteAllText(Path.Combine(data, "c.txt"), "kept");
        // c.txt is already listed locally with the md5 the patch lists, so it must not be
        // downloaded even though the served content differs.
        File.WriteAllText(Path.Combine(data, "android_resource_md5.txt"), "c.txt," + Md5("kept") + ",4\n");

        RunPatchUpdate(root, 7, "a.txt", Md5("aaa"), "aaa", "ui/b.txt", Md5("bb"), "bb", "c.txt", Md5("kept"), "served");

        Assert.Equal("aaa", File.ReadAllText(Path.Combine(data, "a.txt")));
        Assert.Equal("bb", File.ReadAllText(Path.Combine(data, "ui", "b.txt")));
        Assert.Equal("kept", File.ReadAllText(Path.Combine(data, "c.txt")));
        Assert.Equal(new[] { "a.txt", "ui/b.txt" }, File.ReadAllLines(Path.Combine(data, "hasupdate.txt")));
        Assert.Equal("7", File.ReadAllText(Path.Combine(data, "android_version.txt")));

        // The second run uses a new folder with local version 3 and patch version 4. bad.txt's
        // listed md5 does not match its served content, and "../out.txt" points outside Data. The
        // version must stay 3 because not every file succeeded.
        root = GameFolder();
        data = Path.Combine(root, "Data");
        File.WriteAllText(Path.Combine(data, "android_version.txt"), "3");

        RunPatchUpdate(root, 4, "good.txt", Md5("good"), "good", "bad.txt", Md5("expected"), "served", "../out.txt", Md5("x"), "x");

        string[] updated = File.ReadAllLines(Path.Combine(data, "hasupdate.txt"));
        Assert.Contains("good.txt", updated);
        Assert.DoesNotContain("bad.txt", updated);
        Assert.DoesNotContain("bad.txt", File.ReadAllText(Path.Combine(data, "android_resource_md5.txt")));
        Assert.False(File.Exists(Path.Combine(root, "out.txt")));
        Assert.Equal("3", File.ReadAllText(Path.Combine(data, "android_version.txt")));
    }

    [Fact]
    public void MainLogsAReportedExceptionAgainAsAnError()
    {
        string root = GameFolder();
        Application.dataPath = Path.Combine(root, "Game_Data");
        new GameObject("Main").AddComponent<Main>();
        // One frame lets Main start before the listener is added, so only errors logged after that
        // are collected.
        EngineLoop.Frame();
        List<string> errors = new List<string>();
        Application.logMessageReceived += (condition, stack, type) => { if (type == LogType.Error) errors.Add(condition); };

        Debug.LogException(new InvalidOperationException("boom"));
        Debug.LogWarning("a warning passes through");

        // The exception must come back as an Error message carrying the prefix and the original
        // text, while the warning must not be turned into an error.
        Assert.Contains(errors, e => e.StartsWith("ProcessExceptionReport: ") && e.Contains("boom"));
        Assert.DoesNotContain(errors, e => e.Contains("a warning"));
    }
}
