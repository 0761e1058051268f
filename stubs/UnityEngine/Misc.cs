// Stand-in for the Unity engine's IMGUI, gizmos, particles, fonts, device and Android bridge types: they hold what is set; nothing is drawn or called natively.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    public partial class GUIStyleState
    {
        public Color textColor { get; set; } = Color.black;
        public Texture2D background { get; set; }
    }

    public partial class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other)
        {
            if (other == null) return;
            name = other.name; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment; wordWrap = other.wordWrap;
            // Only these settings carry over; Unity's copy constructor copies every setting of the
            // style, including its other states, margins and padding.
            richText = other.richText; font = other.font; normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
        }
        /// <summary>
        /// Unity looks the name up in the current GUI skin and returns that skin's style; here the
        /// result is a fresh default style that only bears the name.
        /// </summary>
        public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
        public string name { get; set; } = "";
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; } = true;
        public Font font { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }

    public partial class GUIContent
    {
        public string text { get; set; } = "";
    }

    public sealed partial class GUILayoutOption { }

    // IMGUI: nothing is drawn; calls record what was drawn last and controls return their current value.
    public partial class GUI
    {
        /// <summary>The text of the last Label/Button/Box drawn.</summary>
        public static string lastText { get; private set; }
        public static Texture lastTexture { get; private set; }
        public static void Label(Rect position, string text) { lastText = text; }
        public static void Label(Rect position, string text, GUIStyle style) { lastText = text; }
        public static void Label(Rect position, GUIContent content) { lastText = content?.text; }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { lastText = content?.text; }
        public static void Label(Rect position, Texture image) { lastTexture = image; }
        public static void Box(Rect position, string text) { lastText = text; }
        public static void Box(Rect position, string text, GUIStyle style) { lastText = text; }
        public static void Box(Rect position, GUIContent content) { lastText = content?.text; }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { lastTexture = image; }
    }

    public partial class GUILayout
    {
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void FlexibleSpace() { }
        public static void Space(float pixels) { }
        /// <summary>
        /// Style and layout options are ignored and the text is recorded as a GUI.Label at an empty
        /// rectangle; Unity lays the label out within the current layout group.
        /// </summary>
        public static void Label(string text, params GUILayoutOption[] options) { GUI.Label(default(Rect), text); }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(default(Rect), text); }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { GUI.Label(default(Rect), content); }
        public static void Label(Texture image, params GUILayoutOption[] options) { GUI.Label(default(Rect), image); }
        public static void Box(string text, params GUILayoutOption[] options) { GUI.Box(default(Rect), text); }
    }

    // A font: holds its settings; no glyph texture is built.
    public sealed partial class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
        public FontTextureRebuildCallback textureRebuildCallback;
    }

    public static partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }

    // A particle system: holds its settings and play state; its time advances each frame while playing. No particles are simulated.
    public partial class ParticleSystem : Component
    {
        bool m_playing, m_paused;
        float m_time;
        public float startDelay { get; set; }
        public float duration { get; set; } = 5;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float startLifetime { get; set; } = 5;
        public float startSpeed { get; set; } = 5;
        public float startSize { get; set; } = 1;
        public float playbackSpeed { get; set; } = 1;
        IEnumerable<ParticleSystem> Family(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (var p in Family(withChildren)) { p.m_playing = false; p.m_paused = false; p.m_time = 0; } }
        /// <summary>
        /// The behavior is ignored, so StopEmitting acts like the plain stop; in Unity it only
        /// halts emission and lets particles already emitted live out their lifetime.
        /// </summary>
        public void Stop(bool withChildren, ParticleSystemStopBehavior behavior) { Stop(withChildren); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            // fixedTimeStep is ignored and time moves by t in one step; Unity, with it set,
            // advances the simulation in fixed-delta increments.
            foreach (var p in Family(withChildren)) { p.m_time = restart ? t : p.m_time + t; p.m_playing = true; p.m_paused = true; }
        }
        internal override void Activate()
        {
            base.Activate();
            if (playOnAwake && !m_playing) { m_playing = true; m_paused = false; m_time = 0; }
        }
        internal override void Tick(float dt)
        {
            if (!m_playing || m_paused) return;
            m_time += dt * playbackSpeed;
            if (!loop && m_time >= startDelay + duration + startLifetime) { m_playing = false; m_time = 0; }
        }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static partial class Handheld
    {
        /// <summary>The last movie asked for (there is no video output).</summary>
        public static string lastMovie { get; private set; }
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { lastMovie = path; }
    }

    public static partial class AndroidJNI
    {
        public static void AttachCurrentThread() { }
    }

    // The Android bridge on a machine without Java: objects are made, calls do nothing and return the type's default (an object: a plain one).
    public partial class AndroidJavaObject : IDisposable
    {
        public string className { get; }
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(); }
        public T GetStatic<T>(string fieldName) { return Answer<T>(); }
        static T Answer<T>() { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject("java.lang.Object") : default(T); }
        public void Dispose() { }
    }
    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.Events
{
    // Only a using line in src names this namespace; a type keeps it in the assembly.
    public delegate void UnityAction<T0>(T0 arg0);
}
