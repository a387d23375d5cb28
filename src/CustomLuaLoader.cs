/*
 * Loads every Lua script into memory from one encrypted zip asset and serves the scripts to tolua
 * by path. DecodeLuaZip or its coroutine variant must run first: it decrypts the asset, unzips
 * each entry into dicLuaFile and releases the source asset. Keys are lower-cased, use forward
 * slashes and have no leading slash. ReadFile and LoadPBFile add luaRootPath and look keys up,
 * preferring a server-channel copy of localized config files. Each file is removed from the map
 * once served.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using ICSharpCode.SharpZipLib.Zip;

public class CustomLuaLoader : LuaInterface.LuaFileUtils
{
    /// <summary>
    /// 资源存储路径
    /// </summary>
    public string luaRootPath = "";
    /// <summary>
    /// Maps each normalized entry path to its bytes; entries are removed as they are read.
    /// </summary>
    Dictionary<string, byte[]> dicLuaFile = new Dictionary<string, byte[]>();
    public CustomLuaLoader()
        : base()
    {
    }

    public void DecodeLuaZip()
    {
        //解密
        string luaFile = "Lua.txt";
        float time = Time.realtimeSinceStartup;
        // The whole encrypted archive is loaded as one byte array from the asset loader.
        byte[] bytes = GameVars.loader.GetData_Obj<byte[]>(luaFile);
        UpdateTools.ResetDefaultCode();
        int size = 512 * 1000;
        MemoryStream m = new MemoryStream();
        m.Write(bytes, 0, bytes.Length);
        // Decrypts the archive inside stream m; m is then reused as the buffer for each unzipped
        // entry.
        EncryptUtil.Decrypt(m, 0);
        bytes = m.ToArray();
        byte[] data = new byte[size];
        using (ZipInputStream s = new ZipInputStream(new MemoryStream(bytes)))
        {
            int readSize = 1024 * 2;
            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                // Resetting length and position empties m for the next entry; ToArray below
                // copies, so earlier entries keep their bytes.
                m.SetLength(0);
                m.Position = 0;
                while (true)
                {
                    // Read returns 0 at the end of the current entry, not the end of the archive,
                    // which ends this inner loop only.
                    readSize = s.Read(data, 0, data.Length);
                    if (readSize > 0)
                    {
                        m.Write(data, 0, readSize);
                    }
                    else
                    {
                        break;
                    }
                }
                string fileName = theEntry.Name;
                fileName = fileName.Replace("\\", "/");
                // Strips one leading slash so both forms share one key; for example
                // "\Lua\Main.lua" becomes "/Lua/Main.lua", then "Lua/Main.lua", then
                // "lua/main.lua".
                if (fileName[0] == '/')
                    fileName = fileName.Substring(1);
                fileName = fileName.ToLower();
                // If two entries normalize to the same key, the later one wins.
                dicLuaFile[fileName] = m.ToArray();
            }
        }
        m.Dispose();

        // The source asset is released once every entry has been copied into the map.
        GameVars.loader.DisposeData(luaFile);
        Debug.Log("Decode Lua Time \t" + (Time.realtimeSinceStartup - time));
    }

    public IEnumerator DecodeLuaZipCoroutine()
    {
        DebugTimeStep.AddStep("jdoe LuaMain.Start DecodeLuaZipCoroutine");

        //解密
        string luaFile = "Lua.txt";
        float time = Time.realtimeSinceStartup;
        byte[] bytes = GameVars.loader.GetData_Obj<byte[]>(luaFile);
        
        DebugTimeStep.AddStep("jdoe LuaMain.Start DecodeLuaZipCoroutine bytes Loaded");
        UpdateTools.ResetDefaultCode();
        int size = 512 * 1000;
        
        // This variant decrypts with AssetBundleEncrypt in blocks instead of EncryptUtil, so it
        // expects the asset in that format.
        bytes = AssetBundleEncrypt.UnEncryptZip(bytes, 1024 * 4);

        DebugTimeStep.AddStep("jdoe LuaMain.Start DecodeLuaZipCoroutine bytes Decrypt");
        byte[] data = new byte[size];

        int count = 0;
        float timeCoroutine = Time.realtimeSinceStartup;
        float tempCount = 5000.0f;
        // Preallocated to the read buffer size to limit regrowth for typical entries.
        MemoryStream m = new MemoryStream(size);
        using (ZipInputStream s = new ZipInputStream(new MemoryStream(bytes)))
        {
            int readSize = 1024 * 100;
            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
               
                count++;
                m.SetLength(0);
                m.Position = 0;
                while (true)
                {
                    readSize = s.Read(data, 0, data.Length);
                    if (readSize > 0)
                    {
                        m.Write(data, 0, readSize);
                    }
                    else
                    {
                        break;
                    }
                }
                string fileName = theEntry.Name;
                fileName = fileName.Replace("\\", "/");
                if (fileName[0] == '/')
                    fileName = fileName.Substring(1);
                fileName = fileName.ToLower();
                dicLuaFile[fileName] = m.ToArray();
                // Progress is checked every 20 entries, and the coroutine yields only when more
                // than 0.03 seconds of real time have passed since the last yield.
                if (count % 20 == 0)
                {
                    // Worked example: after 1000 entries progress is 1000 / 5000 = 0.2, and the
                    // reported value is Lerp(0.3, 0.6, 0.2) = 0.36; from 5000 entries on, it stays
                    // at 0.6.
                    float loadingQueueProgress = count / tempCount;
                    loadingQueueProgress = Mathf.Clamp01(loadingQueueProgress);

                    if (Time.realtimeSinceStartup - timeCoroutine > 0.03f)
                    {
                        timeCoroutine = Time.realtimeSinceStartup;
                        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", Mathf.Lerp(0.3f, 0.6f, loadingQueueProgress));
                        yield return null;
                    }
                    
                }

            }
        }

        m.Dispose();
        GameVars.loader.DisposeData(luaFile);

        Debug.Log("Decode Lua Time \t" + (Time.realtimeSinceStartup - time) + ", LuaCount: " + count.ToString());
    }

    byte[] LoadLuaFileBytes(string fileName)
    {
        // Lower-casing matches the normalized keys stored during unzipping.
        fileName = fileName.ToLower();

        //本地化区分
        string localFileName = "";
        string serverTag = GameVersion.serverChannel;
        string language = "cn_cn";

        // The language falls back to "cn_cn" when there is no app instance or its language is
        // null.
        if (LMainApp.Instatce)
        {
            language = LMainApp.Instatce.languageType != null ? LMainApp.Instatce.languageType : "cn_cn";
        }

        // Channel overrides apply only when a server channel is set and is not "none".
        if (!string.IsNullOrEmpty(serverTag) && serverTag != "none")
        {
            string tmpServerTag = "localization/" + language + "/local_cfg";
            if (fileName.Contains(tmpServerTag))
            {
                // Example: with channel "abc", "lua/localization/cn_cn/local_cfg/item.lua" is
                // first tried as "lua/localization/cn_cn/local_cfg/abc/item.lua".
                localFileName = fileName.Replace("local_cfg/", "local_cfg/" + serverTag + "/");
            }
        }


        byte[] o = null;
        // The channel copy wins when present; otherwise the plain path is tried.
        if (!string.IsNullOrEmpty(localFileName) && dicLuaFile.TryGetValue(localFileName, out o))
        {
            // Served bytes leave the map, so a second request for the same path returns null.
            dicLuaFile.Remove(localFileName);
        }
        else if (dicLuaFile.TryGetValue(fileName, out o))
        {
            dicLuaFile.Remove(fileName);
        }

        // Null when neither key exists or the file was already served.
        return o;
    }

    public byte[] LoadPBFile(string fileName)
    {
        // Unlike ReadFile, the name is used as given, with no ".lua" suffix and no ToLuaLib
        // fallback.
        string tarFileName = luaRootPath + fileName;
        return LoadLuaFileBytes(tarFileName);
    }

    #region 重写LuaFileUtils
    /// <summary>
    /// 当Lua读取文件的时候调用
    /// </summary>
    public override byte[] ReadFile(string fileName)
    {
        // Module names arrive without an extension, so ".lua" is added to match archive entries.
        if (!fileName.EndsWith(".lua"))
        {
            fileName += ".lua";
        }

        string tarFileName = luaRootPath + fileName;

        byte[] byteArray = null;
        byteArray = LoadLuaFileBytes(tarFileName);
        if (byteArray == null)
        {
            // A miss under the root is retried under the ToLuaLib subfolder.
            tarFileName = luaRootPath + "ToLuaLib/" + fileName;
            byteArray = LoadLuaFileBytes(tarFileName);
        }
        return byteArray;
    }

    public override string FindFileError(string fileName)
    {
        string tarFileName = fileName;
        if (!string.IsNullOrEmpty(luaRootPath))
        {
            // Strips luaRootPath so the error names the path relative to the script root.
            tarFileName = fileName.Replace(luaRootPath, "");
        }
        return "no find luaFile " + tarFileName;
    }
    #endregion
}
