// Stand-in for the Unity engine's rendering types: they hold what is set (materials by property name, meshes, textures, renderers).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        public static Shader Find(string name)
        {
            if (name == null) return null;
            // Any name gives a shader in this stub, and the same object for the same name, unlike
            // Unity, which returns null for a shader it cannot find.
            if (!s_shaders.TryGetValue(name, out var s)) s_shaders[name] = s = new Shader { name = name };
            return s;
        }
        /// <summary>
        /// This is always true here, unlike Unity, where it depends on the graphics hardware.
        /// </summary>
        public bool isSupported { get { return true; } }
        public int renderQueue { get; set; } = 2000;
    }

    public partial class Material : Object
    {
        internal Dictionary<string, object> m_props = new Dictionary<string, object>();
        internal HashSet<string> m_keywords = new HashSet<string>();
        Shader m_shader;
        int m_queue = -1;
        public Material(Shader shader) { m_shader = shader; name = shader == null ? "" : shader.name; }
        public Material(Material source) { CopyPropertiesFromMaterial(source); m_shader = source.m_shader; m_queue = source.m_queue; name = source.name; }
        public Shader shader { get { return m_shader; } set { m_shader = value; } }
        public int renderQueue { get { return m_queue >= 0 ? m_queue : (m_shader != null ? m_shader.renderQueue : 2000); } set { m_queue = value; } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

        T Get<T>(string key, T def) { return m_props.TryGetValue(key, out var v) && v is T t ? t : def; }
        // A property is known once set, and the base colour and texture are always there.
        public bool HasProperty(string name) { return name == "_Color" || name == "_MainTex" || m_props.ContainsKey(name) || m_props.ContainsKey("st:" + name); }
        public void SetColor(string name, Color c) { m_props[name] = c; }
        public Color GetColor(string name) { return Get(name, name == "_Color" ? Color.white : new Color(0, 0, 0, 0)); }
        public void SetFloat(string name, float f) { m_props[name] = f; }
        public float GetFloat(string name) { return m_props.TryGetValue(name, out var v) ? (v is int i ? i : v is float f ? f : 0f) : 0f; }
        public void SetInt(string name, int v) { m_props[name] = (float)v; }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public void SetVector(string name, Vector4 v) { m_props[name] = v; }
        public Vector4 GetVector(string name) { return m_props.TryGetValue(name, out var v) ? (v is Color c ? (Vector4)c : v is Vector4 w ? w : Vector4.zero) : Vector4.zero; }
        public void SetTexture(string name, Texture t) { m_props[name] = t; }
        public Texture GetTexture(string name) { return Get<Texture>(name, null); }
        public void SetTextureOffset(string name, Vector2 o) { var st = GetST(name); m_props["st:" + name] = new Vector4(st.x, st.y, o.x, o.y); }
        public Vector2 GetTextureOffset(string name) { var st = GetST(name); return new Vector2(st.z, st.w); }
        Vector4 GetST(string name) { return Get("st:" + name, new Vector4(1, 1, 0, 0)); }
        public void CopyPropertiesFromMaterial(Material m) { m_props = new Dictionary<string, object>(m.m_props); m_keywords = new HashSet<string>(m.m_keywords); }
    }

    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, Default = 7, ARGBFloat = 11, R8 = 16 }
    public enum RenderTextureReadWrite { Default, Linear, sRGB }

    public partial class Texture : Object
    {
        internal int m_width, m_height;
        public virtual int width { get { return m_width; } set { m_width = value; } }
        public virtual int height { get { return m_height; } set { m_height = value; } }
        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height) { m_width = width; m_height = height; }
        // Reads the size from PNG or JPEG data; pixels are not decoded.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == (byte)'P')
            {
                m_width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
                return true;
            }
            if (data[0] == 0xFF && data[1] == 0xD8)
            {
                for (int i = 2; i + 8 < data.Length;)
                {
                    if (data[i] != 0xFF) { i++; continue; }
                    int marker = data[i + 1], len = (data[i + 2] << 8) | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC2) { m_height = (data[i + 5] << 8) | data[i + 6]; m_width = (data[i + 7] << 8) | data[i + 8]; return true; }
                    i += 2 + len;
                }
            }
            return false;
        }
        internal static Texture2D FromFile(string file, string name)
        {
            var t = new Texture2D(0, 0) { name = name };
            t.LoadImage(File.ReadAllBytes(file));
            return t;
        }
    }

    public partial class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_width = width; m_height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite rw = RenderTextureReadWrite.Default, int antiAliasing = 1)
        {
            // Every call makes a new texture in this stub, unlike Unity, which reuses released
            // textures from a pool.
            return new RenderTexture(width, height, depthBuffer, format) { antiAliasing = antiAliasing };
        }
        /// <summary>
        /// This does nothing here, unlike Unity, which returns the texture to the pool for later
        /// GetTemporary calls.
        /// </summary>
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public static partial class Graphics
    {
        /// <summary>
        /// Both Blit overloads do nothing in this stub, so dest is left unchanged, unlike Unity,
        /// which draws source into dest, through mat when given.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
    }

    public partial class Mesh : Object
    {
        Vector3[] m_vertices = new Vector3[0];
        public Vector3[] vertices { get { return (Vector3[])m_vertices.Clone(); } set { m_vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }
        public Color[] colors { get; set; } = new Color[0];
        public Bounds bounds { get; set; }
    }

    public partial class MeshFilter : Component
    {
        Mesh m_mesh; bool m_instanced;
        public Mesh sharedMesh { get { return m_mesh; } set { m_mesh = value; m_instanced = false; } }
        // Like the engine, reading mesh gives this filter its own copy of the shared mesh.
        public Mesh mesh
        {
            get
            {
                if (m_mesh != null && !m_instanced) { var m = Object.Instantiate(m_mesh); m.name = m_mesh.name + " Instance"; m_mesh = m; m_instanced = true; }
                else if (m_mesh == null) { m_mesh = new Mesh(); m_instanced = true; }
                return m_mesh;
            }
            set { m_mesh = value; m_instanced = true; }
        }
    }

    public partial class Renderer : Component
    {
        Material[] m_materials = new Material[0];
        bool m_instanced;
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public Material sharedMaterial { get { return m_materials.Length > 0 ? m_materials[0] : null; } set { if (m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; } }
        public Material[] sharedMaterials { get { return (Material[])m_materials.Clone(); } set { m_materials = value == null ? new Material[0] : (Material[])value.Clone(); m_instanced = false; } }
        // Like the engine, reading material(s) gives this renderer its own copies of the shared materials.
        public Material material
        {
            get { Instance(); return m_materials.Length > 0 ? m_materials[0] : null; }
            set { sharedMaterial = value; m_instanced = true; }
        }
        public Material[] materials { get { Instance(); return (Material[])m_materials.Clone(); } set { sharedMaterials = value; m_instanced = true; } }
        void Instance()
        {
            if (m_instanced) return;
            m_instanced = true;
            for (int i = 0; i < m_materials.Length; i++)
                if (m_materials[i] != null) m_materials[i] = new Material(m_materials[i]) { name = m_materials[i].name + " (Instance)" };
        }
    }

    public partial class MeshRenderer : Renderer { }
    public partial class SkinnedMeshRenderer : Renderer
    {
    }

    public partial class TrailRenderer : Renderer
    {
        public float startWidth { get; set; } = 1;
        public float endWidth { get; set; } = 1;
    }
}
