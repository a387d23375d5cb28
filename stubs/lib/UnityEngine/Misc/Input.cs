// Stand-in for Unity's KeyCode, immediate-mode GUI (OnGUI is never called: no drawing) and Gizmos.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Clear = 12, Return = 13, Escape = 27,
        Slash = 47, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55,
        Caret = 94, BackQuote = 96, A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105,
        L = 108, M = 109, N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121,
        Z = 122,
        End = 279, F2 = 283, F3 = 284,
        F5 = 286,
        LeftAlt = 308,
        Print = 316,
    }

    public class GUIStyleState { public Color textColor { get; set; } = Color.black; }
    public class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public int fontSize { get; set; }
    }

    // Immediate-mode GUI: with no input device no button is ever pressed.
    public class GUI
    {
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static bool Button(Rect position, string text) { return false; }
    }
    public static class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }

    // Gizmos are drawn in the editor only.
    public sealed class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
