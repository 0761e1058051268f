// Stand-in for the Unity engine's animation: curves and gradients evaluate for real; Animator/Animation hold states and parameters and advance state time each frame (no pose is computed).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    public partial struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
        public Keyframe(float time, float value) : this(time, value, 0, 0) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) : this()
        {
            this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent;
        }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        List<Keyframe> m_keys = new List<Keyframe>();
        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { if (keys != null) foreach (var k in keys) AddKey(k); }
        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;
        public Keyframe[] keys { get { return m_keys.ToArray(); } set { m_keys = new List<Keyframe>(); if (value != null) foreach (var k in value) AddKey(k); } }
        public int length { get { return m_keys.Count; } }
        public Keyframe this[int index] { get { return m_keys[index]; } }
        public int AddKey(Keyframe key)
        {
            int i = 0;
            while (i < m_keys.Count && m_keys[i].time < key.time) i++;
            if (i < m_keys.Count && m_keys[i].time == key.time) return -1;
            m_keys.Insert(i, key);
            return i;
        }
        public int MoveKey(int index, Keyframe key) { m_keys.RemoveAt(index); int i = AddKey(key); return i < 0 ? AddKey(new Keyframe(key.time + 1e-5f, key.value, key.inTangent, key.outTangent)) : i; }
        public void RemoveKey(int index) { m_keys.RemoveAt(index); }
        /// <summary>
        /// This stub ignores weight, unlike Unity, which uses it to smooth the keyframe's tangents,
        /// and sets both tangents to the straight slope between the keys on either side (0 when
        /// those keys share a time).
        /// </summary>
        public void SmoothTangents(int index, float weight)
        {
            var k = m_keys[index];
            int a = Math.Max(0, index - 1), b = Math.Min(m_keys.Count - 1, index + 1);
            float dt = m_keys[b].time - m_keys[a].time;
            float t = dt == 0 ? 0 : (m_keys[b].value - m_keys[a].value) / dt;
            k.inTangent = t; k.outTangent = t;
            m_keys[index] = k;
        }
        public float Evaluate(float time)
        {
            int n = m_keys.Count;
            if (n == 0) return 0;
            if (n == 1) return m_keys[0].value;
            float t0 = m_keys[0].time, t1 = m_keys[n - 1].time, len = t1 - t0;
            if (time < t0) time = Wrap(preWrapMode, time, t0, len);
            else if (time > t1) time = Wrap(postWrapMode, time, t0, len);
            if (time <= t0) return m_keys[0].value;
            if (time >= t1) return m_keys[n - 1].value;
            int i = 1;
            while (m_keys[i].time < time) i++;
            var k0 = m_keys[i - 1]; var k1 = m_keys[i];
            float d = k1.time - k0.time;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent) || d <= 0) return k0.value;
            float s = (time - k0.time) / d, s2 = s * s, s3 = s2 * s;
            return (2 * s3 - 3 * s2 + 1) * k0.value + (s3 - 2 * s2 + s) * k0.outTangent * d + (-2 * s3 + 3 * s2) * k1.value + (s3 - s2) * k1.inTangent * d;
        }
        static float Wrap(WrapMode m, float t, float t0, float len)
        {
            if (len <= 0) return t0;
            if (m == WrapMode.Loop) return t0 + Mathf.Repeat(t - t0, len);
            if (m == WrapMode.PingPong) return t0 + Mathf.PingPong(t - t0, len);
            return t;
        }
    }

    public partial struct GradientColorKey { public Color color; public float time; public GradientColorKey(Color col, float time) { color = col; this.time = time; } }
    public partial struct GradientAlphaKey { public float alpha; public float time; public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; } }
    public enum GradientMode { Blend, Fixed }

    [Serializable]
    public partial class Gradient
    {
        GradientColorKey[] m_colors = { new GradientColorKey(Color.white, 0), new GradientColorKey(Color.white, 1) };
        GradientAlphaKey[] m_alphas = { new GradientAlphaKey(1, 0), new GradientAlphaKey(1, 1) };
        public GradientMode mode { get; set; }
        public GradientColorKey[] colorKeys { get { return (GradientColorKey[])m_colors.Clone(); } set { m_colors = Sorted(value, k => k.time); } }
        public GradientAlphaKey[] alphaKeys { get { return (GradientAlphaKey[])m_alphas.Clone(); } set { m_alphas = Sorted(value, k => k.time); } }
        static T[] Sorted<T>(T[] a, Func<T, float> time) { var c = (T[])a.Clone(); Array.Sort(c, (x, y) => time(x).CompareTo(time(y))); return c; }
        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys) { this.colorKeys = colorKeys; this.alphaKeys = alphaKeys; }
        public Color Evaluate(float time)
        {
            var c = Pick(m_colors, time, k => k.time, k => (Vector4)k.color);
            var a = Pick(m_alphas, time, k => k.time, k => new Vector4(k.alpha, 0, 0, 0));
            return new Color(c.x, c.y, c.z, a.x);
        }
        Vector4 Pick<T>(T[] keys, float t, Func<T, float> time, Func<T, Vector4> val)
        {
            if (keys.Length == 0) return Vector4.one;
            if (t <= time(keys[0])) return val(keys[0]);
            for (int i = 1; i < keys.Length; i++)
                if (t <= time(keys[i]))
                {
                    if (mode == GradientMode.Fixed) return val(keys[i]);
                    float d = time(keys[i]) - time(keys[i - 1]);
                    return Vector4.Lerp(val(keys[i - 1]), val(keys[i]), d <= 0 ? 1 : (t - time(keys[i - 1])) / d);
                }
            return val(keys[keys.Length - 1]);
        }
    }

    public partial class AnimationClip : Object
    {
        /// <summary>
        /// Here length can be set and defaults to 1, whereas in Unity it is read-only and comes
        /// from the clip's curves.
        /// </summary>
        public float length { get; set; } = 1;
        public WrapMode wrapMode { get; set; }
        public bool isLooping { get { return wrapMode == WrapMode.Loop; } }
    }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public partial class AnimationState
    {
        internal bool m_playing;
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1;
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public float length { get { return clip == null ? 0 : clip.length; } }
    }

    // Legacy Animation: clips by name; playing states advance their time each frame and stop at the end unless looping.
    public partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_states = new List<AnimationState>();
        public WrapMode wrapMode { get; set; }
        public AnimationState this[string name] { get { foreach (var s in m_states) if (s.name == name) return s; return null; } }
        public IEnumerator GetEnumerator() { return m_states.ToArray().GetEnumerator(); }
        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_states.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip != null && clip.wrapMode != WrapMode.Default ? clip.wrapMode : wrapMode });
        }
        public void RemoveClip(string name) { m_states.RemoveAll(s => s.name == name); }
        public AnimationClip GetClip(string name) { var s = this[name]; return s == null ? null : s.clip; }
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.m_playing; }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            var s = this[animation];
            if (s == null) return false;
            foreach (var o in m_states) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.m_playing = false;
            // Play always rewinds the state here (to its length when speed is negative), unlike
            // Unity, whose Play leaves an already playing animation's time unchanged.
            s.m_playing = true; s.time = s.speed < 0 ? s.length : 0;
            return true;
        }
        /// <summary>
        /// No fade happens: fadeLength is ignored and the clip starts at once through Play, which
        /// stops the others on its layer, whereas Unity blends over fadeLength.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void Stop() { foreach (var s in m_states) { s.m_playing = false; s.time = 0; } }
        public void Stop(string name) { var s = this[name]; if (s != null) { s.m_playing = false; s.time = 0; } }
        /// <summary>
        /// Empty here, whereas Unity samples the current states into the pose.
        /// </summary>
        public void Sample() { }
        internal override void Tick(float dt)
        {
            foreach (var s in m_states)
            {
                if (!s.m_playing) continue;
                s.time += dt * s.speed;
                var wm = s.wrapMode;
                if ((wm == WrapMode.Once || wm == WrapMode.Default) && s.length > 0 && (s.time >= s.length || s.time < 0)) { s.m_playing = false; s.time = 0; }
            }
        }
    }

    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely, BasedOnRenderers = 1 }

    public partial class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public partial struct AnimatorStateInfo
    {
        internal int m_name, m_path; internal float m_norm, m_len, m_speed; internal bool m_loop;
        public int fullPathHash { get { return m_path; } }
        public float normalizedTime { get { return m_norm; } }
        public bool loop { get { return m_loop; } }
        public bool IsName(string name) { int h = Animator.StringToHash(name); return h == m_name || h == m_path; }
    }

    // Animator: holds parameters and, per layer, the current state (set by Play/CrossFade) whose time advances each frame.
    public partial class Animator : Behaviour
    {
        class Layer { public string state; public int hash; public float time; public float weight = 1; }
        readonly Dictionary<int, object> m_params = new Dictionary<int, object>();
        readonly Dictionary<int, string> m_paramNames = new Dictionary<int, string>();
        readonly List<Layer> m_layers = new List<Layer> { new Layer() };
        readonly Dictionary<int, string> m_stateNames = new Dictionary<int, string>();
        public float speed { get; set; } = 1;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public float playbackTime { get; set; } = -1;

        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFF;
            foreach (char ch in name ?? "")
            {
                crc ^= (byte)ch;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (int)~crc;
        }

        void SetP(string name, object v) { int h = StringToHash(name); m_paramNames[h] = name; m_params[h] = v; }
        T GetP<T>(int h, T def) { return m_params.TryGetValue(h, out var v) && v is T t ? t : def; }
        public void SetBool(string name, bool value) { SetP(name, value); }
        public bool GetBool(string name) { return GetP(StringToHash(name), false); }
        public void SetFloat(string name, float value) { SetP(name, value); }
        public void SetInteger(string name, int value) { SetP(name, value); }
        /// <summary>
        /// A trigger stays true until it is overwritten, since this stub has no transitions to
        /// consume it as Unity's do.
        /// </summary>
        public void SetTrigger(string name) { SetP(name, true); }

        Layer LayerAt(int layer) { while (m_layers.Count <= Math.Max(0, layer)) m_layers.Add(new Layer()); return m_layers[Math.Max(0, layer)]; }
        /// <summary>
        /// These are fixed names, not the controller's own layer names as in Unity, and
        /// GetCurrentAnimatorStateInfo builds fullPathHash from them.
        /// </summary>
        public string GetLayerName(int layer) { return layer == 0 ? "Base Layer" : "Layer " + layer; }

        /// <summary>
        /// A state's length is that of a controller clip with the state's name, or 1 second when
        /// none matches, whereas Unity takes it from the state's own motion.
        /// </summary>
        float LengthOf(string state)
        {
            if (state != null && runtimeAnimatorController != null)
                foreach (var c in runtimeAnimatorController.animationClips) if (c != null && c.name == state) return c.length;
            return 1f;
        }
        bool LoopOf(string state)
        {
            if (state != null && runtimeAnimatorController != null)
                foreach (var c in runtimeAnimatorController.animationClips) if (c != null && c.name == state) return c.isLooping;
            return false;
        }
        /// <summary>
        /// Layer -1, like any negative layer, means layer 0 here, where Unity searches the layers
        /// for the state. A name such as "Base Layer.Run" keeps only "Run" as the state but hashes
        /// the whole string.
        /// </summary>
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            string s = stateName; int dot = s.LastIndexOf('.');
            var l = LayerAt(layer);
            l.state = dot >= 0 ? s.Substring(dot + 1) : s; l.hash = StringToHash(s);
            m_stateNames[l.hash] = l.state;
            l.time = float.IsNegativeInfinity(normalizedTime) ? 0 : normalizedTime * LengthOf(l.state);
        }
        /// <summary>
        /// The state switches at once and transitionDuration is ignored, unlike Unity, which blends
        /// over it.
        /// </summary>
        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity) { Play(stateName, layer, normalizedTime); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            var l = LayerAt(layerIndex); float len = LengthOf(l.state);
            return new AnimatorStateInfo { m_name = StringToHash(l.state ?? ""), m_path = StringToHash(l.state == null ? "" : GetLayerName(layerIndex) + "." + l.state), m_norm = len > 0 ? l.time / len : 0, m_len = len, m_speed = speed, m_loop = LoopOf(l.state) };
        }
        /// <summary>The current state's name on a layer (null before any Play/CrossFade).</summary>
        public string GetCurrentStateName(int layer) { return LayerAt(layer).state; }
        public void Update(float deltaTime) { Tick(deltaTime); }
        public void Rebind() { foreach (var l in m_layers) { l.time = 0; } }
        /// <summary>
        /// Does nothing here and playbackTime stays -1, whereas Unity puts the animator in playback
        /// mode.
        /// </summary>
        public void StartPlayback() { }
        /// <summary>
        /// No transitions run here, unlike Unity, so a layer keeps its state until Play or
        /// CrossFade and its time only grows.
        /// </summary>
        internal override void Tick(float dt) { foreach (var l in m_layers) if (l.state != null) l.time += dt * speed; }
    }
}
