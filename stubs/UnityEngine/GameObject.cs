// Stand-in for the Unity engine's GameObject: components, activation (Awake/OnEnable/OnDisable), messages, Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        internal bool m_activeInHierarchy;
        internal bool m_dontDestroy;
        internal bool m_building;
        internal bool m_asset;
        Transform m_transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { RefreshActive(); }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            RefreshActive();
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, bool building)
        {
            base.name = name;
            m_building = building;
            m_transform = new Transform();
            m_transform.m_go = this;
            m_components.Add(m_transform);
            EngineLoop.Register(this);
        }

        public Transform transform { get { return m_transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is stored as the layer in this stub, unlike Unity, which reports an error for a
        /// layer outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public bool isStatic { get; set; }
        string m_tag = "Untagged";
        /// <summary>
        /// Any string is accepted as a tag in this stub, unlike Unity, which throws when the tag is
        /// not defined in the project's tag list.
        /// </summary>
        public string tag { get { return m_tag; } set { m_tag = value ?? "Untagged"; } }
        public bool CompareTag(string t) { return m_tag == t; }

        public bool activeSelf { get { return m_activeSelf; } }
        public bool activeInHierarchy { get { return m_activeInHierarchy; } }
        [Obsolete] public bool active { get { return m_activeInHierarchy; } set { SetActive(value); } }
        public void SetActive(bool value)
        {
            if (m_activeSelf == value || m_destroyed) return;
            m_activeSelf = value;
            RefreshActive();
        }

        // Brings activeInHierarchy up to date for this object and its children, then sends Awake/OnEnable/OnDisable
        // to the components of those that changed (skipping any whose object changed back meanwhile).
        internal void RefreshActive(List<KeyValuePair<Component, bool>> changed = null)
        {
            if (m_building || m_destroyed) return;
            var p = m_transform.m_parent;
            bool now = m_activeSelf && (p == null ? !m_asset : p.gameObject.m_activeInHierarchy);
            if (p != null && p.gameObject.m_building) return;
            bool top = changed == null;
            if (top) changed = new List<KeyValuePair<Component, bool>>();
            if (now != m_activeInHierarchy)
            {
                m_activeInHierarchy = now;
                foreach (var c in m_components) changed.Add(new KeyValuePair<Component, bool>(c, now));
            }
            foreach (var child in m_transform.m_children) child.gameObject.RefreshActive(changed);
            if (!top) return;
            foreach (var e in changed)
                if (!e.Key.m_destroyed && e.Key.m_go.m_activeInHierarchy == e.Value) { if (e.Value) e.Key.Activate(); else e.Key.Deactivate(); }
        }

        public Component AddComponent(Type type) { return AddComponentInternal(type, true); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        internal Component AddComponentInternal(Type type, bool activate)
        {
            if (type == typeof(Transform)) return m_transform;
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (rt != null && GetComponent(rt) == null) AddComponentInternal(rt, activate);
            var c = (Component)Cloner.Create(type);
            c.m_go = this;
            m_components.Add(c);
            EngineLoop.Register(c);
            if (activate && m_activeInHierarchy) c.Activate();
            return c;
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component[] GetComponents(Type type) { var l = new List<Component>(); Collect(type, l, false, false, true); return l.ToArray(); }
        public T[] GetComponents<T>() { return Cast<T>(GetComponents(typeof(T))); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            var l = new List<Component>(); Collect(type, l, true, includeInactive, false);
            return l.Count > 0 ? l[0] : null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { var l = new List<Component>(); Collect(type, l, true, includeInactive, true); return l.ToArray(); }
        public T[] GetComponentsInChildren<T>() { return Cast<T>(GetComponentsInChildren(typeof(T), false)); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Cast<T>(GetComponentsInChildren(typeof(T), includeInactive)); }
        public Component GetComponentInParent(Type type)
        {
            for (var t = m_transform; t != null; t = t.m_parent)
                if (t.gameObject.m_activeInHierarchy) { var c = t.gameObject.GetComponent(type); if (c != null) return c; }
            return null;
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        internal void Collect(Type type, List<Component> l, bool children, bool includeInactive, bool all)
        {
            if (children && !includeInactive && !m_activeInHierarchy) return;
            foreach (var c in m_components)
                if (!c.m_destroyed && type.IsInstanceOfType(c)) { l.Add(c); if (!all) return; }
            if (!children) return;
            foreach (var ch in m_transform.m_children)
            {
                ch.gameObject.Collect(type, l, true, includeInactive, all);
                if (!all && l.Count > 0) return;
            }
        }
        static T[] Cast<T>(Component[] a) { var r = new T[a.Length]; for (int i = 0; i < a.Length; i++) r[i] = (T)(object)a[i]; return r; }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Messages.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // Finds an active object by name, or by a path "a/b/c" ("/a/b" starts from a root object).
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rooted = name[0] == '/';
            var path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (var go in EngineLoop.LiveObjects())
            {
                if (!go.m_activeInHierarchy || go.name != first) continue;
                if (rooted && go.transform.m_parent != null) continue;
                if (slash < 0) return go;
                var t = go.transform.Find(path.Substring(slash + 1));
                if (t != null && t.gameObject.m_activeInHierarchy) return t.gameObject;
            }
            return null;
        }
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            var size = type == PrimitiveType.Plane ? new Vector3(10, 0, 10) : type == PrimitiveType.Quad ? new Vector3(1, 1, 0)
                : type == PrimitiveType.Capsule || type == PrimitiveType.Cylinder ? new Vector3(1, 2, 1) : Vector3.one;
            // The mesh made here has only a name and bounds sized per primitive, whereas Unity
            // assigns its built-in primitive mesh with real vertices and triangles.
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = type.ToString(), bounds = new Bounds(Vector3.zero, size) };
            go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard")) { name = "Default-Material" };
            // A cylinder falls to the default case and gets a BoxCollider in this stub, unlike
            // Unity, which gives its cylinder primitive a CapsuleCollider.
            switch (type)
            {
                case PrimitiveType.Sphere: go.AddComponent<SphereCollider>(); break;
                case PrimitiveType.Capsule: go.AddComponent<CapsuleCollider>(); break;
                case PrimitiveType.Plane: case PrimitiveType.Quad: go.AddComponent<MeshCollider>(); break;
                default: go.AddComponent<BoxCollider>(); break;
            }
            return go;
        }
    }

    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
    [Flags] public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
}
