// Stand-in for the Bugly crash-report SDK's Unity agent: holds what is configured, reports nothing anywhere.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LogSeverity
{
    Log,
    LogDebug,
    LogInfo,
    LogWarning,
    LogAssert,
    LogError,
    LogException
}

public class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);

    static LogCallbackDelegate logCallback;
    static Func<Dictionary<string, string>> extrasHandler;
    static bool debugMode;
    static LogSeverity autoReportLevel = LogSeverity.LogError;
    static string appId, userId;
    static int scene;
    static readonly Dictionary<string, string> sceneData = new Dictionary<string, string>();

    public static object UnityAgent { get { return null; } }
    public static string PluginVersion { get { return "stand-in"; } }
    public static bool IsInitialized { get; private set; }
    public static bool AutoQuitApplicationAfterReport { get; private set; }

    public static void ConfigCrashReporter(int type, int logLevel) { }
    public static void InitWithAppId(string id) { appId = id; IsInitialized = true; }
    public static void EnableExceptionHandler() { }
    public static void ConfigDebugMode(bool enable) { debugMode = enable; }
    public static void ConfigAutoQuitApplication(bool autoQuit) { AutoQuitApplicationAfterReport = autoQuit; }
    public static void ConfigAutoReportLogLevel(LogSeverity level) { autoReportLevel = level; }
    public static void ConfigDefault(string channel, string version, string user, long delay) { userId = user; }
    /// <summary>The handler hears the engine's log messages, as the agent passes them on.</summary>
    public static void RegisterLogCallback(LogCallbackDelegate handler)
    {
        logCallback += handler;
        Application.logMessageReceived -= Forward;
        Application.logMessageReceived += Forward;
    }

    static void Forward(string condition, string stackTrace, LogType type)
    {
        if (logCallback != null) logCallback(condition, stackTrace, type);
    }

    public static void UnregisterLogCallback(LogCallbackDelegate handler) { logCallback -= handler; }
    public static void SetLogCallbackExtrasHandler(Func<Dictionary<string, string>> handler) { extrasHandler = handler; }
    /// <summary>
    /// Both overloads drop the report and send nothing, unlike the Bugly agent, which passes a
    /// reported exception to its crash reporter for upload.
    /// </summary>
    public static void ReportException(Exception e, string message) { }
    public static void ReportException(string name, string message, string stackTrace) { }
    public static void SetUserId(string id) { userId = id; }
    public static void SetScene(int sceneId) { scene = sceneId; }
    public static void AddSceneData(string key, string value) { sceneData[key] = value; }

    public static void DebugLog(string tag, string format, params object[] args)
    {
        if (debugMode) Debug.Log(string.Format("[" + tag + "] " + format, args));
    }

    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        Debug.Log(string.Format(format, args));
    }
}
