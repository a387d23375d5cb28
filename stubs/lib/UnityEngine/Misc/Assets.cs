// Stand-in for Unity's plain asset types: TextAsset, ScriptableObject, Sprite, Font, AnimationCurve.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes, string name) { m_Bytes = bytes; this.name = name; }
        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return m_Bytes; } }
        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject o = (ScriptableObject)Activator.CreateInstance(type, true);
            MethodInfoCall(o, "Awake");
            MethodInfoCall(o, "OnEnable");
            return o;
        }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        static void MethodInfoCall(object o, string name)
        {
            System.Reflection.MethodInfo m = o.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null) Messages.Call(o, m, null);
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0)); } }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            return new Sprite { texture = texture, rect = rect, pixelsPerUnit = pixelsPerUnit, name = texture ? texture.name : "" };
        }
    }

    public struct CharacterInfo
    {
        public int advance { get; set; }
    }

    // A font holds no glyph images: each character is given a plain box of the requested size.
    public sealed class Font : Object
    {
        readonly Dictionary<long, CharacterInfo> m_Chars = new Dictionary<long, CharacterInfo>();
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        public int fontSize { get; set; } = 16;
        static long Key(char c, int size, FontStyle style) { return ((long)c << 32) | ((long)size << 8) | (long)style; }
        public bool HasCharacter(char c) { return true; }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            if (size == 0) size = fontSize;
            foreach (char ch in characters ?? "")
            {
                long k = Key(ch, size, style);
                if (m_Chars.ContainsKey(k)) continue;
                int w = ch < 0x2E80 ? (size + 1) / 2 : size;
                m_Chars[k] = new CharacterInfo { advance = ch == ' ' ? size / 3 : w };
            }
        }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            if (size == 0) size = fontSize;
            return m_Chars.TryGetValue(Key(ch, size, style), out info);
        }
        public static Font CreateDynamicFontFromOSFont(string fontname, int size) { return new Font(fontname) { fontSize = size }; }
        // The font files in the system's font folders, by name.
        public static string[] GetOSInstalledFontNames()
        {
            SortedSet<string> names = new SortedSet<string>();
            foreach (string dir in new[] { "/usr/share/fonts", "/usr/local/share/fonts", "/Library/Fonts", "/System/Library/Fonts", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) })
                if (!string.IsNullOrEmpty(dir) && System.IO.Directory.Exists(dir))
                    foreach (string f in System.IO.Directory.GetFiles(dir, "*.*", System.IO.SearchOption.AllDirectories))
                        if (f.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".otf", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".ttc", StringComparison.OrdinalIgnoreCase))
                            names.Add(System.IO.Path.GetFileNameWithoutExtension(f));
            return new List<string>(names).ToArray();
        }
    }

    public enum WrapMode { Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }

    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public Keyframe(float time, float value) : this() { this.time = time; this.value = value; }
        public Keyframe(float time, float value, float inTangent, float outTangent) : this() { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
    }

    // Evaluated as cubic Hermite segments between keys, as Unity does.
    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> m_Keys = new List<Keyframe>();
        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { m_Keys = new List<Keyframe>(keys ?? new Keyframe[0]); m_Keys.Sort((a, b) => a.time.CompareTo(b.time)); }
        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;
        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            if (n == 1) return m_Keys[0].value;
            float t0 = m_Keys[0].time, t1 = m_Keys[n - 1].time, len = t1 - t0;
            if (time < t0 || time > t1)
            {
                WrapMode w = time < t0 ? preWrapMode : postWrapMode;
                if (w == WrapMode.Loop && len > 0) time = t0 + Mathf.Repeat(time - t0, len);
                else if (w == WrapMode.PingPong && len > 0) time = t0 + Mathf.PingPong(time - t0, len);
                else return time < t0 ? m_Keys[0].value : m_Keys[n - 1].value;
            }
            int i = 0;
            while (i < n - 2 && time > m_Keys[i + 1].time) i++;
            Keyframe a = m_Keys[i], b = m_Keys[i + 1];
            float dt = b.time - a.time;
            if (dt <= 0f) return b.value;
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
            float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
            return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * dt * a.outTangent + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * dt * b.inTangent;
        }
    }
}
