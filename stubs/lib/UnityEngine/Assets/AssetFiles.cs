// Stand-in for Unity's asset loading: reads the assets of a stand-in bundle (or Resources folder) by file kind.
//
// Bundle format: a bundle file is a zip of its assets, each entry named by its path.
//   *.prefab  a view, read into a prefab GameObject (format below);
//   <scene>.unity  a scene of a scene bundle, a view whose root loading the scene builds (AssetBundle.BuildScene);
//   art, by extension: .png .jpg .tga -> Texture2D (size from the image header), .mat -> Material,
//     .shader -> Shader, .anim -> AnimationClip, .controller -> RuntimeAnimatorController,
//     .wav .ogg .mp3 -> AudioClip, .ttf .otf .fontsettings -> Font, .mesh .fbx .obj -> Mesh, .asset -> a
//     ScriptableObject of the asked type: blank placeholders named after the entry;
//   anything else (.txt .bytes .json .xml .lua ...) -> TextAsset of the bytes.
//   An .asset, .controller or .anim entry holding text "Type member=value ..." is that object with
//   those values (view values below), e.g. an AnimationData's controllers or a controller's clips.
//   Asked for as another type (LoadAsset<T>), an entry gives a blank placeholder of T of that name.
// View format, one line each ('#' starts a comment line):
//   path [key=value ...]          an object, by its path from the root, parents before children;
//                                 keys: active=0|1 layer=name|number tag=name pos=(x,y,z) rot=(x,y,z) scale=(x,y,z)
//     Type [member=value ...]     indented: a component of the object above; members are set by name
//                                 (field, else property) with the inspector values the code looks up.
//   Values: numbers, true/false, enum names, "quoted text", (x,y[,z[,w]]) vectors and colours, #RRGGBB[AA],
//   @path (an object of the view) or @path:Type (its component), $name (an asset of the member's type from
//   the same bundle), [a|b|...] arrays and lists, {field=value ...} a [Serializable] class, null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal static class AssetFiles
    {
        internal static Object Read(string key, byte[] data, Type type, Func<string, (string key, byte[] data)> sibling)
        {
            string ext = Path.GetExtension(key).ToLowerInvariant(), name = Path.GetFileNameWithoutExtension(key);
            // Any entry asked for as TextAsset gives its raw bytes, even a .png or .prefab, where
            // Unity returns null for an asset of another type.
            if (type == typeof(TextAsset) || (type == typeof(Object) && Natural(ext) == typeof(TextAsset))) return new TextAsset(data, name);
            if (ext == ".prefab" && (type.IsAssignableFrom(typeof(GameObject)) || typeof(Component).IsAssignableFrom(type)))
            {
                GameObject root = View.Build(name, Encoding.UTF8.GetString(data), sibling);
                return type.IsAssignableFrom(typeof(GameObject)) ? (Object)root : root.GetComponent(type);
            }
            if (data.Length > 0 && (ext == ".asset" || ext == ".controller" || ext == ".anim")) return Described(name, Encoding.UTF8.GetString(data), sibling);
            Type natural = Natural(ext);
            // An entry asked for as a type its extension doesn't give still yields a blank
            // placeholder of the asked type (or null where Placeholder can't make one), where
            // Unity returns null; art is never decoded, so materials, clips, meshes and fonts come
            // back empty, and only a Texture2D is handed the bytes.
            Object o = Placeholder(type.IsAssignableFrom(natural) ? natural : type, name);
            if (o is Texture2D) ((Texture2D)o).LoadImage(data);
            return o;
        }

        static Type Natural(string ext)
        {
            switch (ext)
            {
                case ".prefab": return typeof(GameObject);
                case ".png": case ".jpg": case ".jpeg": case ".tga": return typeof(Texture2D);
                case ".mat": return typeof(Material);
                case ".shader": return typeof(Shader);
                case ".anim": return typeof(AnimationClip);
                case ".controller": return typeof(RuntimeAnimatorController);
                case ".overridecontroller": return typeof(AnimatorOverrideController);
                case ".wav": case ".ogg": case ".mp3": return typeof(AudioClip);
                case ".ttf": case ".otf": case ".fontsettings": return typeof(Font);
                case ".mesh": case ".fbx": case ".obj": return typeof(Mesh);
                case ".asset": return typeof(ScriptableObject);
                default: return typeof(TextAsset);
            }
        }

        // An .asset, .controller or .anim entry with text: "Type member=value ..." (view values), e.g.
        // "AnimationData animatorControllers=[$Hero.controller]", "RuntimeAnimatorController
        // animationClips=[$Stand.anim]", "AnimationClip length=0.8 isLooping=true".
        static Object Described(string name, string text, Func<string, (string key, byte[] data)> sibling)
        {
            StringBuilder b = new StringBuilder();
            foreach (string line in text.Replace("\r", "").Split('\n')) if (!line.TrimStart().StartsWith("#")) b.Append(line).Append(' ');
            List<string> tok = View.Split(b.ToString());
            Type t = View.Resolve(tok[0], typeof(Object));
            Object o = typeof(ScriptableObject).IsAssignableFrom(t) ? ScriptableObject.CreateInstance(t) : (Object)Activator.CreateInstance(t, true);
            o.name = name;
            foreach (KeyValuePair<string, string> kv in View.Pairs(tok)) View.Set(o, kv.Key, kv.Value, null, sibling, name);
            return o;
        }

        // A blank object of the asked type, named after the asset.
        internal static Object Placeholder(Type t, string name)
        {
            Object o;
            if (t == typeof(Object) || t == typeof(Texture) || t == typeof(Texture2D)) o = new Texture2D(4, 4);
            else if (t == typeof(Shader)) return Shader.Find(name);
            else if (t == typeof(Material)) o = new Material(Shader.Find("Standard"));
            else if (t == typeof(Sprite)) o = Sprite.Create(new Texture2D(4, 4) { name = name }, new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f));
            else if (t == typeof(AudioClip)) o = AudioClip.Create(name, 0, 1, 44100, false);
            else if (t == typeof(TextAsset)) o = new TextAsset("");
            else if (t == typeof(RenderTexture)) o = new RenderTexture(4, 4, 0);
            else if (t == typeof(GameObject)) o = View.Build(name, name, null);
            else if (typeof(Component).IsAssignableFrom(t)) return View.Build(name, name + "\n  " + t.FullName, null).GetComponent(t);
            else if (typeof(ScriptableObject).IsAssignableFrom(t)) o = ScriptableObject.CreateInstance(t.IsAbstract ? typeof(ScriptableObject) : t);
            else if (t.IsAbstract || !typeof(Object).IsAssignableFrom(t) || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            else o = (Object)Activator.CreateInstance(t, true);
            o.name = name;
            return o;
        }
    }

    // Builds a prefab from the view text: objects stay out of any scene, and their scripts never run.
    internal static class View
    {
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        class Comp { public Component c; public List<KeyValuePair<string, string>> values; }

        internal static GameObject Build(string assetName, string text, Func<string, (string key, byte[] data)> sibling)
        {
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            List<Comp> comps = new List<Comp>();
            GameObject root = null, cur = null;
            foreach (string raw in text.Replace("\r", "").Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                List<string> tok = Split(line);
                if (!char.IsWhiteSpace(raw[0]))
                {
                    string path = tok[0].Trim('/');
                    int slash = path.LastIndexOf('/');
                    GameObject parent = null;
                    if (slash >= 0 && !objects.TryGetValue(path.Substring(0, slash), out parent)) { Debug.LogError("View " + assetName + ": no parent for " + path); continue; }
                    cur = new GameObject(slash < 0 ? path : path.Substring(slash + 1), true);
                    cur.m_Asset = true;
                    cur.m_AppliedActive = false;
                    GameObject.s_All.Remove(cur);
                    if (parent != null) { cur.transform.m_Parent = parent.transform; parent.transform.m_Children.Add(cur.transform); }
                    else if (root == null) root = cur;
                    objects[path] = cur;
                    foreach (KeyValuePair<string, string> kv in Pairs(tok))
                    {
                        switch (kv.Key)
                        {
                            case "active": cur.m_ActiveSelf = kv.Value != "0" && kv.Value != "false"; break;
                            case "layer": int l; cur.layer = int.TryParse(kv.Value, out l) ? l : LayerMask.NameToLayer(kv.Value); break;
                            case "tag": cur.tag = Unquote(kv.Value); break;
                            case "pos": cur.transform.localPosition = (Vector3)Convert(kv.Value, typeof(Vector3), null, null, null); break;
                            case "rot": cur.transform.localEulerAngles = (Vector3)Convert(kv.Value, typeof(Vector3), null, null, null); break;
                            case "scale": cur.transform.localScale = (Vector3)Convert(kv.Value, typeof(Vector3), null, null, null); break;
                        }
                    }
                }
                else if (cur != null)
                {
                    Type t = Resolve(tok[0]);
                    if (t == null) { Debug.LogError("View " + assetName + ": unknown component " + tok[0]); continue; }
                    Component c = t == typeof(Transform) ? cur.transform : cur.GetComponent(t) != null && t.IsDefined(typeof(DisallowMultipleComponent), true) ? cur.GetComponent(t) : cur.AddComponent(t);
                    comps.Add(new Comp { c = c, values = Pairs(tok) });
                }
            }
            if (root == null) { root = new GameObject(assetName, true) { m_Asset = true, m_AppliedActive = false }; GameObject.s_All.Remove(root); }
            foreach (Comp c in comps)
                foreach (KeyValuePair<string, string> kv in c.values) Set(c.c, kv.Key, kv.Value, objects, sibling, assetName);
            return root;
        }

        internal static Type Resolve(string name, Type kind = null)
        {
            Type t;
            kind = kind ?? typeof(Component);
            string key = kind == typeof(Component) ? name : kind.Name + ":" + name;
            if (s_Types.TryGetValue(key, out t)) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type x in types)
                    if (x != null && kind.IsAssignableFrom(x) && (x.FullName == name || (t == null && x.Name == name))) t = x;
            }
            return s_Types[key] = t;
        }

        internal static List<string> Split(string line)
        {
            List<string> res = new List<string>();
            StringBuilder b = new StringBuilder();
            int depth = 0; bool quote = false;
            foreach (char ch in line)
            {
                if (ch == '"' && (b.Length == 0 || b[b.Length - 1] != '\\')) quote = !quote;
                else if (!quote && (ch == '(' || ch == '[' || ch == '{')) depth++;
                else if (!quote && (ch == ')' || ch == ']' || ch == '}')) depth--;
                if (char.IsWhiteSpace(ch) && !quote && depth == 0) { if (b.Length > 0) { res.Add(b.ToString()); b.Clear(); } }
                else b.Append(ch);
            }
            if (b.Length > 0) res.Add(b.ToString());
            return res;
        }
        internal static List<KeyValuePair<string, string>> Pairs(List<string> tok)
        {
            List<KeyValuePair<string, string>> l = new List<KeyValuePair<string, string>>();
            for (int i = 1; i < tok.Count; i++)
            {
                int eq = tok[i].IndexOf('=');
                if (eq > 0) l.Add(new KeyValuePair<string, string>(tok[i].Substring(0, eq), tok[i].Substring(eq + 1)));
            }
            return l;
        }
        static string Unquote(string s) { return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2).Replace("\\\"", "\"").Replace("\\n", "\n") : s; }

        internal static void Set(Object c, string member, string value, Dictionary<string, GameObject> objects, Func<string, (string key, byte[] data)> sibling, string assetName)
        {
            const BindingFlags F = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            try
            {
                for (Type t = c.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                {
                    FieldInfo f = t.GetField(member, F | BindingFlags.DeclaredOnly);
                    if (f != null && !f.IsInitOnly) { f.SetValue(c, Convert(value, f.FieldType, objects, sibling, assetName)); return; }
                    PropertyInfo p = t.GetProperty(member, F | BindingFlags.DeclaredOnly);
                    if (p != null && p.CanWrite) { p.SetValue(c, Convert(value, p.PropertyType, objects, sibling, assetName)); return; }
                }
                Debug.LogError("View " + assetName + ": " + c.GetType().Name + " has no member " + member);
            }
            catch (Exception e) { Debug.LogError("View " + assetName + ": cannot set " + c.GetType().Name + "." + member + " to " + value + ": " + e.Message); }
        }

        static float[] Floats(string s)
        {
            string[] p = s.Trim('(', ')').Split(',');
            float[] r = new float[p.Length];
            for (int i = 0; i < p.Length; i++) r[i] = float.Parse(p[i].Trim(), CultureInfo.InvariantCulture);
            return r;
        }
        static float At(float[] a, int i, float def) { return i < a.Length ? a[i] : def; }

        internal static object Convert(string s, Type t, Dictionary<string, GameObject> objects, Func<string, (string key, byte[] data)> sibling, string assetName)
        {
            if (s == "null") return null;
            if (t == typeof(string)) return Unquote(s);
            if (t.IsEnum) return int.TryParse(s, out int n) ? Enum.ToObject(t, n) : Enum.Parse(t, s.Replace('|', ','), true);
            if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (t.IsPrimitive || t == typeof(decimal)) return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
            if (t == typeof(Vector2)) { float[] a = Floats(s); return new Vector2(At(a, 0, 0), At(a, 1, 0)); }
            if (t == typeof(Vector3)) { float[] a = Floats(s); return new Vector3(At(a, 0, 0), At(a, 1, 0), At(a, 2, 0)); }
            if (t == typeof(Vector4)) { float[] a = Floats(s); return new Vector4(At(a, 0, 0), At(a, 1, 0), At(a, 2, 0), At(a, 3, 0)); }
            if (t == typeof(Quaternion)) { float[] a = Floats(s); return a.Length == 4 ? new Quaternion(a[0], a[1], a[2], a[3]) : Quaternion.Euler(At(a, 0, 0), At(a, 1, 0), At(a, 2, 0)); }
            if (t == typeof(Rect)) { float[] a = Floats(s); return new Rect(At(a, 0, 0), At(a, 1, 0), At(a, 2, 0), At(a, 3, 0)); }
            if (t == typeof(Color) || t == typeof(Color32))
            {
                Color c;
                if (s.StartsWith("#")) ColorUtility.TryParseHtmlString(s, out c);
                else { float[] a = Floats(s); c = new Color(At(a, 0, 0), At(a, 1, 0), At(a, 2, 0), At(a, 3, 1)); }
                return t == typeof(Color) ? (object)c : (Color32)c;
            }
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                string inner = s.Trim('[', ']');
                string[] parts = inner.Length == 0 ? new string[0] : inner.Split('|');
                IList list = t.IsArray ? (IList)Array.CreateInstance(et, parts.Length) : (IList)Activator.CreateInstance(t);
                for (int i = 0; i < parts.Length; i++)
                {
                    object v = Convert(parts[i].Trim(), et, objects, sibling, assetName);
                    if (t.IsArray) list[i] = v; else list.Add(v);
                }
                return list;
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                if (s.StartsWith("@") && objects != null)
                {
                    string path = s.Substring(1), comp = null;
                    int colon = path.IndexOf(':');
                    if (colon >= 0) { comp = path.Substring(colon + 1); path = path.Substring(0, colon); }
                    GameObject go;
                    if (!objects.TryGetValue(path.Trim('/'), out go)) throw new ArgumentException("no object " + path);
                    if (t == typeof(GameObject) || (t == typeof(Object) && comp == null)) return go;
                    return go.GetComponent(comp != null ? Resolve(comp) ?? t : t);
                }
                if (s.StartsWith("$"))
                {
                    string n = Unquote(s.Substring(1));
                    var found = sibling != null ? sibling(n) : (null, null);
                    return found.data != null ? AssetFiles.Read(found.key, found.data, t, sibling) : AssetFiles.Placeholder(t, Path.GetFileNameWithoutExtension(n));
                }
            }
            if (s.StartsWith("{") && t.IsClass && t.IsDefined(typeof(SerializableAttribute), false))
            {
                object o = Activator.CreateInstance(t);
                List<string> tok = Split(s.Substring(1, s.Length - 2));
                tok.Insert(0, "");
                foreach (KeyValuePair<string, string> kv in Pairs(tok))
                {
                    FieldInfo f = t.GetField(kv.Key);
                    f.SetValue(o, Convert(kv.Value, f.FieldType, objects, sibling, assetName));
                }
                return o;
            }
            throw new ArgumentException("cannot read a " + t.Name + " from " + s);
        }
    }
}
