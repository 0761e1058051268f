// Stand-in for the Unity engine's Camera: a plain perspective/orthographic projection for point conversions; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        float[] m_cull = new float[32];
        public float fieldOfView { get; set; } = 60;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        /// <summary>
        /// Pixel sizes here always scale the viewport rect by the screen, even when targetTexture
        /// is set, while Unity measures a camera with a target texture against that texture.
        /// </summary>
        public Rect pixelRect { get { var r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); } set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); } }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        float m_aspect = -1;
        public float aspect { get { return m_aspect > 0 ? m_aspect : (pixelHeight > 0 ? pixelRect.width / pixelRect.height : 1); } set { m_aspect = value; } }
        public float depth { get; set; }
        public RenderTexture targetTexture { get; set; }
        public float[] layerCullDistances { get { return (float[])m_cull.Clone(); } set { m_cull = value == null ? new float[32] : (float[])value.Clone(); } }

        // The first enabled camera tagged MainCamera.
        public static Camera main
        {
            get
            {
                foreach (Camera c in Object.FindObjectsOfType(typeof(Camera))) if (c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        public static Camera current { get; internal set; }
        public static Camera[] allCameras { get { return Array.ConvertAll(Object.FindObjectsOfType(typeof(Camera)), o => (Camera)o); } }

        Vector2 HalfExtent(float dist)
        {
            float h = orthographic ? orthographicSize : dist * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
            return new Vector2(h * aspect, h);
        }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var c = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            var e = HalfExtent(c.z);
            if (e.x == 0 || e.y == 0) return new Vector3(0.5f, 0.5f, c.z);
            return new Vector3((c.x / e.x + 1) / 2, (c.y / e.y + 1) / 2, c.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            var e = HalfExtent(v.z);
            var c = new Vector3((v.x * 2 - 1) * e.x, (v.y * 2 - 1) * e.y, v.z);
            return transform.position + transform.rotation * c;
        }
        public Vector3 ViewportToScreenPoint(Vector3 v) { var r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
        public Vector3 ScreenToViewportPoint(Vector3 s) { var r = pixelRect; return new Vector3(r.width == 0 ? 0 : (s.x - r.x) / r.width, r.height == 0 ? 0 : (s.y - r.y) / r.height, s.z); }
        public Vector3 WorldToScreenPoint(Vector3 p) { return ViewportToScreenPoint(WorldToViewportPoint(p)); }
        public Vector3 ScreenToWorldPoint(Vector3 s) { return ViewportToWorldPoint(ScreenToViewportPoint(s)); }
    }
}
