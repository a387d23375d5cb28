// Stand-in for Unity's Random: a seeded generator with Unity's ranges (int max exclusive, float max inclusive).
namespace UnityEngine
{
    public static class Random
    {
        public struct State { internal int s; }
        static System.Random s_Rng = new System.Random();
        static int s_Seed;

        public static void InitState(int seed) { s_Seed = seed; s_Rng = new System.Random(seed); }
        [System.Obsolete] public static int seed { get { return s_Seed; } set { InitState(value); } }
        public static State state { get { return new State { s = s_Seed }; } set { InitState(value.s); } }
        public static float value { get { return (float)(s_Rng.Next(0, 0x1000001) / (double)0x1000000); } }
        public static float Range(float min, float max) { return min + (max - min) * value; }
        public static int Range(int min, int max) { return min < max ? s_Rng.Next(min, max) : min > max ? max + 1 + s_Rng.Next(0, min - max) : min; }
        public static Vector2 insideUnitCircle
        {
            get { while (true) { Vector2 v = new Vector2(Range(-1f, 1f), Range(-1f, 1f)); if (v.sqrMagnitude <= 1f) return v; } }
        }
        public static Quaternion rotation { get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); } }
    }
}
