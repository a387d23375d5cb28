// Stand-in for Unity's Time: advanced by EngineLoop.Frame.
namespace UnityEngine
{
    public static class Time
    {
        static float s_Time, s_Delta, s_Unscaled, s_UnscaledDelta, s_LevelLoad;
        internal static float s_FixedTime;
        static double s_Real;
        static int s_Frame;

        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static bool inFixedTimeStep { get; internal set; }
        public static float time { get { return inFixedTimeStep ? s_FixedTime : s_Time; } }
        public static float deltaTime { get { return inFixedTimeStep ? fixedDeltaTime : s_Delta; } }
        public static float unscaledTime { get { return s_Unscaled; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDelta; } }
        public static float fixedUnscaledDeltaTime { get { return fixedDeltaTime; } }
        /// <summary>
        /// Adds up the dt values passed to Advance instead of reading a real clock as Unity does,
        /// so it stays fixed within a frame.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)s_Real; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoad; } }
        public static int frameCount { get { return s_Frame; } }

        internal static void Advance(float dt)
        {
            s_Frame++;
            s_Real += dt;
            s_Unscaled += dt;
            s_UnscaledDelta = dt;
            s_Delta = System.Math.Min(dt, maximumDeltaTime) * timeScale;
            s_Time += s_Delta;
        }
        internal static void LevelLoaded() { s_LevelLoad = s_Time; }
    }
}
