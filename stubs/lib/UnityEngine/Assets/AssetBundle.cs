// Stand-in for Unity's AssetBundle: reads the stand-in bundle format (a zip of assets by name, see AssetFiles).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle { get { return m_Bundle; } }
    }

    public class AssetBundleRequest : ResourceRequest
    {
        internal Object[] m_All = new Object[0];
        public Object[] allAssets { get { return m_All; } }
    }

    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Loaded = new Dictionary<string, AssetBundle>();
        readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Cache = new Dictionary<string, Object>();
        string m_Key;

        // A readable zip becomes a bundle; a second load of the same bytes fails, as in Unity.
        static AssetBundle Open(byte[] data, string name)
        {
            if (data == null) return null;
            // Duplicates are found by a hash of the whole byte array, so this stub refuses only
            // byte-identical data, whereas Unity refuses a second bundle that holds the same
            // internal files even when its bytes differ.
            string key = Convert.ToBase64String(System.Security.Cryptography.MD5.HashData(data));
            AssetBundle existing;
            if (s_Loaded.TryGetValue(key, out existing) && existing)
            {
                Debug.LogError("The AssetBundle '" + name + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            AssetBundle b = new AssetBundle { name = name, m_Key = key };
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (Stream s = e.Open()) { MemoryStream m = new MemoryStream(); s.CopyTo(m); b.m_Entries[e.FullName] = m.ToArray(); }
                    }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to decompress data for the AssetBundle '" + name + "'.");
                return null;
            }
            s_Loaded[key] = b;
            return b;
        }

        public static AssetBundle LoadFromMemory(byte[] binary) { return Open(binary, ""); }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (AssetBundle b in new List<AssetBundle>(s_Loaded.Values)) if (b) b.Unload(unloadAllObjects); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return LoadFromMemoryAsync(binary, 0); }
        /// <summary>
        /// The crc argument is ignored in this stub, so no checksum is ever checked, unlike Unity,
        /// which compares the contents against a nonzero crc and fails the load on a mismatch.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc)
        {
            AssetBundleCreateRequest r = new AssetBundleCreateRequest();
            return AsyncOperation.Next(r, () => r.m_Bundle = Open(binary, ""));
        }

        // An asset is named by its path in the zip, its file name, or its file name without extension (any case).
        string Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (m_Entries.ContainsKey(name)) return name;
            foreach (string k in m_Entries.Keys)
            {
                string f = Path.GetFileName(k);
                if (string.Equals(f, name, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) return k;
            }
            return null;
        }
        public bool Contains(string name) { return Find(name) != null; }
        public string[] GetAllAssetNames() { List<string> l = new List<string>(); foreach (string k in m_Entries.Keys) l.Add(k.ToLowerInvariant()); return l.ToArray(); }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new NullReferenceException("The input asset name cannot be null.");
            string key = Find(name);
            if (key == null) return null;
            // The cache is keyed by entry and asked type, so loading one entry as Object and again
            // as Texture2D gives two distinct objects in this stub, unlike Unity, which returns
            // the one object of that asset.
            string ck = key + "|" + type.FullName;
            Object o;
            if (m_Cache.TryGetValue(ck, out o) && o) return o;
            o = AssetFiles.Read(key, m_Entries[key], type, n => { string k = Find(n); return (k, k == null ? null : m_Entries[k]); });
            if (o != null) m_Cache[ck] = o;
            return o;
        }
        public Object[] LoadAllAssets(Type type)
        {
            List<Object> l = new List<Object>();
            foreach (string k in new List<string>(m_Entries.Keys))
            {
                Object o = LoadAsset(k, typeof(Object));
                if (o != null && type.IsInstanceOfType(o)) l.Add(o);
            }
            return l.ToArray();
        }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest r = new AssetBundleRequest();
            return AsyncOperation.Next(r, () => { r.m_Asset = this ? LoadAsset(name, type) : null; r.m_All = r.m_Asset != null ? new[] { r.m_Asset } : new Object[0]; });
        }
        public AssetBundleRequest LoadAllAssetsAsync<T>() { return LoadAllAssetsAsync(typeof(T)); }
        public AssetBundleRequest LoadAllAssetsAsync(Type type)
        {
            AssetBundleRequest r = new AssetBundleRequest();
            return AsyncOperation.Next(r, () => { r.m_All = this ? LoadAllAssets(type) : new Object[0]; r.m_Asset = r.m_All.Length > 0 ? r.m_All[0] : null; });
        }

        // A scene bundle holds each of its scenes as an entry "<scene>.unity" in the view format: the
        // view's root, built live into the loading scene, is what the scene holds.
        internal static GameObject BuildScene(string scene)
        {
            foreach (AssetBundle b in s_Loaded.Values)
            {
                string key = b ? b.Find(scene + ".unity") : null;
                if (key == null) continue;
                GameObject root = View.Build(scene, System.Text.Encoding.UTF8.GetString(b.m_Entries[key]), n => { string k = b.Find(n); return (k, k == null ? null : b.m_Entries[k]); });
                GameObject live = Object.Instantiate(root);
                live.name = root.name;
                return live;
            }
            return null;
        }

        // Unload(true) also destroys the assets loaded from the bundle.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in m_Cache.Values) if (o) o.DestroyNow();
            m_Cache.Clear();
            s_Loaded.Remove(m_Key);
            DestroyNow();
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    // Resources are read from the "Resources" folder under Application.dataPath, in the same forms as bundle entries.
    public static class Resources
    {
        static string Locate(string path)
        {
            string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            string name = Path.GetFileName(path);
            foreach (string f in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string f = Locate(path);
            if (f == null) return null;
            return AssetFiles.Read(Path.GetFileName(f), File.ReadAllBytes(f), systemTypeInstance, n => { string g = Locate(n); return (g, g == null ? null : File.ReadAllBytes(g)); });
        }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Object.FindAll(typeof(T), true).ConvertAll(o => (T)o).ToArray(); }
        /// <summary>
        /// In this stub this completes without unloading anything, unlike Unity, which unloads
        /// assets nothing references any more.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return AsyncOperation.Next(new AsyncOperation(), null); }
    }
}
