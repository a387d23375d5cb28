/*
 * Shows every log message with its stack trace as a full-screen label. On start it recreates an
 * empty LuaCode folder under the persistent data path, then loads Lua.txt from streaming assets
 * and throws the request's error if loading fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;

using System.Security.Cryptography;
using UnityEngine;


public class TestWrite :MonoBehaviour 
{

    private string str = "";

    private Application.LogCallback logHandler;

    void Start()
    {
        logHandler = delegate (string condition, string stackTrace, LogType type) {
            str = str + condition + "\n" + stackTrace;
        };
        Application.logMessageReceived += logHandler;
        StartCoroutine(DecodeLua());
    }

    void OnDestroy()
    {
        Application.logMessageReceived -= logHandler;
    }


    public IEnumerator DecodeLua()
    {
        string destDir = Application.persistentDataPath + "/LuaCode";
        // The old folder and everything in it are removed first, so each run starts with an empty
        // folder.
        if(Directory.Exists(destDir))
        {
            Directory.Delete(destDir , true);
        }
        Directory.CreateDirectory(destDir);
        string path = Application.streamingAssetsPath + "/Lua.txt";
        Debug.LogWarning("Done! " +  path);
        // WWW is used because streaming assets can sit inside a compressed package on some
        // platforms, where plain file reads fail.
        using (WWW www = new WWW(path))
        {
            yield return www;

            if (www.error != null)
            {
                throw new Exception(www.error);
            }
        }

        Debug.LogWarning("Done! " + Application.streamingAssetsPath + "\n" + Application.persistentDataPath );
    }

    void OnGUI()
    {
        GUI.Label(new Rect(0, 0, Screen.width, Screen.height), str);
    }

    void Update()
    {

    }
}
