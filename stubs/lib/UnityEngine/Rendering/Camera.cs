// Stand-in for Unity's Camera: holds its settings and does the projection maths; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        public static CameraCallback onPreCull, onPreRender, onPostRender;
        internal static readonly List<Camera> s_Cameras = new List<Camera>();

        Matrix4x4? m_Projection, m_WorldToCamera;
        Rect m_Rect = new Rect(0, 0, 1, 1);

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public RenderTexture activeTexture { get { return targetTexture; } }
        public bool allowHDR { get; set; } = true;
        public bool allowMSAA { get; set; } = true;
        public bool allowDynamicResolution { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public Rect rect { get { return m_Rect; } set { m_Rect = value; } }
        public Rect pixelRect
        {
            get { return new Rect(m_Rect.x * ScreenWidth, m_Rect.y * ScreenHeight, m_Rect.width * ScreenWidth, m_Rect.height * ScreenHeight); }
            set { m_Rect = new Rect(value.x / ScreenWidth, value.y / ScreenHeight, value.width / ScreenWidth, value.height / ScreenHeight); }
        }
        int ScreenWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        int ScreenHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        public float aspect { get { return m_Aspect > 0 ? m_Aspect : pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; } set { m_Aspect = value; } }
        float m_Aspect;

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_Projection.HasValue) return m_Projection.Value;
                if (orthographic) return Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane);
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
            set { m_Projection = value; }
        }
        // View space looks down -z, as in Unity.
        public Matrix4x4 worldToCameraMatrix
        {
            get { return m_WorldToCamera ?? Matrix4x4.Scale(new Vector3(1, 1, -1)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
            set { m_WorldToCamera = value; }
        }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 v = worldToCameraMatrix.MultiplyPoint3x4(position);
            Vector4 clip = projectionMatrix * new Vector4(v.x, v.y, v.z, 1f);
            float w = clip.w == 0 ? 1f : clip.w;
            return new Vector3((clip.x / w + 1f) * 0.5f, (clip.y / w + 1f) * 0.5f, -v.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float x = position.x * 2f - 1f, y = position.y * 2f - 1f, d = position.z;
            Vector3 view;
            if (orthographic) view = new Vector3(x * orthographicSize * aspect, y * orthographicSize, -d);
            else
            {
                float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
                view = new Vector3(x * t * aspect * d, y * t * d, -d);
            }
            return cameraToWorldMatrix.MultiplyPoint3x4(view);
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.width == 0 ? 0 : (position.x - r.x) / r.width, r.height == 0 ? 0 : (position.y - r.y) / r.height, position.z);
        }
        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
            return new Ray(near, far - near);
        }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        // Rendering runs the camera's callbacks; no pixels are produced.
        public void Render()
        {
            onPreCull?.Invoke(this);
            onPreRender?.Invoke(this);
            onPostRender?.Invoke(this);
        }

        // Every camera that exists; those enabled on an active object count, even while a script of
        // the same hierarchy wakes before the camera's object has been walked (as in Unity).
        internal override void OnAttached() { s_Cameras.Add(this); }
        internal override void OnDestroyed() { s_Cameras.Remove(this); }

        // The first enabled camera tagged "MainCamera".
        public static Camera main
        {
            get { foreach (Camera c in s_Cameras) if (c && c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c; return null; }
        }
        // Nothing is drawn here, so no camera is ever the one rendering.
        public static Camera current { get { return null; } }
        public static Camera[] allCameras { get { return s_Cameras.FindAll(c => c && c.isActiveAndEnabled).ToArray(); } }
    }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float bounceIntensity { get; set; } = 1f;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public Rendering.LightShadowResolution shadowResolution { get; set; } = Rendering.LightShadowResolution.FromQualitySettings;
        public int cullingMask { get; set; } = -1;
        public LightRenderMode renderMode { get; set; }
    }

    public sealed class Projector : Behaviour { }

    public sealed class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
    }
    public sealed class LightmapSettings : Object
    {
        /// <summary>
        /// Starts empty and changes only when code assigns it, unlike Unity, where it holds the
        /// baked lightmaps of the loaded scenes.
        /// </summary>
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
    }

    // Drawing calls: nothing is drawn.
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Vector2 scale, Vector2 offset) { }
        public static void CopyTexture(Texture src, Texture dst) { }
    }

    public static class GL
    {
        // OpenGL conventions: the projection needs no adjustment.
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
    }
}

namespace UnityEngine.Rendering
{
    public enum LightShadowResolution { FromQualitySettings = -1, Low = 0, Medium = 1, High = 2 }
    public enum IndexFormat { UInt16 = 0, UInt32 = 1 }
}
