/*
 * Indexes a batch of loaded objects by name so LoadAsset can return one by name. A repeated name
 * logs a warning and replaces the earlier entry, and a name never added returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class AssetContainer : IDisposable
{
    private Dictionary<string, GameObject> dicPrefab = new Dictionary<string, GameObject>();

    public void CreateAllAssets(UnityEngine.Object[] prefabList, string key = "")
    {
        for (int i = 0; i < prefabList.Length; i++)
        {
            GameObject tt = prefabList[i] as GameObject;
            if (tt == null) continue;
            if (dicPrefab.ContainsKey(tt.name))
            {
                Debug.LogWarningFormat("{0}已经存在资源: {1}", key, tt.name);
            }
            dicPrefab[tt.name] = tt;
        }
    }

    public UnityEngine.Object LoadAsset(string name)
    {
        GameObject retgam = null;
        dicPrefab.TryGetValue(name, out retgam);
        return retgam;
    }

    public void Dispose()
    {
        dicPrefab.Clear();
    }
}
