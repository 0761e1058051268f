using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Game.lua;
using Game.Platform;

namespace Game
{
    /// <summary>
    /// The client behind Main: brings up the platform layer, resources and Lua, raises the per-frame
    /// events and runs tasks that other threads queue on the main thread.
    /// </summary>
    public class Client
    {
        public static readonly Client Instance = new Client();

        /// <summary>The data folder's setting that points patch update v1 at its source.</summary>
        const string UpdateUrlFileName = "update_url.txt";

        public event Action Updater;
        public event Action LateUpdater;
        /// <summary>Raised about once a second with the current time in seconds since 1970.</summary>
        public event Action<int> SecondUpdater;
        public event Action<string> MsgHandler;

        readonly Queue<Action> _tasks = new Queue<Action>();
        float _lastSecond;

        public void Awake()
        {
            Interface.Create().Init();
        }

        public void Start()
        {
            ResourceManager.Instance.Init();
            LuaMgr.Instance.Init();
            InputManager.Instance.Init();
            _lastSecond = Time.realtimeSinceStartup;
            Util.StartCo(StartUp());
        }

        /// <summary>
        /// The patch updates run before the game's Lua starts: v1 where the data folder's
        /// update_url.txt names its source, then v2 as Resources/update.lua configures it.
        /// </summary>
        IEnumerator StartUp()
        {
            string srcUrlFile = ResourceManager.GetPath(UpdateUrlFileName);
            if (File.Exists(srcUrlFile))
            {
                UpdateManager.SrcURL = File.ReadAllText(srcUrlFile).Trim();
                yield return UpdateManager.Instance.UpdateResource();
            }

            bool updating = false;
            UpdateManager2.EvtCheckUpdate = result =>
            {
                Debug.Log("[Client] update check: " + result);
                updating = result == "update";
            };
            UpdateManager2.EvtUpdateError = code => updating = false;
            UpdateManager2.Instance.Init();
            UpdateManager2.Instance.CheckUpdate();
            if (updating)
                UpdateManager2.Instance.DoUpdate();
            while (updating)
                yield return null;

            LuaMgr.Instance.Start();
        }

        /// <summary>Runs action on the main thread at the next Update; any thread may call it.</summary>
        public void AddTask(Action action)
        {
            lock (_tasks)
            {
                _tasks.Enqueue(action);
            }
        }

        public void Update()
        {
            while (true)
            {
                Action task;
                lock (_tasks)
                {
                    if (_tasks.Count == 0)
                        break;
                    task = _tasks.Dequeue();
                }
                task();
            }

            ResourceManager.Instance.Update();
            SceneMgr.Instance.Update();
            InputManager.Instance.Update();
            JoyStickManager.singleton.Update();

            if (null != Updater)
                Updater();

            if (Time.realtimeSinceStartup - _lastSecond >= 1f)
            {
                _lastSecond = Time.realtimeSinceStartup;
                if (null != SecondUpdater)
                    SecondUpdater((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            }
        }

        public void LateUpdate()
        {
            if (null != LateUpdater)
                LateUpdater();
        }

        public void OnMessage(string msg)
        {
            InputManager.Instance.ProcessJoyStickMsg(msg);
            if (null != MsgHandler)
                MsgHandler(msg);
        }

        public void RefreshVersion(string localResVer, string serverResVer)
        {
            Debug.Log(string.Format("[Client] resource version {0} (server {1})", localResVer, serverResVer));
        }

        public void OnApplicationQuit()
        {
            ResourceManager.Instance.Release();
            Interface.Instance.Release();
        }
    }
}
