// Stand-in for Unity's Random: a seeded generator with Unity's ranges (int max exclusive, float max inclusive).
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Rng = new System.Random();

        public static float value { get { return (float)(s_Rng.Next(0, 0x1000001) / (double)0x1000000); } }
        public static float Range(float min, float max) { return min + (max - min) * value; }
        public static int Range(int min, int max) { return min < max ? s_Rng.Next(min, max) : min > max ? max + 1 + s_Rng.Next(0, min - max) : min; }
        public static Vector2 insideUnitCircle
        {
            get { while (true) { Vector2 v = new Vector2(Range(-1f, 1f), Range(-1f, 1f)); if (v.sqrMagnitude <= 1f) return v; } }
        }
    }
}
