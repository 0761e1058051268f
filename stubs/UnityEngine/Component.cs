// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: lifecycle messages, coroutines, Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject m_go;
        internal bool m_awoken;

        public GameObject gameObject { get { return m_go; } }
        public Transform transform { get { return m_go == null ? null : m_go.transform; } }
        public override string name { get { return m_go == null ? base.name : m_go.name; } set { if (m_go != null) m_go.name = value; else base.name = value; } }
        public string tag { get { return m_go.tag; } set { m_go.tag = value; } }
        public bool CompareTag(string t) { return m_go.CompareTag(t); }

        internal virtual void Activate() { m_awoken = true; }
        internal virtual void Deactivate() { }
        // Per-frame work of an engine stand-in component (animation time, particles), run by the loop while active.
        internal virtual void Tick(float dt) { }

        public T GetComponent<T>() { return m_go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_go.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_go.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return m_go.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_go.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_go.GetComponentInParent<T>(); }

        /// <summary>
        /// Here no receiver is silent; Unity's SendMessage requires a receiver by default and logs
        /// an error when none is found.
        /// </summary>
        public void SendMessage(string methodName, object value) { m_go.SendMessage(methodName, value); }
    }

    public partial class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (m_go != null && m_go.m_activeInHierarchy && m_awoken && !m_destroyed)
                {
                    if (value) OnEnabledInternal(); else OnDisabledInternal();
                }
            }
        }
        public bool isActiveAndEnabled { get { return m_enabled && m_go != null && m_go.m_activeInHierarchy; } }
        internal virtual void OnEnabledInternal() { }
        internal virtual void OnDisabledInternal() { }
    }

    public partial class MonoBehaviour : Behaviour
    {
        internal bool m_started;
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();

        internal override void Activate()
        {
            if (!m_awoken)
            {
                m_awoken = true;
                Messages.Call(this, "Awake");
                if (m_destroyed || !m_go.m_activeInHierarchy) return;
            }
            if (m_enabled) Messages.Call(this, "OnEnable");
        }
        internal override void Deactivate()
        {
            if (m_awoken && m_enabled) Messages.Call(this, "OnDisable");
            StopAllCoroutines();
        }
        internal override void OnEnabledInternal() { Messages.Call(this, "OnEnable"); }
        internal override void OnDisabledInternal() { Messages.Call(this, "OnDisable"); }

        public Coroutine StartCoroutine(IEnumerator routine) { return StartCoroutineNamed(routine, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName, value == null ? 0 : 1) ?? Messages.Find(GetType(), methodName, value == null ? 1 : 0);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var r = m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null) as IEnumerator;
            return r == null ? null : StartCoroutineNamed(r, methodName);
        }
        Coroutine StartCoroutineNamed(IEnumerator routine, string name)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_go == null || !m_go.m_activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine, name);
            m_coroutines.Add(c);
            EngineLoop.AddCoroutine(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(string methodName) { foreach (var c in m_coroutines.ToArray()) if (c.m_name == methodName) c.Stop(); }
        public void StopAllCoroutines() { foreach (var c in m_coroutines.ToArray()) c.Stop(); }

        public void Invoke(string methodName, float time) { EngineLoop.AddInvoke(this, methodName, time, -1); }
    }

    // Finds and calls message methods (Awake, Update, OnMessage, ...) by name, private ones included.
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> s_cache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int args)
        {
            var key = (type, name, args);
            if (s_cache.TryGetValue(key, out var m)) return m;
            for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == args && !mi.ContainsGenericParameters) { m = mi; break; }
            return s_cache[key] = m;
        }

        // Calls the message with no argument; logs an exception as the engine does. Returns the method's result.
        internal static object Call(Component c, string name)
        {
            var m = Find(c.GetType(), name, 0);
            if (m == null) return null;
            return Invoke(c, m, null);
        }

        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return null;
        }

        // SendMessage to every MonoBehaviour of the object: a one-argument or no-argument method of that name.
        internal static bool Send(GameObject go, string name, object value)
        {
            bool any = false;
            foreach (var c in go.m_components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_destroyed) continue;
                var m = Find(c.GetType(), name, 1);
                if (m != null && (value == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(value)))
                {
                    any = true; Invoke(c, m, new[] { value }); continue;
                }
                m = Find(c.GetType(), name, 0);
                if (m != null) { any = true; Invoke(c, m, null); }
            }
            return any;
        }
    }

    public partial class YieldInstruction { }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        internal readonly IEnumerator m_root;
        internal readonly string m_name;
        readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait;
        internal int m_waitFrame;
        internal float m_waitUntil;
        internal bool m_done;

        internal Coroutine(MonoBehaviour owner, IEnumerator root, string name)
        {
            m_owner = owner; m_root = root; m_name = name; m_stack.Push(root);
        }

        internal void Stop()
        {
            m_done = true;
            m_owner.m_coroutines.Remove(this);
        }

        // Whether the coroutine may run now; phase is the loop's phase ("update", "end", "fixed").
        internal bool Ready(string phase)
        {
            if (m_done) return false;
            var w = m_wait;
            if (w is WaitForEndOfFrame) return phase == "end";
            if (w is WaitForFixedUpdate) return phase == "fixed";
            if (phase != "update") return false;
            if (Time.frameCount <= m_waitFrame) return false;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.time >= m_waitUntil;
            if (w is Coroutine c) return c.m_done;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            if (w is AsyncOperation op) return op.isDone;
            return true;
        }

        // Runs the coroutine up to its next yield.
        internal void Step()
        {
            while (!m_done)
            {
                if (m_owner.m_destroyed) { Stop(); return; }
                var top = m_stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (m_done) return;
                if (!more)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0) { Stop(); return; }
                    continue;
                }
                var y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { m_stack.Push(nested); continue; }
                m_wait = y;
                m_waitFrame = Time.frameCount;
                if (y is WaitForSeconds ws) m_waitUntil = Time.time + ws.m_Seconds;
                return;
            }
        }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
    public sealed partial class WaitForEndOfFrame : YieldInstruction { }
    public sealed partial class WaitForFixedUpdate : YieldInstruction { }

    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public partial class AsyncOperation : YieldInstruction
    {
        internal float m_progress;
        internal bool m_done;
        public bool isDone { get { return m_done; } }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;
        internal void Complete() { m_progress = 1; m_done = true; completed?.Invoke(this); }
    }
}
