// Stand-in for the Unity engine's runtime services: Time, Input, Application, Debug, PlayerPrefs, Screen.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static partial class Time
    {
        internal static float s_time, s_unscaled, s_dt, s_udt, s_fixedTime, s_levelLoad;
        internal static bool s_inFixed;
        static int s_frame;
        public static float time { get { return s_inFixed ? s_fixedTime : s_time; } }
        public static float deltaTime { get { return s_inFixed ? fixedDeltaTime : s_dt; } }
        public static float unscaledDeltaTime { get { return s_udt; } }
        public static float unscaledTime { get { return s_unscaled; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float timeScale { get; set; } = 1f;
        // The host's clock: real time as the frames the host ran report it.
        public static float realtimeSinceStartup { get { return s_unscaled; } }
        public static float timeSinceLevelLoad { get { return s_time - s_levelLoad; } }
        public static int frameCount { get { return s_frame; } }
        public static int captureFramerate { get; set; }

        internal static void Advance(float dt)
        {
            if (captureFramerate > 0) dt = 1f / captureFramerate;
            s_frame++;
            s_udt = dt;
            s_unscaled += dt;
            s_dt = Math.Min(dt, maximumDeltaTime) * timeScale;
            s_time += s_dt;
        }
        internal static void LevelLoaded() { s_levelLoad = s_time; }
        internal static void ResetState()
        {
            s_time = s_unscaled = s_dt = s_udt = s_fixedTime = s_levelLoad = 0; s_frame = 0; s_inFixed = false;
            fixedDeltaTime = 0.02f; maximumDeltaTime = 1f / 3f; timeScale = 1f; captureFramerate = 0;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    // Input holds what the host sets: touches, mouse, keys, buttons and axes (Set* methods, or the setters).
    public static partial class Input
    {
        static readonly HashSet<KeyCode> s_keys = new HashSet<KeyCode>(), s_keysDown = new HashSet<KeyCode>(), s_keysUp = new HashSet<KeyCode>();
        static readonly HashSet<string> s_buttons = new HashSet<string>(), s_buttonsDown = new HashSet<string>(), s_buttonsUp = new HashSet<string>();
        static readonly Dictionary<string, float> s_axes = new Dictionary<string, float>();
        static Touch[] s_touches = new Touch[0];

        public static Touch[] touches { get { return (Touch[])s_touches.Clone(); } set { s_touches = value ?? new Touch[0]; } }
        public static int touchCount { get { return s_touches.Length; } }
        public static Touch GetTouch(int index) { return s_touches[index]; }
        public static Vector3 mousePosition { get; set; }
        public static Vector2 mouseScrollDelta { get; set; }
        public static Vector3 acceleration { get; set; }
        public static string inputString { get; set; } = "";

        public static void SetKey(KeyCode key, bool pressed) { Set(s_keys, s_keysDown, s_keysUp, key, pressed); }
        public static void SetMouseButton(int button, bool pressed) { SetKey(KeyCode.Mouse0 + button, pressed); }
        public static void SetButton(string name, bool pressed) { Set(s_buttons, s_buttonsDown, s_buttonsUp, name, pressed); }
        public static void SetAxis(string name, float value) { s_axes[name] = value; }
        static void Set<T>(HashSet<T> held, HashSet<T> down, HashSet<T> up, T k, bool pressed)
        {
            if (pressed) { if (held.Add(k)) down.Add(k); }
            else if (held.Remove(k)) up.Add(k);
        }

        public static bool GetKey(KeyCode key) { return s_keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_keysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_keysUp.Contains(key); }
        public static bool GetMouseButton(int b) { return GetKey(KeyCode.Mouse0 + b); }
        public static bool GetMouseButtonDown(int b) { return GetKeyDown(KeyCode.Mouse0 + b); }
        public static bool GetMouseButtonUp(int b) { return GetKeyUp(KeyCode.Mouse0 + b); }
        /// <summary>
        /// A name that was never set gives false here, unlike Unity, which throws for a button not
        /// set up in its input settings.
        /// </summary>
        public static bool GetButtonDown(string name) { return s_buttonsDown.Contains(name); }
        /// <summary>
        /// A name that was never set gives 0 here, unlike Unity, which throws for an axis not set
        /// up in its input settings; values are also returned as set, without Unity's smoothing.
        /// </summary>
        public static float GetAxis(string name) { return s_axes.TryGetValue(name, out var v) ? v : 0f; }

        internal static void EndFrame() { s_keysDown.Clear(); s_keysUp.Clear(); s_buttonsDown.Clear(); s_buttonsUp.Clear(); }
        internal static void ResetState()
        {
            s_keys.Clear(); s_buttons.Clear(); s_axes.Clear(); EndFrame();
            s_touches = new Touch[0]; mousePosition = Vector3.zero; mouseScrollDelta = Vector2.zero; acceleration = Vector3.zero; inputString = "";
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17,
    }
    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static partial class Application
    {
        internal static bool s_quit;
        static string s_dataPath, s_persistent, s_streaming;
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        static LogCallback s_registered;

        public static string dataPath { get { return s_dataPath ?? Path.Combine(Directory.GetCurrentDirectory(), "Game_Data").Replace('\\', '/'); } set { s_dataPath = value; } }
        public static string persistentDataPath { get { string p = s_persistent ?? Path.Combine(Path.GetTempPath(), "unity-persistent").Replace('\\', '/'); Directory.CreateDirectory(p); return p; } set { s_persistent = value; } }
        public static string streamingAssetsPath { get { return s_streaming ?? dataPath + "/StreamingAssets"; } set { s_streaming = value; } }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;
        public static bool isPlaying { get; set; } = true;
        public static string unityVersion { get { return "5.6.7f1"; } }
        public static int targetFrameRate { get; set; } = -1;
        public static string lastScreenshot { get; private set; }

        /// <summary>Sets the flag the host reads (EngineLoop.QuitRequested).</summary>
        public static void Quit() { s_quit = true; }
        /// <summary>
        /// Only the name is recorded and no image file is written, unlike Unity, which saves a
        /// screenshot to that file.
        /// </summary>
        public static void CaptureScreenshot(string filename) { lastScreenshot = filename; }

        internal static void Raise(string condition, string stack, LogType type)
        {
            logMessageReceived?.Invoke(condition, stack, type);
            logMessageReceivedThreaded?.Invoke(condition, stack, type);
            s_registered?.Invoke(condition, stack, type);
        }
        internal static void ResetState()
        {
            s_quit = false; logMessageReceived = null; logMessageReceivedThreaded = null; s_registered = null;
            targetFrameRate = -1; isPlaying = true; platform = RuntimePlatform.WindowsPlayer;
        }
    }

    public static partial class Debug
    {
        [ThreadStatic] static int s_depth;
        static readonly object s_lock = new object();

        static void Write(LogType type, string msg, string stack)
        {
            lock (s_lock)
            {
                var w = type == LogType.Log ? Console.Out : Console.Error;
                w.WriteLine(type == LogType.Log ? msg : type + ": " + msg);
                if (type == LogType.Exception && !string.IsNullOrEmpty(stack)) w.WriteLine(stack);
            }
            if (s_depth > 2) return;
            s_depth++;
            try { Application.Raise(msg, stack ?? "", type); }
            catch (Exception e) { Console.Error.WriteLine("Exception in log callback: " + e); }
            finally { s_depth--; }
        }
        static string Str(object o) { return o == null ? "Null" : o.ToString(); }

        public static void Log(object message) { Write(LogType.Log, Str(message), ""); }
        public static void LogWarning(object message) { Write(LogType.Warning, Str(message), ""); }
        public static void LogError(object message) { Write(LogType.Error, Str(message), ""); }
        public static void LogException(Exception e) { Write(LogType.Exception, e.GetType().Name + ": " + e.Message, e.StackTrace); }
    }

    public static partial class PlayerPrefs
    {
        static readonly Dictionary<string, object> s_values = new Dictionary<string, object>();
        /// <summary>
        /// Values live only in memory in this stub, so clearing them removes nothing on disk,
        /// unlike Unity, which deletes the saved preferences.
        /// </summary>
        public static void DeleteAll() { s_values.Clear(); }
    }

    public static partial class Screen
    {
        /// <summary>
        /// Width and height can be set here and start at 1280 by 720, unlike Unity, where they are
        /// read-only and report the real window size.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadEnter = 271,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        Menu = 319,
    }
}
