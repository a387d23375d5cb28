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
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}

namespace UnityEngine.iOS
{
    public enum DeviceGeneration { Unknown = 0, iPhone5S = 22 }
    public static class Device
    {
        public static DeviceGeneration generation { get { return DeviceGeneration.Unknown; } }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static long GetMonoHeapSizeLong() { return GC.GetGCMemoryInfo().HeapSizeBytes; }
        public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalReservedMemoryLong() { return Environment.WorkingSet; }
    }
}

namespace UnityEngine.Playables
{
}
