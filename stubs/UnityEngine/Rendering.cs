// Stand-in for the Unity engine's rendering types: they hold what is set (materials by property name, meshes, textures, renderers).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        static readonly List<string> s_names = new List<string>();
        internal static readonly Dictionary<string, object> s_globals = new Dictionary<string, object>();
        public static Shader Find(string name)
        {
            if (name == null) return null;
            if (!s_shaders.TryGetValue(name, out var s)) s_shaders[name] = s = new Shader { name = name };
            return s;
        }
        public bool isSupported { get { return true; } }
        public int renderQueue { get; set; } = 2000;
        public int maximumLOD { get; set; } = -1;
        public static int globalMaximumLOD { get; set; } = -1;
        public static int PropertyToID(string name)
        {
            if (!s_ids.TryGetValue(name, out var id)) { id = s_names.Count + 1; s_ids[name] = id; s_names.Add(name); }
            return id;
        }
        internal static string NameOf(int id) { return id > 0 && id <= s_names.Count ? s_names[id - 1] : "#" + id; }
        public static void SetGlobalColor(string name, Color c) { s_globals[name] = c; }
        public static void SetGlobalFloat(string name, float f) { s_globals[name] = f; }
        public static void SetGlobalVector(string name, Vector4 v) { s_globals[name] = v; }
        public static void SetGlobalTexture(string name, Texture t) { s_globals[name] = t; }
        public static void SetGlobalMatrix(string name, Matrix4x4 m) { s_globals[name] = m; }
        public static void EnableKeyword(string k) { s_globals["kw:" + k] = true; }
        public static void DisableKeyword(string k) { s_globals.Remove("kw:" + k); }
        public static void WarmupAllShaders() { }
    }

    public partial class Material : Object
    {
        internal Dictionary<string, object> m_props = new Dictionary<string, object>();
        internal HashSet<string> m_keywords = new HashSet<string>();
        Shader m_shader;
        int m_queue = -1;
        public Material(Shader shader) { m_shader = shader; name = shader == null ? "" : shader.name; }
        public Material(Material source) { CopyPropertiesFromMaterial(source); m_shader = source.m_shader; m_queue = source.m_queue; name = source.name; }
        public Material(string contents) { m_shader = Shader.Find(contents); }
        public Shader shader { get { return m_shader; } set { m_shader = value; } }
        public int renderQueue { get { return m_queue >= 0 ? m_queue : (m_shader != null ? m_shader.renderQueue : 2000); } set { m_queue = value; } }
        public int passCount { get { return 1; } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public string[] shaderKeywords { get { return new List<string>(m_keywords).ToArray(); } set { m_keywords = new HashSet<string>(value ?? new string[0]); } }
        public void EnableKeyword(string k) { m_keywords.Add(k); }
        public void DisableKeyword(string k) { m_keywords.Remove(k); }
        public bool IsKeywordEnabled(string k) { return m_keywords.Contains(k); }

        T Get<T>(string key, T def) { return m_props.TryGetValue(key, out var v) && v is T t ? t : def; }
        // A property is known once set, and the base colour and texture are always there.
        public bool HasProperty(string name) { return name == "_Color" || name == "_MainTex" || m_props.ContainsKey(name) || m_props.ContainsKey("st:" + name); }
        public bool HasProperty(int id) { return HasProperty(Shader.NameOf(id)); }
        public void SetColor(string name, Color c) { m_props[name] = c; }
        public void SetColor(int id, Color c) { SetColor(Shader.NameOf(id), c); }
        public Color GetColor(string name) { return Get(name, name == "_Color" ? Color.white : new Color(0, 0, 0, 0)); }
        public Color GetColor(int id) { return GetColor(Shader.NameOf(id)); }
        public void SetFloat(string name, float f) { m_props[name] = f; }
        public void SetFloat(int id, float f) { SetFloat(Shader.NameOf(id), f); }
        public float GetFloat(string name) { return m_props.TryGetValue(name, out var v) ? (v is int i ? i : v is float f ? f : 0f) : 0f; }
        public float GetFloat(int id) { return GetFloat(Shader.NameOf(id)); }
        public void SetInt(string name, int v) { m_props[name] = (float)v; }
        public void SetInt(int id, int v) { SetInt(Shader.NameOf(id), v); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public void SetVector(string name, Vector4 v) { m_props[name] = v; }
        public void SetVector(int id, Vector4 v) { SetVector(Shader.NameOf(id), v); }
        public Vector4 GetVector(string name) { return m_props.TryGetValue(name, out var v) ? (v is Color c ? (Vector4)c : v is Vector4 w ? w : Vector4.zero) : Vector4.zero; }
        public Vector4 GetVector(int id) { return GetVector(Shader.NameOf(id)); }
        public void SetMatrix(string name, Matrix4x4 m) { m_props[name] = m; }
        public Matrix4x4 GetMatrix(string name) { return Get(name, Matrix4x4.identity); }
        public void SetTexture(string name, Texture t) { m_props[name] = t; }
        public void SetTexture(int id, Texture t) { SetTexture(Shader.NameOf(id), t); }
        public Texture GetTexture(string name) { return Get<Texture>(name, null); }
        public Texture GetTexture(int id) { return GetTexture(Shader.NameOf(id)); }
        public void SetTextureOffset(string name, Vector2 o) { var st = GetST(name); m_props["st:" + name] = new Vector4(st.x, st.y, o.x, o.y); }
        public Vector2 GetTextureOffset(string name) { var st = GetST(name); return new Vector2(st.z, st.w); }
        public void SetTextureScale(string name, Vector2 s) { var st = GetST(name); m_props["st:" + name] = new Vector4(s.x, s.y, st.z, st.w); }
        public Vector2 GetTextureScale(string name) { var st = GetST(name); return new Vector2(st.x, st.y); }
        Vector4 GetST(string name) { return Get("st:" + name, new Vector4(1, 1, 0, 0)); }
        public void CopyPropertiesFromMaterial(Material m) { m_props = new Dictionary<string, object>(m.m_props); m_keywords = new HashSet<string>(m.m_keywords); }
        public void Lerp(Material a, Material b, float t)
        {
            foreach (var kv in a.m_props)
                if (kv.Value is Color ca && b.m_props.TryGetValue(kv.Key, out var vb) && vb is Color cb) m_props[kv.Key] = Color.Lerp(ca, cb, t);
                else if (kv.Value is float fa && b.m_props.TryGetValue(kv.Key, out var fb) && fb is float f2) m_props[kv.Key] = Mathf.Lerp(fa, f2, t);
        }
        public bool SetPass(int pass) { return true; }
    }

    public sealed partial class MaterialPropertyBlock
    {
        internal readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        public void SetColor(string name, Color c) { m_props[name] = c; }
        public void SetFloat(string name, float f) { m_props[name] = f; }
        public void SetVector(string name, Vector4 v) { m_props[name] = v; }
        public void SetTexture(string name, Texture t) { m_props[name] = t; }
        public void SetColor(int id, Color c) { SetColor(Shader.NameOf(id), c); }
        public void SetFloat(int id, float f) { SetFloat(Shader.NameOf(id), f); }
        public Color GetColor(string name) { return m_props.TryGetValue(name, out var v) && v is Color c ? c : default(Color); }
        public float GetFloat(string name) { return m_props.TryGetValue(name, out var v) && v is float f ? f : 0; }
        public void Clear() { m_props.Clear(); }
        public bool isEmpty { get { return m_props.Count == 0; } }
    }

    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, ETC_RGB4 = 34, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC2_RGBA8 = 47 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, Default = 7, ARGBFloat = 11, R8 = 16 }
    public enum RenderTextureReadWrite { Default, Linear, sRGB }

    public partial class Texture : Object
    {
        internal int m_width, m_height;
        public virtual int width { get { return m_width; } set { m_width = value; } }
        public virtual int height { get { return m_height; } set { m_height = value; } }
        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public Vector2 texelSize { get { return new Vector2(m_width == 0 ? 0 : 1f / m_width, m_height == 0 ? 0 : 1f / m_height); } }
        public IntPtr GetNativeTexturePtr() { return IntPtr.Zero; }
    }

    public partial class Texture2D : Texture
    {
        Color[] m_pixels;
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public int mipmapCount { get { return 1; } }
        public Texture2D(int width, int height) { m_width = width; m_height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { this.format = format; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height) { this.format = format; }
        public static Texture2D whiteTexture { get { var t = new Texture2D(4, 4); t.SetPixels(Fill(16, Color.white)); return t; } }
        public static Texture2D blackTexture { get { var t = new Texture2D(4, 4); t.SetPixels(Fill(16, Color.black)); return t; } }
        static Color[] Fill(int n, Color c) { var a = new Color[n]; for (int i = 0; i < n; i++) a[i] = c; return a; }
        Color[] Pixels() { return m_pixels ?? (m_pixels = new Color[Math.Max(0, m_width * m_height)]); }
        public Color GetPixel(int x, int y) { var p = Pixels(); if (p.Length == 0) return default(Color); x = Mathf.Clamp(x, 0, m_width - 1); y = Mathf.Clamp(y, 0, m_height - 1); return p[y * m_width + x]; }
        public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * m_width), (int)(v * m_height)); }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < m_width && y < m_height) Pixels()[y * m_width + x] = c; }
        public Color[] GetPixels() { return (Color[])Pixels().Clone(); }
        public void SetPixels(Color[] colors) { m_pixels = (Color[])colors.Clone(); }
        public Color32[] GetPixels32() { return Array.ConvertAll(Pixels(), c => (Color32)c); }
        public void SetPixels32(Color32[] colors) { m_pixels = Array.ConvertAll(colors, c => (Color)c); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int w, int h) { m_width = w; m_height = h; m_pixels = null; return true; }
        public bool Resize(int w, int h, TextureFormat f, bool mip) { format = f; return Resize(w, h); }
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        public byte[] GetRawTextureData() { return new byte[0]; }
        public void LoadRawTextureData(byte[] data) { }
        // Reads the size from PNG or JPEG data; pixels are not decoded.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == (byte)'P')
            {
                m_width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
                m_pixels = null; return true;
            }
            if (data[0] == 0xFF && data[1] == 0xD8)
            {
                for (int i = 2; i + 8 < data.Length;)
                {
                    if (data[i] != 0xFF) { i++; continue; }
                    int marker = data[i + 1], len = (data[i + 2] << 8) | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC2) { m_height = (data[i + 5] << 8) | data[i + 6]; m_width = (data[i + 7] << 8) | data[i + 8]; m_pixels = null; return true; }
                    i += 2 + len;
                }
            }
            return false;
        }
        public bool LoadImage(byte[] data, bool markNonReadable) { return LoadImage(data); }
        public byte[] EncodeToPNG() { return new byte[0]; }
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
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite rw) : this(width, height, depth, format) { }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public bool useMipMap { get; set; }
        public int antiAliasing { get; set; } = 1;
        public static RenderTexture active { get; set; }
        bool m_created;
        public bool Create() { m_created = true; return true; }
        public void Release() { m_created = false; }
        public bool IsCreated() { return m_created; }
        public void DiscardContents() { }
        public void MarkRestoreExpected() { }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite rw = RenderTextureReadWrite.Default, int antiAliasing = 1)
        {
            return new RenderTexture(width, height, depthBuffer, format) { antiAliasing = antiAliasing };
        }
        public static void ReleaseTemporary(RenderTexture temp) { if (temp != null) temp.m_created = false; }
    }

    public static partial class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void Blit(Texture source, Material mat, int pass) { }
        public static void DrawTexture(Rect screenRect, Texture texture) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Material mat) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
    }

    public partial class Mesh : Object
    {
        Vector3[] m_vertices = new Vector3[0];
        int[] m_triangles = new int[0];
        public Vector3[] vertices { get { return (Vector3[])m_vertices.Clone(); } set { m_vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }
        public int[] triangles { get { return (int[])m_triangles.Clone(); } set { m_triangles = value == null ? new int[0] : (int[])value.Clone(); } }
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get { return Array.ConvertAll(colors, c => (Color32)c); } set { colors = Array.ConvertAll(value, c => (Color)c); } }
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
        public int vertexCount { get { return m_vertices.Length; } }
        public int subMeshCount { get; set; } = 1;
        public Bounds bounds { get; set; }
        public bool isReadable { get { return true; } }
        public void Clear() { Clear(true); }
        public void Clear(bool keepVertexLayout) { m_vertices = new Vector3[0]; m_triangles = new int[0]; normals = new Vector3[0]; uv = new Vector2[0]; uv2 = new Vector2[0]; colors = new Color[0]; }
        public void RecalculateBounds()
        {
            if (m_vertices.Length == 0) { bounds = new Bounds(); return; }
            var b = new Bounds(m_vertices[0], Vector3.zero);
            foreach (var v in m_vertices) b.Encapsulate(v);
            bounds = b;
        }
        public void RecalculateNormals()
        {
            var n = new Vector3[m_vertices.Length];
            for (int i = 0; i + 2 < m_triangles.Length; i += 3)
            {
                int a = m_triangles[i], b = m_triangles[i + 1], c = m_triangles[i + 2];
                var f = Vector3.Cross(m_vertices[b] - m_vertices[a], m_vertices[c] - m_vertices[a]);
                n[a] += f; n[b] += f; n[c] += f;
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            normals = n;
        }
        public void SetTriangles(int[] t, int submesh) { triangles = t; }
        public int[] GetTriangles(int submesh) { return triangles; }
        public void SetVertices(List<Vector3> v) { vertices = v.ToArray(); }
        public void SetColors(List<Color> c) { colors = c.ToArray(); }
        public void SetUVs(int channel, List<Vector2> uvs) { if (channel == 0) uv = uvs.ToArray(); else uv2 = uvs.ToArray(); }
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLongerReadable) { }
    }

    public partial struct BoneWeight { public int boneIndex0, boneIndex1, boneIndex2, boneIndex3; public float weight0, weight1, weight2, weight3; }

    public partial class MeshFilter : Component
    {
        Mesh m_mesh; bool m_instanced;
        public Mesh sharedMesh { get { return m_mesh; } set { m_mesh = value; m_instanced = false; } }
        // Like the engine, reading mesh gives this filter its own copy of the shared mesh.
        public Mesh mesh
        {
            get
            {
                if (m_mesh != null && !m_instanced) { var m = (Mesh)Object.Instantiate(m_mesh); m.name = m_mesh.name + " Instance"; m_mesh = m; m_instanced = true; }
                else if (m_mesh == null) { m_mesh = new Mesh(); m_instanced = true; }
                return m_mesh;
            }
            set { m_mesh = value; m_instanced = true; }
        }
    }

    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }

    public partial class Renderer : Component
    {
        Material[] m_materials = new Material[0];
        bool m_instanced;
        MaterialPropertyBlock m_block;
        public bool enabled { get; set; } = true;
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool receiveShadows { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool castShadows { get { return shadowCastingMode != ShadowCastingMode.Off; } set { shadowCastingMode = value ? ShadowCastingMode.On : ShadowCastingMode.Off; } }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1, 1, 0, 0);
        public bool useLightProbes { get; set; }
        public Bounds bounds
        {
            get
            {
                var mf = GetComponent<MeshFilter>();
                var local = mf != null && mf.sharedMesh != null ? mf.sharedMesh.bounds : new Bounds(Vector3.zero, Vector3.zero);
                return Physics.WorldBounds(transform, local);
            }
        }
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
        public void GetPropertyBlock(MaterialPropertyBlock dest) { dest.m_props.Clear(); if (m_block != null) foreach (var kv in m_block.m_props) dest.m_props[kv.Key] = kv.Value; }
        public void SetPropertyBlock(MaterialPropertyBlock block) { m_block = new MaterialPropertyBlock(); if (block != null) foreach (var kv in block.m_props) m_block.m_props[kv.Key] = kv.Value; }
    }

    public partial class MeshRenderer : Renderer { }
    public enum SkinQuality { Auto, Bone1, Bone2, Bone4 }
    public partial class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }
        public void BakeMesh(Mesh mesh) { if (sharedMesh != null) { mesh.vertices = sharedMesh.vertices; mesh.triangles = sharedMesh.triangles; } }
        public float GetBlendShapeWeight(int index) { return m_weights.TryGetValue(index, out var w) ? w : 0; }
        public void SetBlendShapeWeight(int index, float value) { m_weights[index] = value; }
        Dictionary<int, float> m_weights = new Dictionary<int, float>();
    }

    public partial class LineRenderer : Renderer
    {
        Vector3[] m_positions = new Vector3[0];
        public bool useWorldSpace { get; set; } = true;
        public float startWidth { get; set; } = 1;
        public float endWidth { get; set; } = 1;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public int positionCount { get { return m_positions.Length; } set { Array.Resize(ref m_positions, value); } }
        public int numPositions { get { return positionCount; } set { positionCount = value; } }
        public void SetVertexCount(int count) { positionCount = count; }
        public void SetPosition(int index, Vector3 p) { m_positions[index] = p; }
        public Vector3 GetPosition(int index) { return m_positions[index]; }
        public void SetPositions(Vector3[] ps) { m_positions = (Vector3[])ps.Clone(); }
        public int GetPositions(Vector3[] ps) { Array.Copy(m_positions, ps, Math.Min(ps.Length, m_positions.Length)); return m_positions.Length; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }

    public partial class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5;
        public float startWidth { get; set; } = 1;
        public float endWidth { get; set; } = 1;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool autodestruct { get; set; }
        public float minVertexDistance { get; set; } = 0.1f;
        public void Clear() { }
    }
}
