// Stand-in for Unity's platform bridges (Android Java interop, iOS device info), Profiler and playables: plain answers on this machine.
using System;

namespace UnityEngine
{
    // No Java runtime here: calls are logged and answer the default value.
    public class AndroidJavaObject : IDisposable
    {
        protected string m_ClassName;
        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }
        public void Call(string methodName, params object[] args) { Debug.Log("AndroidJavaObject " + m_ClassName + "." + methodName); }
        public T Call<T>(string methodName, params object[] args) { Call(methodName, args); return default(T); }
        public void CallStatic(string methodName, params object[] args) { Call(methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { Call(methodName, args); return default(T); }
        public T Get<T>(string fieldName) { return default(T); }
        public void Set<T>(string fieldName, T val) { }
        public T GetStatic<T>(string fieldName) { return default(T); }
        public void SetStatic<T>(string fieldName, T val) { }
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
    public class AndroidJavaProxy { public readonly string javaInterface; public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; } }

    public static class Handheld
    {
        public static void Vibrate() { }
        public static void PlayFullScreenMovie(string path) { }
    }
}

namespace UnityEngine.iOS
{
    public enum DeviceGeneration { Unknown = 0, iPhone = 1, iPhone3G = 2, iPhone3GS = 3, iPhone4 = 8, iPhone4S = 12, iPhone5 = 16, iPhone5C = 20, iPhone5S = 22, iPhone6 = 25, iPhone6Plus = 26, iPhone6S = 30, iPhone7 = 32, iPhoneX = 38, iPhoneUnknown = 10001, iPadUnknown = 10002 }
    public static class Device
    {
        public static DeviceGeneration generation { get { return DeviceGeneration.Unknown; } }
        public static string systemVersion { get { return ""; } }
        public static string vendorIdentifier { get { return ""; } }
        public static void SetNoBackupFlag(string path) { }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static bool enabled { get; set; }
        public static long GetMonoHeapSizeLong() { return GC.GetGCMemoryInfo().HeapSizeBytes; }
        public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalReservedMemoryLong() { return Environment.WorkingSet; }
        public static long GetTotalUnusedReservedMemoryLong() { return Math.Max(0, Environment.WorkingSet - GC.GetTotalMemory(false)); }
        public static long GetRuntimeMemorySizeLong(Object o) { return 0; }
        public static void BeginSample(string name) { }
        public static void BeginSample(string name, Object targetObject) { }
        public static void EndSample() { }
    }
}

namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1 }
    public enum DirectorWrapMode { Hold = 0, Loop = 1, None = 2 }
    public enum DirectorUpdateMode { DSPClock = 0, GameTime = 1, UnscaledGameTime = 2, Manual = 3 }
    public abstract class PlayableAsset : ScriptableObject { public virtual double duration { get { return 0; } } }

    // Plays its asset's duration in frame time and then stops (or loops).
    public class PlayableDirector : Behaviour
    {
        public event Action<PlayableDirector> played, paused, stopped;
        float m_Last = -1f;
        public PlayableAsset playableAsset { get; set; }
        public DirectorWrapMode extrapolationMode { get; set; }
        public DirectorUpdateMode timeUpdateMode { get; set; } = DirectorUpdateMode.GameTime;
        public bool playOnAwake { get; set; } = true;
        public double initialTime { get; set; }
        public double duration { get { return playableAsset != null ? playableAsset.duration : 0; } }
        double m_Time;
        public double time { get { Advance(); return m_Time; } set { m_Time = value; } }
        public PlayState state { get; private set; }
        void Advance()
        {
            if (state == PlayState.Playing && m_Last >= 0f) m_Time += Time.time - m_Last;
            m_Last = Time.time;
            if (state == PlayState.Playing && m_Time >= duration)
            {
                if (extrapolationMode == DirectorWrapMode.Loop && duration > 0) m_Time %= duration;
                else if (extrapolationMode == DirectorWrapMode.None) { state = PlayState.Paused; m_Time = 0; stopped?.Invoke(this); }
            }
        }
        public void Play() { state = PlayState.Playing; m_Last = Time.time; played?.Invoke(this); }
        public void Play(PlayableAsset asset) { playableAsset = asset; Play(); }
        public void Pause() { Advance(); state = PlayState.Paused; paused?.Invoke(this); }
        public void Resume() { Play(); }
        public void Stop() { state = PlayState.Paused; m_Time = initialTime; stopped?.Invoke(this); }
        public void Evaluate() { Advance(); }
        public void RebuildGraph() { }
        public void SetGenericBinding(Object key, Object value) { }
        public Object GetGenericBinding(Object key) { return null; }
    }
}
