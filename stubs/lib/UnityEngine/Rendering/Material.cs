// Stand-in for Unity's Shader, Material and MaterialPropertyBlock: they hold their properties; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Found = new Dictionary<string, Shader>();
        static readonly List<string> s_Names = new List<string>();
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        internal static readonly Properties s_Globals = new Properties();

        public int renderQueue { get; internal set; } = 2000;
        /// <summary>
        /// Every shader reports supported here, unlike Unity, which asks the graphics hardware.
        /// </summary>
        public bool isSupported { get { return true; } }

        // Shaders are not shipped: a blank shader stands in for each name asked for.
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Shader s;
            // Unity gives null for a name that matches no shader. Here any non-empty name yields a
            // shader. A cached one that has been destroyed is replaced with a new blank shader.
            if (!s_Found.TryGetValue(name, out s) || !s) s_Found[name] = s = new Shader { name = name };
            return s;
        }
        public static int PropertyToID(string name)
        {
            int id;
            if (!s_Ids.TryGetValue(name, out id)) { id = s_Names.Count; s_Names.Add(name); s_Ids[name] = id; }
            return id;
        }
        internal static string NameOf(int id) { return id >= 0 && id < s_Names.Count ? s_Names[id] : "#" + id; }

        public static void SetGlobalFloat(string name, float value) { s_Globals.Set(name, value); }
        public static void SetGlobalColor(string name, Color value) { s_Globals.Set(name, value); }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals.Set(name, value); }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { s_Globals.Set(name, value); }
        public static void SetGlobalTexture(string name, Texture value) { s_Globals.Set(name, value); }
    }

    // Named shader property values.
    internal class Properties
    {
        internal Dictionary<string, object> m_Values = new Dictionary<string, object>();
        public void Set(string name, object value) { m_Values[name] = value; }
        public T Get<T>(string name, T def) { object v; return m_Values.TryGetValue(name, out v) && v is T ? (T)v : def; }
        public Properties Copy() { return new Properties { m_Values = new Dictionary<string, object>(m_Values) }; }
    }

    public class Material : Object
    {
        internal Properties m_Props = new Properties();
        HashSet<string> m_Keywords = new HashSet<string>();
        Dictionary<string, string> m_Tags = new Dictionary<string, string>();
        Shader m_Shader;
        int m_RenderQueue = -1;

        public Material(Shader shader) { m_Shader = shader; name = ""; }
        public Material(Material source)
        {
            m_Shader = source.m_Shader;
            CopyPropertiesFromMaterial(source);
            name = source.name;
        }
        internal override Object CloneAsset()
        {
            Material m = (Material)base.CloneAsset();
            m.m_Props = m_Props.Copy();
            m.m_Keywords = new HashSet<string>(m_Keywords);
            m.m_Tags = new Dictionary<string, string>(m_Tags);
            return m;
        }

        public Shader shader { get { return m_Shader; } set { m_Shader = value; } }
        public int renderQueue { get { return m_RenderQueue >= 0 ? m_RenderQueue : m_Shader != null ? m_Shader.renderQueue : 2000; } set { m_RenderQueue = value; } }
        public bool enableInstancing { get; set; }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        // A blank shader has every property the code asks about.
        public bool HasProperty(string name) { return !string.IsNullOrEmpty(name) && m_Shader != null; }
        public bool HasProperty(int nameID) { return HasProperty(Shader.NameOf(nameID)); }
        public void SetFloat(string name, float value) { m_Props.Set(name, value); }
        public void SetFloat(int nameID, float value) { m_Props.Set(Shader.NameOf(nameID), value); }
        public float GetFloat(string name) { return m_Props.Get(name, 0f); }
        public float GetFloat(int nameID) { return GetFloat(Shader.NameOf(nameID)); }
        public void SetColor(string name, Color value) { m_Props.Set(name, value); }
        public void SetColor(int nameID, Color value) { m_Props.Set(Shader.NameOf(nameID), value); }
        public Color GetColor(string name) { return m_Props.Get(name, Color.white); }
        public Color GetColor(int nameID) { return GetColor(Shader.NameOf(nameID)); }
        public void SetVector(string name, Vector4 value) { m_Props.Set(name, value); }
        public void SetVector(int nameID, Vector4 value) { m_Props.Set(Shader.NameOf(nameID), value); }
        public void SetMatrix(string name, Matrix4x4 value) { m_Props.Set(name, value); }
        public void SetTexture(string name, Texture value) { m_Props.Set(name, value); }
        public void SetTexture(int nameID, Texture value) { m_Props.Set(Shader.NameOf(nameID), value); }
        public Texture GetTexture(string name) { return m_Props.Get<Texture>(name, null); }
        public Texture GetTexture(int nameID) { return GetTexture(Shader.NameOf(nameID)); }
        public void SetVectorArray(string name, Vector4[] values) { m_Props.Set(name, values); }
        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
        public void CopyPropertiesFromMaterial(Material mat)
        {
            m_Props = mat.m_Props.Copy();
            m_Keywords = new HashSet<string>(mat.m_Keywords);
            m_RenderQueue = mat.m_RenderQueue;
        }
    }

    public sealed class MaterialPropertyBlock
    {
        internal Properties m_Props = new Properties();
        public void Clear() { m_Props.m_Values.Clear(); }
        public void SetFloat(int nameID, float value) { m_Props.Set(Shader.NameOf(nameID), value); }
        public void SetColor(int nameID, Color value) { m_Props.Set(Shader.NameOf(nameID), value); }
        public float GetFloat(int nameID) { return m_Props.Get(Shader.NameOf(nameID), 0f); }
        public Color GetColor(int nameID) { return m_Props.Get(Shader.NameOf(nameID), new Color(0, 0, 0, 0)); }
    }
}
