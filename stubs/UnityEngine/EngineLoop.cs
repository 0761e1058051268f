// Stand-in for the Unity engine's player loop: the host drives frames (Start, FixedUpdate, Update, coroutines, LateUpdate, destruction).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<Component> s_components = new List<Component>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_destroy = new List<KeyValuePair<Object, float>>();
        static readonly List<InvokeCall> s_invokes = new List<InvokeCall>();
        static bool s_quitSent;

        class InvokeCall { public MonoBehaviour target; public string method; public float at, repeat; public bool dead; }

        /// <summary>True once Application.Quit was called; the host stops running frames.</summary>
        public static bool QuitRequested { get { return Application.s_quit; } }

        internal static void Register(GameObject go) { s_objects.Add(go); }
        internal static void Register(Component c) { s_components.Add(c); }
        internal static void AddCoroutine(Coroutine c) { s_coroutines.Add(c); }

        internal static IEnumerable<GameObject> LiveObjects()
        {
            for (int i = 0; i < s_objects.Count; i++) if (!s_objects[i].m_destroyed) yield return s_objects[i];
        }

        internal static List<Object> FindAll(Type type, bool includeInactive)
        {
            var l = new List<Object>();
            if (typeof(GameObject).IsAssignableFrom(type))
            {
                foreach (var go in LiveObjects()) if (includeInactive || go.m_activeInHierarchy) l.Add(go);
                return l;
            }
            foreach (var c in s_components)
            {
                if (c.m_destroyed || !type.IsInstanceOfType(c)) continue;
                if (includeInactive || (c.m_go.m_activeInHierarchy && (!(c is Behaviour b) || b.m_enabled))) l.Add(c);
            }
            return l;
        }

        // A prefab registered by code (Resources, AssetBundle): an asset outside the scene, never active, that Instantiate copies.
        internal static void MakeAsset(Object o)
        {
            var go = o as GameObject ?? (o as Component)?.gameObject;
            if (go == null || go.m_asset) return;
            go = go.transform.root.gameObject;
            go.m_asset = true;
            go.RefreshActive();
        }

        internal static void MarkDestroy(Object obj, float t)
        {
            if (obj.m_destroyMarked && t <= 0) return;
            if (t <= 0) obj.m_destroyMarked = true;
            s_destroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_destroyed) return;
            if (obj is GameObject go) DestroyGameObject(go);
            else if (obj is Transform tr) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject '" + tr.name + "' instead.");
            else if (obj is Component c) DestroyComponent(c, true);
            else { obj.m_destroyed = true; obj.OnDestroyedInternal(); }
        }

        static void DestroyGameObject(GameObject go)
        {
            var all = go.transform.GetComponentsInChildren<Transform>(true);
            foreach (var t in all)
            {
                var g = t.gameObject;
                if (!g.m_activeInHierarchy) continue;
                g.m_activeInHierarchy = false;
                foreach (var c in g.m_components.ToArray()) if (!c.m_destroyed) c.Deactivate();
            }
            foreach (var t in all)
            {
                var g = t.gameObject;
                foreach (var c in g.m_components.ToArray()) if (!c.m_destroyed) DestroyComponent(c, false);
                g.m_destroyed = true;
            }
            var p = go.transform.m_parent;
            if (p != null) { p.m_children.Remove(go.transform); go.transform.m_parent = null; }
        }

        static void DestroyComponent(Component c, bool single)
        {
            if (single && c.m_go.m_activeInHierarchy) c.Deactivate();
            if (c is MonoBehaviour mb)
            {
                mb.StopAllCoroutines();
                CancelInvoke(mb, null);
                if (mb.m_awoken) Messages.Call(mb, "OnDestroy");
            }
            c.m_destroyed = true;
            c.OnDestroyedInternal();
            if (single) c.m_go.m_components.Remove(c);
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
        {
            s_invokes.Add(new InvokeCall { target = mb, method = method, at = Time.time + time, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour mb, string method)
        {
            foreach (var i in s_invokes) if (i.target == (object)mb && (method == null || i.method == method)) i.dead = true;
        }

        static List<MonoBehaviour> Behaviours()
        {
            var l = new List<MonoBehaviour>();
            foreach (var c in s_components) if (c is MonoBehaviour mb && !mb.m_destroyed) l.Add(mb);
            return l;
        }

        static void Broadcast(List<MonoBehaviour> list, string message)
        {
            foreach (var mb in list)
                if (!mb.m_destroyed && mb.m_started && mb.isActiveAndEnabled) Messages.Call(mb, message);
        }

        static void RunCoroutines(string phase)
        {
            foreach (var c in s_coroutines.ToArray()) if (c.Ready(phase)) c.Step();
        }

        static void RunStarts()
        {
            foreach (var mb in Behaviours())
            {
                if (mb.m_started || mb.m_destroyed || !mb.m_awoken || !mb.isActiveAndEnabled) continue;
                mb.m_started = true;
                if (Messages.Call(mb, "Start") is System.Collections.IEnumerator e && !mb.m_destroyed && mb.isActiveAndEnabled) mb.StartCoroutine(e);
            }
        }

        /// <summary>One frame: time advances by dt (scaled by Time.timeScale), then pending Starts, FixedUpdate steps,
        /// Update, coroutines, Invokes, LateUpdate, OnGUI, end-of-frame coroutines, and the destruction of marked objects.</summary>
        public static void Frame(float dt = 1f / 30f)
        {
            Time.Advance(dt);
            SceneManagement.SceneManager.Step();
            RunStarts();
            while (Time.s_fixedTime + Time.fixedDeltaTime <= Time.s_time)
            {
                Time.s_fixedTime += Time.fixedDeltaTime;
                Time.s_inFixed = true;
                try { Broadcast(Behaviours(), "FixedUpdate"); RunCoroutines("fixed"); }
                finally { Time.s_inFixed = false; }
            }
            Broadcast(Behaviours(), "Update");
            RunCoroutines("update");
            foreach (var c in s_components.ToArray())
                if (!c.m_destroyed && c.m_go.m_activeInHierarchy && (!(c is Behaviour b) || b.m_enabled) && !(c is MonoBehaviour)) c.Tick(Time.deltaTime);
            foreach (var i in s_invokes.ToArray())
            {
                if (i.dead || Time.time < i.at) continue;
                if (i.target.m_destroyed) { i.dead = true; continue; }
                if (i.repeat > 0) i.at += i.repeat; else i.dead = true;
                if (i.target.isActiveAndEnabled || i.repeat <= 0) Messages.Call(i.target, i.method);
            }
            s_invokes.RemoveAll(i => i.dead);
            var list = Behaviours();
            Broadcast(list, "LateUpdate");
            Render();
            Broadcast(list, "OnGUI");
            RunCoroutines("end");
            // Marked objects are destroyed only after OnGUI and end-of-frame coroutines, while
            // Unity finishes delayed destruction before rendering. So render callbacks and OnGUI
            // in this stub can still reach objects destroyed earlier in the same frame.
            for (int k = 0; k < s_destroy.Count; k++)
            {
                var d = s_destroy[k];
                if (d.Value > Time.time) continue;
                s_destroy.RemoveAt(k--);
                DestroyNow(d.Key);
            }
            Input.EndFrame();
            if (Application.s_quit && !s_quitSent) SendQuit();
            s_components.RemoveAll(c => c.m_destroyed);
            s_objects.RemoveAll(g => g.m_destroyed);
            s_coroutines.RemoveAll(c => c.m_done);
        }

        // Each enabled camera "renders" in depth order: its object's scripts get OnPreCull, OnPreRender,
        // OnRenderImage(source, destination) and OnPostRender; nothing is drawn.
        static void Render()
        {
            var cams = Camera.allCameras;
            Array.Sort(cams, (a, b) => a.depth.CompareTo(b.depth));
            foreach (var cam in cams)
            {
                if (cam.m_destroyed || !cam.isActiveAndEnabled) continue;
                Camera.current = cam;
                var scripts = cam.GetComponents<MonoBehaviour>();
                foreach (var msg in new[] { "OnPreCull", "OnPreRender" })
                    foreach (var mb in scripts) if (mb.isActiveAndEnabled) Messages.Call(mb, msg);
                RenderTexture src = null;
                foreach (var mb in scripts)
                {
                    if (!mb.isActiveAndEnabled) continue;
                    var m = Messages.Find(mb.GetType(), "OnRenderImage", 2);
                    if (m == null) continue;
                    src = src ?? new RenderTexture(cam.pixelWidth, cam.pixelHeight, 24);
                    var dst = cam.targetTexture ?? new RenderTexture(cam.pixelWidth, cam.pixelHeight, 24);
                    Messages.Invoke(mb, m, new object[] { src, dst });
                    src = dst;
                }
                foreach (var mb in scripts) if (mb.isActiveAndEnabled) Messages.Call(mb, "OnPostRender");
            }
            Camera.current = null;
        }

        public static void Frames(int n, float dt = 1f / 30f)
        {
            for (int i = 0; i < n; i++) Frame(dt);
        }

        static void SendQuit()
        {
            s_quitSent = true;
            foreach (var mb in Behaviours()) if (mb.m_awoken) Messages.Call(mb, "OnApplicationQuit");
        }

        static void DestroyAll()
        {
            foreach (var go in s_objects.ToArray()) if (!go.m_destroyed && go.transform.m_parent == null) DestroyNow(go);
            foreach (var go in s_objects.ToArray()) if (!go.m_destroyed) DestroyNow(go);
            s_objects.Clear(); s_components.Clear(); s_coroutines.Clear(); s_destroy.Clear(); s_invokes.Clear();
        }

        /// <summary>Destroys every object at once and clears the engine state (time, input, quit flag, PlayerPrefs, registries).</summary>
        public static void Reset()
        {
            DestroyAll();
            s_quitSent = false;
            Time.ResetState();
            Input.ResetState();
            Application.ResetState();
            PlayerPrefs.DeleteAll();
            Resources.ResetState();
            SceneManagement.SceneManager.ResetState();
        }

        // Scene change: every root object not marked DontDestroyOnLoad goes.
        internal static void UnloadScene()
        {
            foreach (var go in s_objects.ToArray())
                if (!go.m_destroyed && go.transform.m_parent == null && !go.m_dontDestroy && !go.m_asset) DestroyNow(go);
        }
    }
}
