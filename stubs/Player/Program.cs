// Stand-in for the engine's player executable: does the engine's part for the game and no more.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

/// <summary>
/// Usage: Player [frames] [game folder]. Runs the given number of frames (none or a negative
/// number: until Application.Quit) at 30 frames a second; each line read from standard input is
/// sent to Main's OnMessage, as native code's SendMessage would. The game folder (default: the
/// GameWindows4.2.0 folder found from the working directory up) holds Data/; the player's data
/// path is its Game_Data.
/// </summary>
public static class Program
{
    const float FrameTime = 1f / 30f;

    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : -1;
        string gameFolder = args.Length > 1 ? Path.GetFullPath(args[1]) : FindGameFolder();
        Application.dataPath = Path.Combine(gameFolder, "Game_Data").Replace('\\', '/');

        ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
                lines.Enqueue(line);
        });
        reader.IsBackground = true;
        reader.Start();

        GameObject main = new GameObject("Main");
        main.AddComponent<global::Main>();
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 0; frames < 0 || i < frames; i++)
        {
            EngineLoop.Frame(FrameTime);
            string msg;
            while (lines.TryDequeue(out msg))
                main.SendMessage("OnMessage", msg);
            if (EngineLoop.QuitRequested)
                break;
            int wait = (int)((i + 1) * FrameTime * 1000 - clock.ElapsedMilliseconds);
            if (wait > 0)
                Thread.Sleep(wait);
        }
        if (!EngineLoop.QuitRequested)
            main.SendMessage("OnApplicationQuit");
        Console.Out.Flush();
        return 0;
    }

    static string FindGameFolder()
    {
        for (string dir = Directory.GetCurrentDirectory(); dir != null; dir = Path.GetDirectoryName(dir))
        {
            string candidate = Path.Combine(dir, "GameWindows4.2.0");
            if (Directory.Exists(candidate))
                return candidate;
        }
        return Path.Combine(Directory.GetCurrentDirectory(), "GameWindows4.2.0");
    }
}
