// Stand-in for the Unity engine's IMGUI, gizmos, particles, fonts, device and Android bridge types: they hold what is set; nothing is drawn or called natively.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    public enum TextClipping { Overflow, Clip }

    public partial class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }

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
            richText = other.richText; font = other.font; normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
        }
        public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
        public static GUIStyle none { get { return new GUIStyle { name = "none" }; } }
        public string name { get; set; } = "";
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; } = true;
        public Font font { get; set; }
        public TextClipping clipping { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset overflow { get; set; } = new RectOffset();
        public float lineHeight { get { return (fontSize > 0 ? fontSize : 13) * 1.2f; } }
        // A rough text size: half the font size per character, one line per text line.
    }

    public partial class GUIContent
    {
        public string text { get; set; } = "";
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }
        public static GUIContent none { get { return new GUIContent(); } }
    }

    public partial class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle label { get; set; } = "label";
        public GUIStyle button { get; set; } = "button";
        public GUIStyle box { get; set; } = "box";
        public GUIStyle toggle { get; set; } = "toggle";
        public GUIStyle window { get; set; } = "window";
    }

    public sealed partial class GUILayoutOption { internal readonly string m_kind; internal readonly float m_value; internal GUILayoutOption(string k, float v) { m_kind = k; m_value = v; } }

    // IMGUI: nothing is drawn; calls record what was drawn last and controls return their current value.
    public partial class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static GUISkin skin { get; set; } = new GUISkin();
        public static string tooltip { get; set; } = "";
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
        public static bool Button(Rect position, string text) { lastText = text; return false; }
        public static bool Button(Rect position, string text, GUIStyle style) { lastText = text; return false; }
        public static bool Button(Rect position, GUIContent content) { lastText = content?.text; return false; }
        public static bool Button(Rect position, Texture image) { lastTexture = image; return false; }
        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, int maxLength) { return text; }
        public static string TextArea(Rect position, string text) { return text; }
        public static float HorizontalSlider(Rect position, float value, float left, float right) { return value; }
        public static int Toolbar(Rect position, int selected, string[] texts) { return selected; }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return selected; }
        public static void DrawTexture(Rect position, Texture image) { lastTexture = image; }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { lastTexture = image; }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { lastTexture = image; }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { lastTexture = image; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static void EndScrollView() { }
        public delegate void WindowFunction(int id);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
    }

    public partial class GUILayout
    {
        public static GUILayoutOption Width(float w) { return new GUILayoutOption("w", w); }
        public static GUILayoutOption Height(float h) { return new GUILayoutOption("h", h); }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void BeginArea(Rect screenRect) { }
        public static void BeginArea(Rect screenRect, GUIStyle style) { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void FlexibleSpace() { }
        public static void Space(float pixels) { }
        public static void Label(string text, params GUILayoutOption[] options) { GUI.Label(default(Rect), text); }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(default(Rect), text); }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { GUI.Label(default(Rect), content); }
        public static void Label(Texture image, params GUILayoutOption[] options) { GUI.Label(default(Rect), image); }
        public static void Box(string text, params GUILayoutOption[] options) { GUI.Box(default(Rect), text); }
        public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Button(default(Rect), text); }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Button(default(Rect), text); }
        public static bool Button(GUIContent content, params GUILayoutOption[] options) { return GUI.Button(default(Rect), content); }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, params GUILayoutOption[] options) { return text; }
        public static float HorizontalSlider(float value, float left, float right, params GUILayoutOption[] options) { return value; }
        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return selected; }
    }


    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, DragUpdated = 9, DragPerform = 10, Ignore = 11, Used = 12, ContextClick = 16 }
    [Flags] public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8, Numeric = 16, CapsLock = 32, FunctionKey = 64 }

    public sealed partial class Event
    {
        public static Event current { get; set; } = new Event();
        public EventType type { get; set; } = EventType.Repaint;
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public char character { get; set; }
        public EventModifiers modifiers { get; set; }
        public bool shift { get { return (modifiers & EventModifiers.Shift) != 0; } }
        public bool control { get { return (modifiers & EventModifiers.Control) != 0; } }
        public void Use() { type = EventType.Used; }
    }

    public partial struct CharacterInfo
    {
        public int index; public float width; public int size; public FontStyle style; public bool flipped;
        public Rect uv; public Rect vert;
        public int advance { get; set; }
        public int glyphWidth { get; set; }
        public int glyphHeight { get; set; }
        public int minX { get; set; }
        public int maxX { get; set; }
        public int minY { get; set; }
        public int maxY { get; set; }
    }

    // A font: characters are laid out at half the font size wide and the full size high; no glyph texture is built.
    public sealed partial class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
        public FontTextureRebuildCallback textureRebuildCallback;
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; } = new Material((Shader)null);
        public bool dynamic { get; set; } = true;
        public int fontSize { get; set; } = 16;
        public int lineHeight { get { return (int)(fontSize * 1.15f); } }
        public CharacterInfo[] characterInfo { get; set; } = new CharacterInfo[0];
        public bool HasCharacter(char c) { return dynamic || Array.Exists(characterInfo, ci => ci.index == c); }
        public void RequestCharactersInTexture(string characters) { RequestCharactersInTexture(characters, fontSize, FontStyle.Normal); }
        public void RequestCharactersInTexture(string characters, int size) { RequestCharactersInTexture(characters, size, FontStyle.Normal); }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, fontSize, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            if (size <= 0) size = fontSize;
            int w = ch == ' ' ? size / 3 : ch > 0x2E80 ? size : size / 2;
            info = new CharacterInfo { index = ch, size = size, style = style, width = w, advance = w, glyphWidth = w, glyphHeight = size, minX = 0, maxX = w, minY = -size / 5, maxY = size - size / 5 };
            info.vert = new Rect(0, 0, w, -size);
            return dynamic || HasCharacter(ch);
        }
    }

    public static partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawIcon(Vector3 center, string name) { }
        public static void DrawIcon(Vector3 center, string name, bool allowScaling) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Vector3 scale) { }
    }

    public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }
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
        public Color startColor { get; set; } = Color.white;
        public float playbackSpeed { get; set; } = 1;
        public ParticleSystemScalingMode scalingMode { get; set; }
        public float time { get { return m_time; } set { m_time = value; } }
        public bool isPlaying { get { return m_playing && !m_paused; } }
        IEnumerable<ParticleSystem> Family(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (var p in Family(withChildren)) { if (!p.m_playing) p.m_time = 0; p.m_playing = true; p.m_paused = false; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (var p in Family(withChildren)) { p.m_playing = false; p.m_paused = false; p.m_time = 0; } }
        public void Stop(bool withChildren, ParticleSystemStopBehavior behavior) { Stop(withChildren); }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (var p in Family(withChildren)) if (p.m_playing) p.m_paused = true; }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren) { foreach (var p in Family(withChildren)) if (p.m_playing && (p.loop || p.m_time < p.startDelay + p.duration + p.startLifetime)) return true; return false; }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (var p in Family(withChildren)) { p.m_time = restart ? t : p.m_time + t; p.m_playing = true; p.m_paused = true; }
        }
        internal override void Activate()
        {
            bool first = !m_awoken;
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
    public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }

    public static partial class Handheld
    {
        /// <summary>The last movie asked for (there is no video output).</summary>
        public static string lastMovie { get; private set; }
        public static bool PlayFullScreenMovie(string path) { lastMovie = path; return true; }
        public static bool PlayFullScreenMovie(string path, Color bgColor) { lastMovie = path; return true; }
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { lastMovie = path; return true; }
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { lastMovie = path; return true; }
    }




    public static partial class AndroidJNI
    {
        public static int AttachCurrentThread() { return 0; }
    }

    // The Android bridge on a machine without Java: objects are made, calls do nothing and return the type's default.
    public partial class AndroidJavaObject : IDisposable
    {
        public string className { get; }
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return default(T); }
        public void CallStatic(string methodName, params object[] args) { }
        public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
        public T Get<T>(string fieldName) { return default(T); }
        public void Set<T>(string fieldName, T val) { }
        public T GetStatic<T>(string fieldName) { return default(T); }
        public void Dispose() { }
    }
    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
    public partial class AndroidJavaProxy
    {
        public readonly string javaInterface;
        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
        public virtual AndroidJavaObject Invoke(string methodName, object[] args) { return null; }
    }

}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

}

namespace UnityEditor
{
    // Only src's editor tools' using lines name this namespace; a type keeps it in the assembly.
    public static partial class EditorApplication { }
}

namespace UnityEditor.Animations
{
    public partial class AnimatorController : UnityEngine.RuntimeAnimatorController { }
}
