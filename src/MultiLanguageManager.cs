/*
 * Serves translated UI text by key from a dictionary that it shares with UIMultiLanguage.dic.
 */
using LuaInterface;
using System.Collections.Generic;

public class MultiLanguageManager
{
    [NoToLua]
    public static void Init()
    {
        if (MainCityModule.isEditorMode)
            return;

        Dictionary<int, object> rows = ConfigManager.GetConfigData_Dic<ConfigData.MutilLanguageInfo>();
        dicCache.Clear();
        foreach (ConfigData.MutilLanguageInfo info in rows.Values)
            dicCache[info.key] = info.strValue;
        UIMultiLanguage.dic = dicCache;
    }
    
    static Dictionary<string,string> dicCache = new Dictionary<string, string>();
    
    public static string  GetValue(string key)
    {
        string value = null;
        if(dicCache.TryGetValue(key,out value))
            return value;
        // A missing key gives an empty string, never null.
        return "";
    }

}
