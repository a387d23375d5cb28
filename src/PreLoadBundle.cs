/*
 * Reads bundle name lists from the "preLoadBundle" Lua config table and adds them to, or removes
 * them from, the loader's keep-in-memory set. The common list and each per-pro list are converted
 * to string arrays once and cached in preLoadDic, so later calls skip the Lua lookup.
 */
using System.Collections.Generic;
using LuaInterface;


/*预加载bundle*/
public class PreLoadBundle
{
    /// <summary>
    /// The common list is cached under key 0, in the same dictionary that holds the per-pro lists
    /// keyed by pro.
    /// </summary>
    public static string[] GetCommonLoadList()
    {
        string[] retList = null;
        if (preLoadDic.TryGetValue(0, out retList))
        {
            return retList;
        }
        object[] objList = (LuaConfigHelp.GetDBTable("preLoadBundle")["commonList"] as LuaTable).ToArray();
        retList = new string[objList.Length];
        for (int i = 0; i < objList.Length; i++)
        {
            retList[i] = objList[i].ToString();
        }
        preLoadDic.Add(0, retList);
        return retList;
    }
    public static string[] GetProLoadList(int pro)
    {
        string[] retList = null;
        if (preLoadDic.TryGetValue(pro, out retList))
        {
            return retList;
        }
        // Reads proList[pro] from the Lua table and caches the converted array under pro.
        object[] objList = ((LuaConfigHelp.GetDBTable("preLoadBundle")["proList"] as LuaTable)[pro] as LuaTable).ToArray();
        retList = new string[objList.Length];
        for (int i = 0; i < objList.Length; i++)
        {
            retList[i] = objList[i].ToString();
        }
        preLoadDic.Add(pro, retList);
        return retList;
    }
    static Dictionary<int, string[]> preLoadDic = new Dictionary<int, string[]>();
    public static bool hasLoadCommon = false;

    /// <summary>
    /// Every name in the common list is passed to AddKeepMemBundleName; an empty list adds nothing.
    /// </summary>
    public static void AddCommonToKeep()
    {
        string[] commonList = PreLoadBundle.GetCommonLoadList();
        if (commonList != null && commonList.Length > 0)
        {
            for (int i = 0, len = commonList.Length; i < len; i++)
            {
                GameVars.loader.AddKeepMemBundleName(commonList[i]);
            }
        }
    }

    public static void AddProBundleToKeep(int pro)
    {
        string[] commonList = PreLoadBundle.GetProLoadList(pro);
        if (commonList != null && commonList.Length > 0)
        {
            for (int i = 0, len = commonList.Length; i < len; i++)
            {
                GameVars.loader.AddKeepMemBundleName(commonList[i]);
            }
        }
    }

    /// <summary>
    /// Mirrors AddProBundleToKeep, passing the same cached list to RemoveKeepMemBundleName.
    /// </summary>
    public static void RemoveProBundleToKeep(int pro)
    {
        string[] commonList = PreLoadBundle.GetProLoadList(pro);
        if (commonList != null && commonList.Length > 0)
        {
            for (int i = 0, len = commonList.Length; i < len; i++)
            {
                GameVars.loader.RemoveKeepMemBundleName(commonList[i]);
            }
        }
    }
}
