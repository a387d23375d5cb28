/*
 * Implements ILocalPrefsBackend by passing each call straight to Unity's PlayerPrefs, so values,
 * defaults and persistence behave as PlayerPrefs does on each platform.
 */
using UnityEngine;

/// <summary>
/// 当前使用unity默认的存储
/// 按key/value进行存储
/// </summary>
public class UnityPlayerPrefsBackend : ILocalPrefsBackend
{
    public void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public int GetInt(string key, int defaultValue = 0)
    {
        return PlayerPrefs.GetInt(key, defaultValue);
    }

    public void SetFloat(string key, float value)
    {
        PlayerPrefs.SetFloat(key, value);
    }

    public float GetFloat(string key, float defaultValue = 0f)
    {
        return PlayerPrefs.GetFloat(key, defaultValue);
    }

    public void SetString(string key, string value)
    {
        // A null value is stored as an empty string. The key then exists, so GetString returns ""
        // rather than the caller's default.
        PlayerPrefs.SetString(key, value ?? string.Empty);
    }

    public string GetString(string key, string defaultValue = "")
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }

    public bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public void DeleteKey(string key)
    {
        PlayerPrefs.DeleteKey(key);
    }

    public void DeleteAll()
    {
        PlayerPrefs.DeleteAll();
    }

    public void Save()
    {
        PlayerPrefs.Save();
    }
}
