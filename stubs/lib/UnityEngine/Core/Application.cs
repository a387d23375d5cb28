// Stand-in for Unity's Application: paths set by the host, platform, logging events, Quit.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, WSAPlayerX86 = 18, WSAPlayerX64 = 19, WSAPlayerARM = 20,
        PS4 = 25, XboxOne = 27, tvOS = 31, Switch = 32, Stadia = 34, GameCoreXboxSeries = 36, GameCoreXboxOne = 37, PS5 = 38,
        EmbeddedLinuxArm64 = 39, EmbeddedLinuxArm32 = 40, EmbeddedLinuxX64 = 41, EmbeddedLinuxX86 = 42, LinuxServer = 43, WindowsServer = 44,
        OSXServer = 45, QNXArm32 = 46, QNXArm64 = 47, QNXX64 = 48, QNXX86 = 49, VisionOS = 50,
    }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
    public enum StackTraceLogType { None = 0, ScriptOnly = 1, Full = 2 }
    public enum ApplicationMemoryUsage { Unknown = 0, Low = 1, Medium = 2, High = 3, Critical = 4 }
    public struct ApplicationMemoryUsageChange
    {
        public ApplicationMemoryUsage memoryUsage { get; private set; }
        public ApplicationMemoryUsageChange(ApplicationMemoryUsage usage) { memoryUsage = usage; }
    }
    public enum SystemLanguage { Chinese = 6, English = 10, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void MemoryUsageChangedCallback(in ApplicationMemoryUsageChange usage);
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        public static event MemoryUsageChangedCallback memoryUsageChanged;
        public static event Action quitting;
        public static event Func<bool> wantsToQuit;
        public static event Action<bool> focusChanged;

        // Paths are set by the host before the first frame.
        public static string dataPath { get; set; } = "";
        public static string streamingAssetsPath { get; set; } = "";
        public static string persistentDataPath { get; set; } = "";
        public static string temporaryCachePath { get; set; } = "";
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.ChineseSimplified;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
        public static bool isFocused { get { return true; } }
        public static string version { get; set; } = "1.0";
        public static string identifier { get; set; } = "";
        public static string productName { get; set; } = "";
        public static string companyName { get; set; } = "";
        public static string unityVersion { get { return "2019.4.0f1"; } }
        public static string absoluteURL { get { return ""; } }
        // True once Quit was called; the host stops running frames.
        public static bool isQuitting { get; private set; }

        public static void Quit() { Quit(0); }
        public static void Quit(int exitCode)
        {
            if (isQuitting) return;
            if (wantsToQuit != null) foreach (Func<bool> f in wantsToQuit.GetInvocationList()) if (!f()) return;
            isQuitting = true;
            EngineLoop.Broadcast("OnApplicationQuit", null);
            quitting?.Invoke();
            if (persistentDataPath != "") PlayerPrefs.Save();
        }
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod) { return false; }
        public static void SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType) { }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
        }
        // Lets the host tell scripts about low memory.
        public static void RaiseLowMemory()
        {
            lowMemory?.Invoke();
            memoryUsageChanged?.Invoke(new ApplicationMemoryUsageChange(ApplicationMemoryUsage.Critical));
        }
        internal static void RaiseFocus(bool f) { focusChanged?.Invoke(f); }
    }
}
