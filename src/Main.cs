/*
 * Bridges Unity's lifecycle to the game client: a single MonoBehaviour, kept across scene loads,
 * forwards Awake, Start, Update, LateUpdate, quit and string messages to Client.Instance. Awake
 * records the instance and attaches the Util component first, so coroutine helpers work before the
 * client starts. Start configures Bugly crash reporting before starting the client.
 */
using System;
using LuaInterface;
using UnityEngine;
using Game;

public sealed class Main : MonoBehaviour
{
    public GameObject UIRootObj;
    static Main _mInstance = null;

    public static Main Instance
    {
        get
        {
            return _mInstance;
        }
    }

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        _mInstance = this;
        Util.Init(gameObject);
        Client.Instance.Awake();
    }

    void Start()
    {
        BuglyAgent.ConfigDebugMode(true);
        BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
        BuglyAgent.EnableExceptionHandler();
        BuglyAgent.RegisterLogCallback(ProcessExceptionReport);
        BuglyAgent.ConfigAutoQuitApplication(false);
        Client.Instance.Start();
    }

    // Update is called once per frame
    void Update()
    {
        Client.Instance.Update();
    }

    void LateUpdate()
    {
        Client.Instance.LateUpdate();
    }

    void OnApplicationQuit()
    {
        Client.Instance.OnApplicationQuit();
    }

    void OnMessage(string str)
    {
        Client.Instance.OnMessage(str);
    }

    /// <summary>
    /// Only exceptions are rewritten as an error log with condition and stack trace; other log
    /// types are ignored here.
    /// </summary>
    void ProcessExceptionReport(string condition, string stackTrace, LogType type) {
        if (type == LogType.Exception) {
            string msg = string.Format("ProcessExceptionReport: {0} {1}", condition, stackTrace);
            Debug.LogError(msg);
        }
    }
}
