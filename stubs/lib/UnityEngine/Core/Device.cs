// Stand-in for Unity's Screen, SystemInfo, Input (no device: the keys, buttons and mouse where the host puts them), LayerMask and settings classes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static Rect safeArea { get { return s_SafeArea ?? new Rect(0, 0, width, height); } set { s_SafeArea = value; } }
        static Rect? s_SafeArea;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceUniqueIdentifier { get { return "host-" + Environment.MachineName; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorFrequency { get { return 2000; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static bool supportsInstancing { get { return true; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsImageEffects { get { return true; } }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
    }

    public class Gyroscope
    {
        public bool enabled { get; set; }
        public Vector3 gravity { get { return new Vector3(0f, -1f, 0f); } }
    }

    // No input device: no touches; the keys and mouse buttons are those the host holds (SetKey,
    // SetMouseButton), each down or up on the first frame that runs after the host changed it, and the
    // raw movement axes follow the held letter keys; the
    // mouse rests where the host puts it (at first the origin), so a touch sent through UICamera can
    // say where it is, and the frame's typed text is what the host sets (a selected UIInput takes it).
    public static class Input
    {
        // A key or button as the host holds it, and the frame in which it went down or up.
        sealed class Held { public bool held; public int frame = -1; }
        static readonly Dictionary<KeyCode, Held> s_Keys = new Dictionary<KeyCode, Held>();
        static readonly Dictionary<int, Held> s_Buttons = new Dictionary<int, Held>();
        static readonly Gyroscope s_Gyro = new Gyroscope();
        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
        public static string inputString { get; set; } = "";
        public static string compositionString { get { return ""; } }
        public static Gyroscope gyro { get { return s_Gyro; } }
        public static void SetKey(KeyCode key, bool held) { Set(s_Keys, key, held); }
        public static void SetMouseButton(int button, bool held) { Set(s_Buttons, button, held); }
        public static bool GetKey(KeyCode key) { return Is(s_Keys, key, true, false); }
        public static bool GetKeyDown(KeyCode key) { return Is(s_Keys, key, true, true); }
        public static bool GetMouseButton(int button) { return Is(s_Buttons, button, true, false); }
        public static bool GetMouseButtonDown(int button) { return Is(s_Buttons, button, true, true); }
        public static bool GetMouseButtonUp(int button) { return Is(s_Buttons, button, false, true); }
        public static float GetAxis(string axisName) { return 0f; }
        // The default axes' letter keys: Horizontal A/D, Vertical S/W (opposite keys cancel); others rest.
        public static float GetAxisRaw(string axisName)
        {
            if (axisName == "Horizontal") return Axis(KeyCode.A, KeyCode.D);
            return axisName == "Vertical" ? Axis(KeyCode.S, KeyCode.W) : 0f;
        }
        static float Axis(KeyCode minus, KeyCode plus) { return (GetKey(plus) ? 1f : 0f) - (GetKey(minus) ? 1f : 0f); }

        static void Set<T>(Dictionary<T, Held> all, T id, bool held)
        {
            Held h;
            if (!all.TryGetValue(id, out h)) all[id] = h = new Held();
            if (h.held != held) { h.held = held; h.frame = Time.frameCount + 1; }
        }
        static bool Is<T>(Dictionary<T, Held> all, T id, bool held, bool thisFrame)
        {
            Held h;
            return all.TryGetValue(id, out h) && h.held == held && (!thisFrame || h.frame == Time.frameCount);
        }
    }

    public struct LayerMask
    {
        // Unity's built-in layers, then the project's own (its tag manager settings are not among the
        // scripts): the names the scripts use, "LayerN" at N, the others from 10 up.
        static readonly string[] s_Names =
        {
            "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "",
            "Layer8", "Layer9", "Ground", "AirWall", "Character", "DamageBox", "BearBox", "ColliderWithWall",
            "Hide", "StoryPlot", "Scene", "Animation", "PlayerName", "StoryScene", "Occlusion", "", "", "", "", "", "", "", "", "",
        };
        int m_Mask;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }
        public static int NameToLayer(string layerName) { return string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(s_Names, layerName); }
        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string n in layerNames) { int l = NameToLayer(n); if (l != -1) mask |= 1 << l; }
            return mask;
        }
    }

    public static class QualitySettings
    {
        static int s_Level = 2;
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static int shadowCascades { get; set; } = 1;
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static Material skybox { get; set; }
    }
}
