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

    public class AssetBundleUnloadOperation : AsyncOperation { }

    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Loaded = new Dictionary<string, AssetBundle>();
        readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Cache = new Dictionary<string, Object>();
        string m_Key;

        public bool isStreamedSceneAssetBundle { get { return false; } }

        // A readable zip becomes a bundle; a second load of the same bytes fails, as in Unity.
        static AssetBundle Open(byte[] data, string name)
        {
            if (data == null) return null;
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
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc) { return Open(binary, ""); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return LoadFromMemoryAsync(binary, 0); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc)
        {
            AssetBundleCreateRequest r = new AssetBundleCreateRequest();
            return AsyncOperation.Next(r, () => r.m_Bundle = Open(binary, ""));
        }
        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0, 0); }
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path, crc, 0); }
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            byte[] all = File.ReadAllBytes(path);
            if (offset > 0) { byte[] rest = new byte[all.Length - (int)offset]; Array.Copy(all, (int)offset, rest, 0, rest.Length); all = rest; }
            return Open(all, Path.GetFileName(path));
        }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return LoadFromFileAsync(path, 0, 0); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return LoadFromFileAsync(path, crc, 0); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
        {
            AssetBundleCreateRequest r = new AssetBundleCreateRequest();
            return AsyncOperation.Next(r, () => r.m_Bundle = LoadFromFile(path, crc, offset));
        }
        public static AssetBundle LoadFromStream(Stream stream) { MemoryStream m = new MemoryStream(); stream.CopyTo(m); return Open(m.ToArray(), ""); }
        public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() { List<AssetBundle> l = new List<AssetBundle>(); foreach (AssetBundle b in s_Loaded.Values) if (b) l.Add(b); return l; }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (AssetBundle b in new List<AssetBundle>(s_Loaded.Values)) if (b) b.Unload(unloadAllObjects); }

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
        public string[] GetAllScenePaths() { return new string[0]; }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new NullReferenceException("The input asset name cannot be null.");
            string key = Find(name);
            if (key == null) return null;
            string ck = key + "|" + type.FullName;
            Object o;
            if (m_Cache.TryGetValue(ck, out o) && o) return o;
            o = AssetFiles.Read(key, m_Entries[key], type, n => { string k = Find(n); return (k, k == null ? null : m_Entries[k]); });
            if (o != null) m_Cache[ck] = o;
            return o;
        }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object { return Array.ConvertAll(LoadAllAssets(typeof(T)), o => (T)o); }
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
        public AssetBundleRequest LoadAllAssetsAsync() { return LoadAllAssetsAsync(typeof(Object)); }
        public AssetBundleRequest LoadAllAssetsAsync<T>() { return LoadAllAssetsAsync(typeof(T)); }
        public AssetBundleRequest LoadAllAssetsAsync(Type type)
        {
            AssetBundleRequest r = new AssetBundleRequest();
            return AsyncOperation.Next(r, () => { r.m_All = this ? LoadAllAssets(type) : new Object[0]; r.m_Asset = r.m_All.Length > 0 ? r.m_All[0] : null; });
        }
        public Object[] LoadAssetWithSubAssets(string name) { Object o = LoadAsset(name); return o == null ? new Object[0] : new[] { o }; }

        // Unload(true) also destroys the assets loaded from the bundle.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in m_Cache.Values) if (o) o.DestroyNow();
            m_Cache.Clear();
            s_Loaded.Remove(m_Key);
            DestroyNow();
        }
        public AssetBundleUnloadOperation UnloadAsync(bool unloadAllLoadedObjects)
        {
            return AsyncOperation.Next(new AssetBundleUnloadOperation(), () => Unload(unloadAllLoadedObjects));
        }
    }

    public class AssetBundleManifest : Object
    {
        internal readonly Dictionary<string, string[]> m_Deps = new Dictionary<string, string[]>();
        public string[] GetAllAssetBundles() { return new List<string>(m_Deps.Keys).ToArray(); }
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Stack<string> todo = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (todo.Count > 0) { string d = todo.Pop(); if (all.Contains(d)) continue; all.Add(d); foreach (string x in GetDirectDependencies(d)) todo.Push(x); }
            return all.ToArray();
        }
        public string[] GetDirectDependencies(string assetBundleName) { string[] d; return m_Deps.TryGetValue(assetBundleName, out d) ? d : new string[0]; }
        public Hash128 GetAssetBundleHash(string assetBundleName) { return Hash128.Compute(assetBundleName); }
    }

    public struct Hash128 : IEquatable<Hash128>
    {
        ulong m_A, m_B;
        public bool isValid { get { return m_A != 0 || m_B != 0; } }
        public static Hash128 Compute(string data)
        {
            byte[] h = System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(data ?? ""));
            return new Hash128 { m_A = BitConverter.ToUInt64(h, 0), m_B = BitConverter.ToUInt64(h, 8) };
        }
        public static Hash128 Parse(string hashString)
        {
            Hash128 r = new Hash128();
            if (hashString != null && hashString.Length == 32) { r.m_A = Convert.ToUInt64(hashString.Substring(0, 16), 16); r.m_B = Convert.ToUInt64(hashString.Substring(16), 16); }
            return r;
        }
        public bool Equals(Hash128 o) { return m_A == o.m_A && m_B == o.m_B; }
        public override bool Equals(object o) { return o is Hash128 && Equals((Hash128)o); }
        public override int GetHashCode() { return (m_A ^ m_B).GetHashCode(); }
        public static bool operator ==(Hash128 a, Hash128 b) { return a.Equals(b); }
        public static bool operator !=(Hash128 a, Hash128 b) { return !a.Equals(b); }
        public override string ToString() { return m_A.ToString("x16") + m_B.ToString("x16"); }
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
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type) { ResourceRequest r = new ResourceRequest(); return AsyncOperation.Next(r, () => r.m_Asset = Load(path, type)); }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { return Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(Application.dataPath, "Resources", path);
            List<Object> l = new List<Object>();
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                {
                    Object o = Load(Path.Combine(path, Path.GetFileNameWithoutExtension(f)), systemTypeInstance);
                    if (o != null && systemTypeInstance.IsInstanceOfType(o)) l.Add(o);
                }
            return l.ToArray();
        }
        public static T GetBuiltinResource<T>(string path) where T : Object { return (T)AssetFiles.Placeholder(typeof(T), path); }
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() { return AsyncOperation.Next(new AsyncOperation(), null); }
        public static Object[] FindObjectsOfTypeAll(Type type) { return Object.FindAll(type, true).ToArray(); }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Object.FindAll(typeof(T), true).ConvertAll(o => (T)o).ToArray(); }
    }
}
