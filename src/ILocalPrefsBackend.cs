/// <summary>
/// Key-value preference store with typed setters and getters whose fallback arguments default to 0,
/// 0f or an empty string, plus key checks, deletion and Save.
/// </summary>
public interface ILocalPrefsBackend
{
    void SetInt(string key, int value);
    int GetInt(string key, int defaultValue = 0);
    void SetFloat(string key, float value);
    float GetFloat(string key, float defaultValue = 0f);
    void SetString(string key, string value);
    string GetString(string key, string defaultValue = "");
    bool HasKey(string key);
    void DeleteKey(string key);
    void DeleteAll();
    void Save();
}
