/*
 * Gives the rest of the game one static entry point for local key/value settings and forwards
 * every call to a backend object. The backend is created on first use and reused afterwards.
 * CreateDefaultBackend is its only source, so every call reaches UnityPlayerPrefsBackend.
 */
using UnityEngine;

/// <summary>
/// 本地持久化的数据统一获取接口
/// 所有的操作都推荐通过这个类实现
/// 目的是为项目逐步更换底层实现时，不需要修改使用方的代码
///
/// 已经有一套关于文件存储的实现LocalStorage在VAR模块中，但是它的代码是的数据都是同步保存的
/// 相较于  PlayerPrefs，它增加了加密等操作，操作性能更差，不可直接使用，
/// bundle更新的代码也调用了LocalStorage，因此暂时不使用它作为实现，
/// 考虑到框架默认的PlayerPrefs在不同平台最终的实现其实不同，
/// 最基础的实现可以直接使用内置的文件操作，或者内置的SaveData类
/// </summary>
/// 
public static class LocalPrefs
{
    private static ILocalPrefsBackend currentBackend;

    public static void SetInt(string key, int value)
    {
        EnsureBackend().SetInt(key, value);
    }

    public static int GetInt(string key, int defaultValue = 0)
    {
        return EnsureBackend().GetInt(key, defaultValue);
    }

    public static void SetFloat(string key, float value)
    {
        EnsureBackend().SetFloat(key, value);
    }

    public static float GetFloat(string key, float defaultValue = 0f)
    {
        return EnsureBackend().GetFloat(key, defaultValue);
    }

    public static void SetString(string key, string value)
    {
        EnsureBackend().SetString(key, value);
    }

    /// <summary>
    /// The default is an empty string when the key is absent. A key set with null still exists,
    /// because the backend stores null as "".
    /// </summary>
    public static string GetString(string key, string defaultValue = "")
    {
        return EnsureBackend().GetString(key, defaultValue);
    }

    public static bool HasKey(string key)
    {
        return EnsureBackend().HasKey(key);
    }

    public static void DeleteKey(string key)
    {
        EnsureBackend().DeleteKey(key);
    }

    public static void DeleteAll()
    {
        EnsureBackend().DeleteAll();
    }

    public static void Save()
    {
        EnsureBackend().Save();
    }

    /// <summary>
    /// Lazy creation means callers need no setup step: whichever method is called first creates the
    /// backend.
    /// </summary>
    private static ILocalPrefsBackend EnsureBackend()
    {
        if (currentBackend == null)
        {
            currentBackend = CreateDefaultBackend();
        }

        return currentBackend;
    }

    private static ILocalPrefsBackend CreateDefaultBackend()
    {
        return new UnityPlayerPrefsBackend();
    }
}
