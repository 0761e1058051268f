/*
 * Singleton that switches Unity scenes and answers terrain height and video requests for the game.
 * ChangeMap records the scene name and its bundle path. In streamed mode it flags a load straight
 * away; otherwise it queues the bundle through ResourceManager, whose completion handler sets the
 * same flag. Update, which must be called regularly, sees the flag and calls Load. Load starts
 * LoadAsync as a coroutine on Main. LoadAsync keeps the scene AsyncOperation in m_AsyncRate, and
 * Update polls it to fire the callback registered from Lua once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game.lua;
using LuaInterface;

namespace Game
{
    /// <summary>
    /// 关卡管理类
    /// </summary>
    public class SceneMgr
    {
        /// <summary>
        /// Created eagerly; the private constructor keeps this the only instance.
        /// </summary>
        private static readonly SceneMgr m_Instance = new SceneMgr();

        /// <summary>
        /// While non-null, Update polls this operation and clears it once isDone before firing the
        /// finish callback.
        /// </summary>
        private AsyncOperation m_AsyncRate;

        private	string	m_SceneName="maincity_01";
        private string m_SceneFile = string.Empty;

        /// <summary>
        /// Set by ChangeMap or the bundle handler and consumed in Update, so the actual Load always
        /// starts from Update.
        /// </summary>
        private bool m_NeedLoadMap = false;
        private SceneMgr()
        {
            UseSteamedScene = false;
        }

        public delegate void OnSceneLoadFinish();
        /// <summary>
        /// Holds at most one callback; each registration replaces the previous one.
        /// </summary>
        OnSceneLoadFinish onloadfinish;

        Action<UnityEngine.Object> CallBack;

        private MTerrain terrain = new MTerrain(false);

        public static SceneMgr Instance
        {
            get { return m_Instance; }
        }

        public bool UseSteamedScene
        {
            get;
            set;
        }

        public string SceneName
        {
            get { return this.m_SceneName; }
        }

        public void Release()
        {
            GC.Collect();
            Resources.UnloadUnusedAssets();
        }
        public void Update()
        {
            if (m_NeedLoadMap)
            {
                // Cleared before Load so one request triggers exactly one load.
                m_NeedLoadMap = false;
                Load(m_SceneName);
            }

            if (null != m_AsyncRate && m_AsyncRate.isDone)
            {
                // Nulled before invoking the callback, so each finished operation fires it only
                // once.
                m_AsyncRate = null;
                if (null != onloadfinish)
                    onloadfinish();
            }
        }

        public void Load(string mapName)
        {
            m_SceneName = mapName;
            // For example, "maincity_01" gives "scene/scene_maincity_01.bundle".
            m_SceneFile = string.Format("scene/scene_{0}.bundle", m_SceneName);
            Release();
            ResourceLoader loader = new ResourceLoader(LoadAsync);
            // The coroutine runs on Main's MonoBehaviour because this class cannot start
            // coroutines itself.
            Main.Instance.StartCoroutine(loader.Invoke());
        }

        public AsyncOperation AsyncRate
        {
            get { return m_AsyncRate; }
        }

        System.Collections.IEnumerator LoadAsync()
        {
            if (UseSteamedScene)
            {
				m_AsyncRate = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(m_SceneName);
                yield return m_AsyncRate;
            }
            else
			{
				string path = ResourceManager.GetBundlePath(m_SceneFile);
				WWW www = new WWW(path);
				yield return www;
				// On a download error m_AsyncRate is not assigned on this path, so Update gets no
				// new operation for this attempt.
				if (www.error != null)
				{
					Debug.LogError(string.Format("Load Scene {0} FAILED!", path));
				}
				else
				{
					AssetBundle ab = www.assetBundle;
					if (null != ab)
					{
						m_AsyncRate = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(m_SceneName);
						yield return m_AsyncRate;
					}
					else
					{
						Debug.LogError(string.Format("LoadLevelAsync {0}/{1} failed!", m_SceneName, path));
					}
					// Runs after the scene load has completed; Unload(false) drops the bundle but
					// keeps objects already loaded from it.
					if (null != ab)
						ab.Unload(false);
					www.Dispose();
				}
			}
		}


        public void ChangeMap(string mapName)
        {
            m_SceneName = mapName;
			m_SceneFile = string.Format("scene/scene_{0}.bundle",m_SceneName);
			if(UseSteamedScene)
            {
                m_NeedLoadMap = true;
            }
            else
            {
                // The bundle is fetched first; its completion handler sets m_NeedLoadMap so Update
                // calls Load afterwards.
                ResourceManager.Instance.AddTask(m_SceneFile, LoadDenpendenciesFinishedEventHandler, (int)ResourceLoadType.LoadBundleFromWWW);
                Release();
            }
        }

        void LoadDenpendenciesFinishedEventHandler(UnityEngine.Object obj)
        {
            m_NeedLoadMap = true;
        }

		public void RegisteOnSceneLoadFinish(LuaFunction func)
		{
			onloadfinish = delegate() {
				func.Call();
			};
		}

		public void LoadHeightData(string heightmapname)
        {
            terrain.LoadHeightData(heightmapname);
        }

        /// <summary>
        /// 获取某位置的高度值，低于0表示此处没有找到高度
        /// </summary>
        public float GetHeight(Vector3 pos)
        {
            if (terrain != null)
                return terrain.GetHeight(pos);

            // Callers treat any negative result as "no height found".
            return -99999;
        }
		public void PlayVideo(string fileName)
		{
			try{
				LuaMgr.Instance.Log("[SceneMgr:PlayVideo] start playing video:"+fileName);
				// Plays with hidden controls on a black background; any exception is logged
				// through LuaMgr instead of propagating.
				Handheld.PlayFullScreenMovie(fileName, Color.black, FullScreenMovieControlMode.Hidden);
			}
			catch(Exception ex){
				LuaMgr.Instance.Log(ex.ToString());
}
		}
    }
}
