/*
 * Loads a JSON settings file into a static table once the LocalGameConfigJson coroutine finishes,
 * then serves string values by key. A GetValue call made before that sees an empty table.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.Networking;
using System.Collections.Generic;
using LuaInterface;

public class LocalGameConfig
{
    [NoToLua]
	public const string FILE_NAME = "localGameConfig.txt";

    static Hashtable m_data = new Hashtable();

    [NoToLua]
    public static IEnumerator LocalGameConfigJson()
    {
        string path = "";
        string md5Name = AssetVersion.instance.GetMd5Name(FILE_NAME);
        path = string.Format("{0}{1}", GameVars.localCacheAssetPath, md5Name);
        if (!System.IO.File.Exists(path))
        {
            path = string.Format("{0}{1}", GameVars.streamingAssetUrl, md5Name);
        }
        else
        {
            path = "file://" + path;
        }
        UnityWebRequest www = UnityWebRequest.Get(path);		
		yield return www.SendWebRequest();
		// On error the previous table is kept as it was.
		if (!string.IsNullOrEmpty(www.error))
        {
			Debug.LogErrorFormat("LocalGameConfigJson Erro {0}", www.error);
		}
		else
        {
			Hashtable decoded = NGUIJson.jsonDecode(www.downloadHandler.text) as Hashtable;
			if (decoded != null)
			{
				m_data = decoded;
			}
			else
			{
				Debug.LogError("LocalGameConfigJson Erro invalid json");
			}
		}
		www.Dispose();
	}

    public static string GetValue(string key)
    {
        // A missing key gives an empty string, and a present non-string value gives null through
        // the as cast.
        string val = "";
        if (m_data.ContainsKey(key))
        {
            val = m_data[key] as string;
        }
        Debug.LogFormat("LocalGameConfig : key : {0}, value {1}", key, val);
        return val;
    }
}
