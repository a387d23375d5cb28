/*
 * The in-game debug console that can sit on the common object. GameVars.init removes one found
 * there at start, and GameVars.SetConsoleDebugerState flips AllowDebugging on one added later.
 */
using UnityEngine;

public class ConsoleDebuger : MonoBehaviour
{
    /// <summary>
    /// Whether the console is open; off until something turns it on.
    /// </summary>
    public bool AllowDebugging = false;
}
