/*
 * Plays game audio through one shared manager: one-shot sounds go to a pool of six positional
 * AudioSources, and background music is streamed into a looping source on the main camera. A sound
 * name is first looked up in a small static clip cache. On a miss, the chosen source is reserved
 * in LoadingSources and ResourceManager loads the clip, after which AudioPlayer.OnAudioPlay caches
 * and plays it. Repeat plays of one cached name within IntervalTime are dropped, and the cache
 * evicts its least recently triggered clip as it grows. Each music request disposes the previous
 * DownloadMusicCoroutine, and only the newest download may call its handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 音效管理
/// </summary>
namespace Game
{
    public class AudioManager
    {
        /// <summary>
        /// Minimum gap in seconds between two plays of the same cached clip name; a request inside
        /// the gap is skipped. For example, a clip triggered at 3.0 s is refused again until after
        /// 3.2 s.
        /// </summary>
        private const float IntervalTime = 0.2f;
        /// <summary>
        /// Distance bounds for pooled sources with linear rolloff: full volume up to 1 unit from
        /// the listener, fading to silence at 15 units.
        /// </summary>
        private const int SkillAudioSourceMaxDis = 15;
        private const int SkillAudioSourceMinDis = 1;
        /// <summary>
        /// Shared listener found or created by the constructor; Play2dSound places sounds at its
        /// position.
        /// </summary>
        private static AudioListener m_Listener;
        /// <summary>
        /// Volume stored by PlayBgMusic and applied only when the music clip arrives in
        /// _OnDownLoadBgMusic.
        /// </summary>
        private float BackGroundVolumn = 1.0f;
        /// <summary>
        /// Placeholder so TryDownLoadMusic always has a previous download to dispose; it is never
        /// started, and its construction takes one id from the shared generator.
        /// </summary>
        private DownloadMusicCoroutine _lastDownLoadCoroutine = new DownloadMusicCoroutine(string.Empty, null);
        /// <summary>
        /// Looks for any AudioListener in the scene. If none exists, it adds one to Camera.main, or
        /// failing that to the first Camera found. With no camera at all, m_Listener stays null and
        /// a later construction tries again.
        /// </summary>
        AudioManager()
        {
            if (m_Listener == null)
            {
                m_Listener = UnityEngine.Object.FindObjectOfType(typeof(AudioListener)) as AudioListener;
                if (m_Listener == null)
                {
                    Camera cam = Camera.main;
                    if (cam == null)
                    {
                        cam = UnityEngine.Object.FindObjectOfType(typeof(Camera)) as Camera;
                    }
                    if (cam != null)
                    {
                        m_Listener = cam.gameObject.AddComponent<AudioListener>();
                    }
                }
            }
        }
        /// <summary>
        /// Created when the class is first used; the Instance getter only rebuilds it if this field
        /// was cleared.
        /// </summary>
        private static AudioManager instance = new AudioManager();

        public static AudioManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AudioManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Fixed set of pooled sources whose GameObjects survive scene loads. Index i of
        /// m_ListAudioSource and m_ListGameObject belong together, which GetFreeAudioSource relies
        /// on when it returns both.
        /// </summary>
        public class AudioSourcePool
        {
            /// <summary>
            /// Number of pooled sources; when every one is playing or loading, new sounds are
            /// dropped.
            /// </summary>
            private const int MAXFREECOUNT = 6;
            List<AudioSource> m_ListAudioSource = new List<AudioSource>();
            List<GameObject> m_ListGameObject = new List<GameObject>();
            public AudioSourcePool()
            {
                if (m_ListAudioSource == null)
                {
                    m_ListAudioSource = new List<AudioSource>();
                }
                if (m_ListGameObject == null)
                {
                    m_ListGameObject = new List<GameObject>();
                }

                // Both lists start empty, so construction builds all six sources. Each is fully 3D
                // (spatialBlend 1) and starts on an inactive object until PlayOnFreeSource
                // activates it.
                if (m_ListAudioSource.Count < MAXFREECOUNT)
                {
                    m_ListAudioSource.Clear();
                    for (int j = 0; j != MAXFREECOUNT; j++)
                    {
                        GameObject effectAudioGameObject = new GameObject();
                        effectAudioGameObject.name = "EffectSound";
                        AudioSource source = effectAudioGameObject.AddComponent<AudioSource>();
                        source.spatialBlend = 1;
                        source.rolloffMode = AudioRolloffMode.Linear;
                        source.maxDistance = SkillAudioSourceMaxDis;
                        source.minDistance = SkillAudioSourceMinDis;
                        effectAudioGameObject.SetActive(false);
                        // Keeps the pooled objects alive across scene loads, since the pool is a
                        // static singleton that is never rebuilt.
                        UnityEngine.Object.DontDestroyOnLoad(effectAudioGameObject);
                        m_ListAudioSource.Add(source);
                        m_ListGameObject.Add(effectAudioGameObject);
                    }
                }
            }

            private static readonly AudioSourcePool m_Instance = new AudioSourcePool();
            public static AudioSourcePool Instance
            {
                get
                {
                    return m_Instance;
                }
            }

            /// <summary>
            /// Returns the first source neither playing nor waiting for its sound to load, with its
            /// GameObject from the same index. Sources on inactive objects report not playing, so they count as free.
            /// When all six are busy, both the result and obj are null.
            /// </summary>
            public AudioSource GetFreeAudioSource(out GameObject obj)
            {
                for (int i = 0; i < m_ListAudioSource.Count; i++)
                {
                    if (!m_ListAudioSource[i].isPlaying && !LoadingSources.Contains(m_ListAudioSource[i]))
                    {
                        obj = m_ListGameObject[i];
                        return m_ListAudioSource[i];
                    }
                }
                obj = null;
                return null;
            }
        }

        /// <summary>
        /// DownloadMusicCoroutine always passes isMiddlePlay as false.
        /// </summary>
        public delegate void AudioDownLoadHandler(AudioClip clip, bool isMiddlePlay);
        /// <summary>
        /// Eviction runs only when more than four names are cached: at five entries one is removed
        /// before the new one is added, so the cache settles at five clips.
        /// </summary>
        private static readonly uint MAXCLIP = 4;
        /// <summary>
        /// Clip cache keyed by the sound name given to the play methods; each entry also holds the
        /// time that name last played, used for throttling and eviction.
        /// </summary>
        static Dictionary<string, SimpleAudioPool> CacheAudioClip = new Dictionary<string, SimpleAudioPool>();
        /// <summary>Pooled sources picked for a sound still loading: not free until it is loaded.</summary>
        static HashSet<AudioSource> LoadingSources = new HashSet<AudioSource>();

        /// <summary>
        /// Only the latest call takes effect: the previous music download is disposed, and this
        /// volume is applied when the new clip is ready.
        /// </summary>
        public void PlayBgMusic(string path, float volumn)
        {
            BackGroundVolumn = volumn;
            TryDownLoadMusic(path, _OnDownLoadBgMusic);
        }
        /// <summary>
        /// Reuses the AudioSource on Camera.main or adds one, then restarts it looping on the new
        /// clip. Needs Camera.main to exist when the download finishes.
        /// </summary>
        void _OnDownLoadBgMusic(AudioClip clip, bool isMiddlePlay)
        {
            AudioSource bgAudioSource = Camera.main.GetComponent<AudioSource>();
            if (null == bgAudioSource)
            {
                bgAudioSource = Camera.main.gameObject.AddComponent<AudioSource>();
            }
            if (bgAudioSource != null)
            {
                bgAudioSource.Stop();
                bgAudioSource.volume = BackGroundVolumn;
                bgAudioSource.clip = clip;
                bgAudioSource.loop = true;
                bgAudioSource.Play();
            }
        }

        /// <summary>
        /// Carries the reserved source, sound name and caller callback across the asynchronous
        /// ResourceManager load, whose completion calls OnAudioPlay.
        /// </summary>
        private class AudioPlayer
        {
            AudioSource source;
            string audioName;
            System.Action<float> onLoaded;

            public AudioPlayer(AudioSource s, string name, System.Action<float> action = null)
            {
                source = s;
                audioName = name;
                onLoaded = action;
            }

            /// <summary>
            /// Callback for a loaded clip. If the source is gone, the loaded object is destroyed.
            /// If the name is already cached, the cached clip is used and the new object is
            /// destroyed, unless it is that clip (two requests sharing one load). Otherwise the new
            /// clip is cached and played. onLoaded receives the clip length in seconds before Play.
            /// </summary>
            public void OnAudioPlay(UnityEngine.Object o)
            {
                // Releases the reservation first, so the source returns to the pool on every path,
                // including the early return below.
                LoadingSources.Remove(source);
                if (null == source)
                {
                    UnityEngine.Object.DestroyImmediate(o, true);
                    return;
                }
                // Another load of the same name may have finished and been cached while this one
                // was pending.
                if (null != _findAudioClip(audioName))
                {
                    SimpleAudioPool simpleAP = CacheAudioClip.Get(audioName);
                    if (Time.time - simpleAP.lastTriggerTime > IntervalTime)
                    {
                        AudioClip clip = simpleAP.targetClip;
                        simpleAP.lastTriggerTime = Time.time;
                        source.clip = clip;

                        if (onLoaded != null)
                            onLoaded(clip.length);
                        source.Play();
                    }
                    if (o != simpleAP.targetClip)
                        UnityEngine.Object.DestroyImmediate(o, true);
                }
                else
                {
                    Add1AudioClipCache(audioName, o as AudioClip);
                    if (source != null)
                    {
                        AudioClip clip = o as AudioClip;
                        source.clip = clip;

                        if (onLoaded != null)
                            onLoaded(clip.length);
                        source.Play();
                    }
                }
            }
        }

        /// <summary>
        /// Cache entry. lastTriggerTime is refreshed on each accepted play and on re-insertion, and
        /// the smallest value across entries marks the eviction victim.
        /// </summary>
        private class SimpleAudioPool
        {
            public float lastTriggerTime = 0f;
            public AudioClip targetClip;
        }

        /// <summary>
        /// Plays at the listener, at full volume, on a free pooled source. Returns the clip length
        /// when the clip is cached, else 0 (action still gets the length once the clip is loaded).
        /// </summary>
        public float Play2dSound(string audioName, System.Action<float> action = null)
        {
            // Prefers the listener, then the main camera, then the world origin. When a listener
            // exists, the sound sits at zero distance from it and is not attenuated.
            Transform at = m_Listener != null ? m_Listener.transform : (Camera.main != null ? Camera.main.transform : null);
            return PlayOnFreeSource(audioName, at != null ? at.position : Vector3.zero, 1, action);
        }

        public void Play3dSound(string path, Vector3 pos, float volume)
        {
            PlayOnFreeSource(path, pos, volume, null);
        }

        /// <summary>
        /// Same path as Play3dSound: plays at pos with the given volume on a pooled source.
        /// </summary>
        public void PlayStepSound(string path, Vector3 pos, float volume)
        {
            PlayOnFreeSource(path, pos, volume, null);
        }

        /// <summary>
        /// A cached clip plays at once unless the same name played within IntervalTime; any other
        /// clip is loaded through ResourceManager and played by AudioPlayer. With all pooled
        /// sources busy, nothing plays.
        /// </summary>
        float PlayOnFreeSource(string name, Vector3 pos, float volume, System.Action<float> action)
        {
            GameObject obj;
            AudioSource source = AudioSourcePool.Instance.GetFreeAudioSource(out obj);
            if (source == null)
                return 0;
            // Activates the object before playing, since inactive sources cannot play; the
            // position drives the 3D falloff.
            obj.SetActive(true);
            obj.transform.position = pos;
            source.volume = volume;
            AudioClip clip = _findAudioClip(name);
            if (clip == null)
            {
                // Reserves the source so GetFreeAudioSource skips it while it is silent during the
                // load; OnAudioPlay removes it.
                LoadingSources.Add(source);
                ResourceManager.Instance.AddTask(name, new AudioPlayer(source, name, action).OnAudioPlay);
                return 0;
            }
            // When throttled, the source has already been activated and positioned but stays
            // silent, so it counts as free again for the next request.
            if (!UpdateCachePoolTime(name))
                return 0;
            source.clip = clip;
            if (action != null)
                action(clip.length);
            source.Play();
            return clip.length;
        }

        /// <summary>
        /// Returns null when the name has no cache entry; otherwise returns that entry's clip.
        /// </summary>
        static AudioClip _findAudioClip(string clipName)
        {
            SimpleAudioPool simpleAudioPool = CacheAudioClip.Get(clipName);
            if (null == simpleAudioPool)
            {
                return null;
            }
            return simpleAudioPool.targetClip;
        }

        /// <summary>
        /// Returns true and stamps the current time when the name may play; an uncached name always
        /// passes without creating an entry. Example: with a last play at 5.00 s, a request at 5.15
        /// s gives 0.15 &lt; 0.2 and returns false.
        /// </summary>
        private bool UpdateCachePoolTime(string clipName)
        {
            if (!CacheAudioClip.ContainsKey(clipName))
            {
                return true;
            }
            SimpleAudioPool simpleAudioPool = CacheAudioClip.Get(clipName);
            if (Time.time - simpleAudioPool.lastTriggerTime < IntervalTime)
            {
                return false;
            }
            simpleAudioPool.lastTriggerTime = Time.time;
            return true;
        }

        /// <summary>
        /// Re-adding a cached name only refreshes its time and keeps the existing clip. Eviction
        /// example: with five names cached, adding a sixth destroys the clip with the oldest
        /// lastTriggerTime, removes that key and leaves five entries.
        /// </summary>
        static void Add1AudioClipCache(string clipName, AudioClip audioClip)
        {
            if (CacheAudioClip.ContainsKey(clipName))
            {
                var simpleAudioPool = CacheAudioClip.Get(clipName);
                simpleAudioPool.lastTriggerTime = Time.time;
                return;
            }
            if (CacheAudioClip.Count > MAXCLIP)
            {
                string minKey = string.Empty;
                float minTimeTrigger = float.MaxValue;
                AudioClip clip = null;
                foreach (var kvp in CacheAudioClip)
                {
                    if (kvp.Value.lastTriggerTime < minTimeTrigger)
                    {
                        minTimeTrigger = kvp.Value.lastTriggerTime;
                        minKey = kvp.Key;
                        clip = kvp.Value.targetClip;
                    }
                }
                // The evicted clip is destroyed outright, not just dropped from the dictionary.
                UnityEngine.Object.DestroyImmediate(clip, true);
                CacheAudioClip.Remove(minKey);
            }
            var tempAudioPool = new SimpleAudioPool();
            tempAudioPool.lastTriggerTime = Time.time;
            tempAudioPool.targetClip = audioClip;
            CacheAudioClip.Add(clipName, tempAudioPool);
        }

        /// <summary>
        /// Returns the new download's id, which matches the generator's value until a newer
        /// download is created.
        /// </summary>
        uint TryDownLoadMusic(string fname, AudioDownLoadHandler handler)
        {
            string bundlePath = ResourceManager.GetBundlePath(fname);
            if (_lastDownLoadCoroutine != null)
            {
                _lastDownLoadCoroutine.Dispose();
            }
            _lastDownLoadCoroutine = new DownloadMusicCoroutine(bundlePath, handler);
            _lastDownLoadCoroutine.Start();
            return _lastDownLoadCoroutine.GetCurID();
        }

        /// <summary>
        /// Handles one music download. The static _idGenerator gives each instance a rising id, so
        /// a coroutine that finishes after a newer instance exists sees its id differ from the
        /// generator and discards its result.
        /// </summary>
        class DownloadMusicCoroutine : IDisposable
        {
            uint _id;
            string _fname;
            WWW _web;
            AudioClip _clip;
            bool _isDisposed;
            AudioDownLoadHandler _handler;
            static uint _idGenerator;

            public DownloadMusicCoroutine(string fname, AudioDownLoadHandler handler)
            {
                _fname = fname;
                _handler = handler;
                _id = ++_idGenerator;
            }

            /// <summary>
            /// Runs the download on Main's coroutine runner, so Main.Instance must be alive.
            /// </summary>
            public void Start()
            {
                Main.Instance.StartCoroutine(_WWWDownload(_fname));
            }

            IEnumerator _WWWDownload(string url)
            {
                _web = new WWW(url);

                // _isDisposed is checked first, so a Dispose that nulled _web ends the wait
                // without touching it.
                while (!_isDisposed && !_web.isDone)
                    yield return null;

                bool isMiddlePlay = false;
                // Evaluated after the wait, so any download started in the meantime makes this one
                // stale.
                bool isNoNewCoroutineStarted = _id == _idGenerator;

                if (!_isDisposed && isNoNewCoroutineStarted)
                {
                    if (_web.error == null)
                    {
                        bool isStream = true;
                        // Loads the clip as a stream; the loop below waits until it can start
                        // playing before the handler runs.
                        _clip = _web.GetAudioClip(false, isStream);
                        if (_clip != null)
                        {
                            while (!_clip.isReadyToPlay)
                                yield return null;

                            _handler(_clip, isMiddlePlay);
                        }
                    }
                    else
                    {
                        Debug.LogError("load music error _web.error = " + _web.error);
                    }
                }
            }

            /// <summary>
            /// Marks the download as cancelled; the running coroutine sees the flag on its next
            /// step and exits without calling the handler.
            /// </summary>
            public void Dispose()
            {
                _isDisposed = true;
                if (_web != null)
                {
                    _web.Dispose();
                    _web = null;
                    UnityEngine.Object.Destroy(_clip);
                }
            }

            /// <summary>
            /// Diagnostic text that prints none for progress and error once _web is released.
            /// </summary>
            public override string ToString()
            {
                return string.Format("_fname ={0}, _web.progress ={1}, _web_error ={2}, _isDisposed = {3}, _id = {4}, _idGenerator = {5}"
                    , _fname, _web != null ? _web.progress.ToString() : "none", (_web != null ? _web.error : "none"), _isDisposed.ToString(), _id.ToString(), _idGenerator.ToString());
            }

            public uint GetCurID()
            {
                return _id;
            }
        }
    }
}
