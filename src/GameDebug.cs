/*
 * Wraps the UnityEngine.Debug log, error, exception and warning calls, with and without a context
 * object. Each call drops its message while the static isEnabled flag is false, which it stays
 * until some caller sets it. Callers can leave their log calls in place and turn all of them on or
 * off at runtime through this one flag.
 */
using UnityEngine;

public class GameDebug
{
    //打开log开关
    public static bool isEnabled;

    public static void Log(object message)
    {
        if (!isEnabled) return;
        Debug.Log(message);
    }
    public static void Log(object message, Object context)
    {
        if (!isEnabled) return;
        Debug.Log(message, context);
    }

    public static void LogError(object message, Object context)
    {
        if (!isEnabled) return;
        Debug.LogError(message, context);
    }

    public static void LogError(object message)
    {
        if (!isEnabled) return;
        Debug.LogError(message);
    }

    public static void LogException(System.Exception exception, Object context)
    {
        if (!isEnabled) return;
        Debug.LogException(exception, context);
    }

    public static void LogException(System.Exception exception)
    {
        if (!isEnabled) return;
        Debug.LogException(exception);
    }

    public static void LogWarning(object message, Object context)
    {
        if (!isEnabled) return;
        Debug.LogWarning(message, context);
    }

    public static void LogWarning(object message)
    {
        if (!isEnabled) return;
        Debug.LogWarning(message);
    }
}
