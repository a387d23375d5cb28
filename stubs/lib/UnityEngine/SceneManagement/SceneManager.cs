// Stand-in for Unity's SceneManagement: scenes hold what a loaded scene bundle gives them (AssetBundle.BuildScene), else
// nothing; loads, unloads and their events.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene : IEquatable<Scene>
    {
        int m_Handle;
        internal Scene(int handle) { m_Handle = handle; }
        internal SceneManager.Record rec { get { SceneManager.Record r; SceneManager.s_Scenes.TryGetValue(m_Handle, out r); return r; } }
        public int handle { get { return m_Handle; } }
        public string name { get { return rec == null ? null : rec.name; } set { if (rec != null) rec.name = value; } }
        public bool isLoaded { get { return rec != null && rec.loaded; } }
        public GameObject[] GetRootGameObjects()
        {
            int h = m_Handle;
            // Whether the scene is loaded is not checked here; Unity throws an ArgumentException
            // for a scene that is not loaded.
            return GameObject.s_All.FindAll(g => (object)g.transform.m_Parent == null && g.m_SceneHandle == h).ToArray();
        }
        public static bool operator ==(Scene lhs, Scene rhs) { return lhs.m_Handle == rhs.m_Handle; }
        public static bool operator !=(Scene lhs, Scene rhs) { return lhs.m_Handle != rhs.m_Handle; }
        public override bool Equals(object other) { return other is Scene && this == (Scene)other; }
        public bool Equals(Scene other) { return this == other; }
        public override int GetHashCode() { return m_Handle; }
    }

    public class SceneManager
    {
        internal class Record { public string name, path; public bool loaded = true; }
        internal static readonly Dictionary<int, Record> s_Scenes = new Dictionary<int, Record>();
        internal const int DontDestroyHandle = -1;
        internal static int s_ActiveHandle = 1;
        static int s_NextHandle = 2;

        static SceneManager()
        {
            // The scene the program starts in has an empty name and path here, whereas in Unity it
            // carries the startup scene's own name and path.
            s_Scenes[1] = new Record { name = "", path = "" };
            s_Scenes[DontDestroyHandle] = new Record { name = "DontDestroyOnLoad", path = "" };
        }

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;

        public static int sceneCount { get { int n = 0; foreach (var kv in s_Scenes) if (kv.Key != DontDestroyHandle && kv.Value.loaded) n++; return n; } }
        public static Scene GetActiveScene() { return new Scene(s_ActiveHandle); }
        public static Scene GetSceneByName(string name)
        {
            foreach (var kv in s_Scenes) if (kv.Key != DontDestroyHandle && kv.Value.loaded && (kv.Value.name == name || kv.Value.path == name)) return new Scene(kv.Key);
            return new Scene(0);
        }
        internal static void MoveToDontDestroy(GameObject root) { root.m_SceneHandle = DontDestroyHandle; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { AsyncOperation.Next(new AsyncOperation(), () => Load(sceneName, mode)); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        // Loads over the following frames; held at progress 0.9 while allowSceneActivation is false.
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            int frame = Time.frameCount;
            EngineLoop.AddJob(() =>
            {
                if (Time.frameCount <= frame) return false;
                op.m_Progress = 0.9f;
                if (!op.allowSceneActivation) return false;
                Load(sceneName, mode);
                op.Complete();
                return true;
            });
            return op;
        }
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            if (!scene.isLoaded) return null;
            if (sceneCount <= 1) { Debug.LogError("Unloading the last loaded scene " + scene.name + " is not supported."); return null; }
            return AsyncOperation.Next(new AsyncOperation(), () => Unload(scene));
        }

        static void Load(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
                foreach (var kv in new List<KeyValuePair<int, Record>>(s_Scenes))
                    if (kv.Key != DontDestroyHandle && kv.Value.loaded) Unload(new Scene(kv.Key));
            string name = System.IO.Path.GetFileNameWithoutExtension(sceneName);
            int h = s_NextHandle++;
            // A bare scene name is given the path Assets/<name>.unity here; Unity takes the path
            // from the build settings, and the scene file can sit in any folder.
            s_Scenes[h] = new Record { name = name, path = sceneName.EndsWith(".unity") ? sceneName : "Assets/" + sceneName + ".unity" };
            Scene scene = new Scene(h);
            if (mode == LoadSceneMode.Single) { s_ActiveHandle = h; Time.LevelLoaded(); }
            GameObject content = AssetBundle.BuildScene(name);
            if (content != null) content.m_SceneHandle = h;
            sceneLoaded?.Invoke(scene, mode);
        }

        static void Unload(Scene scene)
        {
            foreach (GameObject go in scene.GetRootGameObjects())
                // An object flagged DontSave is no part of the scene: it outlives the scene's unloading.
                if ((go.hideFlags & HideFlags.DontSave) == HideFlags.DontSave) MoveToDontDestroy(go);
                else go.DestroyNow();
            s_Scenes.Remove(scene.handle);
            if (s_ActiveHandle == scene.handle)
                foreach (var kv in s_Scenes) if (kv.Key != DontDestroyHandle && kv.Value.loaded) { s_ActiveHandle = kv.Key; break; }
            sceneUnloaded?.Invoke(scene);
        }
    }
}
