// Stand-in for the Unity engine's asset loading: Resources (from a folder), TextAsset, AssetBundle, WWW, scenes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        internal byte[] m_bytes;
        internal TextAsset(byte[] bytes, string name) { m_bytes = bytes; this.name = name; }
        public string text { get { return WWW.Decode(m_bytes); } }
        public override string ToString() { return text; }
    }

    // Resources.Load reads from a folder (Root, default <dataPath>/Resources); objects may also be registered by code.
    public static partial class Resources
    {
        static readonly Dictionary<string, Object> s_registered = new Dictionary<string, Object>();
        static string s_root;
        public static string Root { get { return s_root ?? Application.dataPath + "/Resources"; } set { s_root = value; } }
        static readonly string[] s_textExt = { ".txt", ".bytes", ".lua", ".xml", ".json", ".csv", ".html", ".htm", ".yaml", ".fnt" };
        static readonly string[] s_audioExt = { ".ogg", ".wav", ".mp3" };
        static readonly string[] s_texExt = { ".png", ".jpg", ".jpeg", ".tga" };

        /// <summary>Makes Load(path) return obj. A GameObject becomes a prefab: outside the scene, never active; Instantiate copies it.</summary>
        public static void Register(string path, Object obj) { s_registered[Norm(path)] = obj; EngineLoop.MakeAsset(obj); }
        static string Norm(string p) { return p.Replace('\\', '/').Trim('/'); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type type)
        {
            if (path == null) return null;
            path = Norm(path);
            if (s_registered.TryGetValue(path, out var r) && r != null && type.IsInstanceOfType(r)) return r;
            string baseName = Path.GetFileName(path);
            foreach (var file in Candidates(path))
            {
                var ext = Path.GetExtension(file).ToLowerInvariant();
                Object o = null;
                // Only a WAV clip keeps its file's bytes here. Ogg and MP3 clips carry no data,
                // whereas Unity imports all three as playable audio.
                if (Array.IndexOf(s_audioExt, ext) >= 0) o = new AudioClip { name = baseName, m_data = ext == ".wav" ? File.ReadAllBytes(file) : null };
                else if (Array.IndexOf(s_texExt, ext) >= 0) o = Texture2D.FromFile(file, baseName);
                else if (Array.IndexOf(s_textExt, ext) >= 0 || ext == "") o = new TextAsset(File.ReadAllBytes(file), baseName);
                if (o != null && type.IsInstanceOfType(o)) return o;
            }
            return null;
        }
        static IEnumerable<string> Candidates(string path)
        {
            var full = Path.Combine(Root, path);
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) yield break;
            if (File.Exists(full)) yield return full;
            var name = Path.GetFileName(full);
            foreach (var f in Directory.GetFiles(dir, name + ".*"))
                if (Path.GetFileNameWithoutExtension(f) == name && !f.EndsWith(".meta")) yield return f;
        }
        /// <summary>
        /// Nothing is unloaded, and the operation is already complete when returned, unlike
        /// Unity's, which finishes later.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Complete(); return op; }
        internal static void ResetState() { s_registered.Clear(); s_root = null; }
    }

    // An asset bundle stand-in: holds the downloaded bytes and the assets read from them, by name.
    public partial class AssetBundle : Object
    {
        internal byte[] m_bytes;
        internal readonly Dictionary<string, Object> m_assets = new Dictionary<string, Object>();
        /// <summary>
        /// Only marks the bundle destroyed. unloadAllLoadedObjects is ignored, whereas Unity, when
        /// it is true, also destroys the objects loaded from the bundle.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { m_destroyed = true; }
    }

    // WWW: a download over file:// or http(s):// on a background thread.
    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly System.Net.Http.HttpClient s_http = new System.Net.Http.HttpClient();
        readonly object m_lock = new object();
        volatile bool m_done;
        byte[] m_bytes;
        string m_error;
        float m_progress;
        long m_total;
        AssetBundle m_bundle;
        public string url { get; }
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            var t = new Thread(() => Run(postData, headers)) { IsBackground = true, Name = "WWW" };
            t.Start();
        }

        void Run(byte[] post, Dictionary<string, string> headers)
        {
            try
            {
                var uri = new Uri(url);
                if (uri.IsFile)
                {
                    var b = File.ReadAllBytes(uri.LocalPath);
                    lock (m_lock) { m_bytes = b; m_progress = 1; }
                }
                else
                {
                    var req = new System.Net.Http.HttpRequestMessage(post == null ? System.Net.Http.HttpMethod.Get : System.Net.Http.HttpMethod.Post, uri);
                    if (post != null)
                    {
                        req.Content = new System.Net.Http.ByteArrayContent(post);
                        string ct = null;
                        if (headers != null) headers.TryGetValue("Content-Type", out ct);
                        req.Content.Headers.TryAddWithoutValidation("Content-Type", ct ?? "application/x-www-form-urlencoded");
                    }
                    if (headers != null) foreach (var h in headers) if (h.Key != "Content-Type") req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    using (var resp = s_http.Send(req, System.Net.Http.HttpCompletionOption.ResponseHeadersRead))
                    {
                        lock (m_lock)
                        {
                            foreach (var h in resp.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                            foreach (var h in resp.Content.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                            m_total = resp.Content.Headers.ContentLength ?? 0;
                        }
                        var ms = new MemoryStream();
                        using (var s = resp.Content.ReadAsStream())
                        {
                            var buf = new byte[65536]; int n;
                            while ((n = s.Read(buf, 0, buf.Length)) > 0)
                            {
                                ms.Write(buf, 0, n);
                                lock (m_lock) if (m_total > 0) m_progress = Math.Min(0.99f, (float)ms.Length / m_total);
                            }
                        }
                        lock (m_lock)
                        {
                            m_bytes = ms.ToArray(); m_progress = 1;
                            if (!resp.IsSuccessStatusCode) m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                lock (m_lock) { m_error = e is FileNotFoundException || e is DirectoryNotFoundException ? "Couldn't open file " + url : e.Message; m_bytes = new byte[0]; m_progress = 1; }
            }
            m_done = true;
        }

        public bool isDone { get { return m_done; } }
        public override bool keepWaiting { get { return !m_done; } }
        public float progress { get { lock (m_lock) return m_progress; } }
        public string error { get { if (!m_done) return null; lock (m_lock) return m_error; } }
        public byte[] bytes { get { if (!m_done) return new byte[0]; lock (m_lock) return m_bytes; } }
        public string text { get { return m_done ? Decode(bytes) : ""; } }
        public AssetBundle assetBundle
        {
            // The bytes are not parsed as a bundle, as Unity would parse them. The bundle is built
            // once and reused, and its assets come from m_assets or, as a sound, from SoundAsset.
            get { if (!m_done || m_error != null) return null; return m_bundle ?? (m_bundle = new AssetBundle { m_bytes = bytes, name = Path.GetFileName(url) }); }
        }
        public AudioClip GetAudioClip(bool threeD, bool stream) { return GetAudioClip(threeD, stream, AudioType.UNKNOWN); }
        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
        {
            // threeD, stream and audioType are ignored here, and the raw downloaded bytes become
            // the clip's data, whereas Unity decodes them by audio type.
            return new AudioClip { name = Path.GetFileNameWithoutExtension(url), m_ready = m_done && m_error == null, m_data = m_done ? bytes : null };
        }
        public void Dispose() { }

        internal static string Decode(byte[] b)
        {
            if (b == null) return "";
            int o = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(b, o, b.Length - o);
        }
    }

    public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, IT = 10, MOD = 12, MPEG = 13, OGGVORBIS = 14, S3M = 17, WAV = 20, XM = 21, XMA = 22, VAG = 23, AUDIOQUEUE = 24 }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public partial struct Scene
    {
        internal string m_name; internal int m_loadMode;
        public string name { get { return m_name; } }
    }

    // Scene loading: the scene's content is not rebuilt; loading unloads the current scene's objects (except
    // DontDestroyOnLoad ones) and makes the named scene the active one, over a few frames when async.
    public static partial class SceneManager
    {
        static Scene s_active = new Scene { m_name = "Main", m_loadMode = 0 };
        static readonly List<KeyValuePair<AsyncOperation, Scene>> s_pending = new List<KeyValuePair<AsyncOperation, Scene>>();
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;
        public static Scene GetActiveScene() { return s_active; }
        public static AsyncOperation LoadSceneAsync(string name) { return LoadSceneAsync(name, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string name, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            s_pending.Add(new KeyValuePair<AsyncOperation, Scene>(op, new Scene { m_name = name, m_loadMode = mode == LoadSceneMode.Single ? 0 : 1 }));
            return op;
        }

        // Called by the loop each frame: a pending load reaches 0.9, then (if allowed) activates.
        internal static void Step()
        {
            foreach (var p in s_pending.ToArray())
            {
                var op = p.Key;
                // The first Step that sees a load jumps its progress straight to 0.9, and
                // activation waits at least one more frame. No scene content is built, unlike
                // Unity's gradual loading.
                if (op.m_progress < 0.9f) { op.m_progress = 0.9f; continue; }
                if (!op.allowSceneActivation) continue;
                s_pending.Remove(p);
                var old = s_active;
                bool single = p.Value.m_loadMode == 0;
                if (single)
                {
                    EngineLoop.UnloadScene();
                    sceneUnloaded?.Invoke(old);
                    s_active = p.Value;
                    Time.LevelLoaded();
                }
                op.Complete();
                sceneLoaded?.Invoke(p.Value, single ? LoadSceneMode.Single : LoadSceneMode.Additive);
                if (single) activeSceneChanged?.Invoke(old, s_active);
            }
        }
        internal static void ResetState()
        {
            sceneLoaded = null; sceneUnloaded = null; activeSceneChanged = null;
            s_pending.Clear(); s_active = new Scene { m_name = "Main", m_loadMode = 0 };
        }
    }
}
