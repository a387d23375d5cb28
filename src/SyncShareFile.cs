/*
同步源目录固定为约定的目录的文件。
可以方便的进行文件共享。

哪种情况会进行文件同步？
1、源路径和目标文件路径都存在。
2、源路径和目标文件路径对应的文件非同一个文件

不支持多进程，多线程进行文件同步。
*/

using System.Collections.Generic;
using System.IO;


/// <summary>
/// One copy rule: a source folder, a destination folder and a file search pattern.
/// </summary>
public class SyncShareInfo
{
    public string from;
    public string to;
    public string fileP;
}
public class SyncShareFile
{
    public static List<SyncShareInfo> syncShareInfos = new List<SyncShareInfo>();
    public static bool canSync = false;
    /// <summary>
    /// Rebuilds the rule list from Application.dataPath. A rule is added only when the data path
    /// contains the expected folder names and both the source and the destination folders already
    /// exist.
    /// </summary>
    public static void Init()
    {
        syncShareInfos.Clear();
        string tempPath = UnityEngine.Application.dataPath;
        if (tempPath.IndexOf("TProject") != -1)
        {
            bool isCanSyncLuaFile = false;
            if (tempPath.IndexOf("Client") != -1)
            {
                // The source is found by cutting the data path just before the separator ahead of
                // "Client" and appending the server tree's shared Lua folder, e.g.
                // ".../proj/Client/Assets" gives ".../proj/Server/Common/lua_shared".
                string srcPath = tempPath.Substring(0, tempPath.IndexOf("Client") - 1) + "/Server/Common/lua_shared";
                // Destinations are relative to the process working directory, not to the data
                // path.
                string toSrcPath = System.Environment.CurrentDirectory + "/LuaCode/lua_shared/";
                isCanSyncLuaFile = Directory.Exists(srcPath) && Directory.Exists(toSrcPath);
                if (isCanSyncLuaFile)
                {
                    SyncShareInfo syncShareInfo = new SyncShareInfo();
                    syncShareInfo.from = srcPath;
                    syncShareInfo.to = toSrcPath;
                    syncShareInfo.fileP = "*.lua";
                    syncShareInfos.Add(syncShareInfo);
                }
            }
            string srcPath1 = tempPath.Substring(0, tempPath.IndexOf("TProject") - 1) + "/Tools/ExcelRoot/Out/Conf/";
            string toSrcPath1 = System.Environment.CurrentDirectory + "/Assets/RawAssets/Conf/Bytes/";
            bool canSyncBytes = Directory.Exists(srcPath1) && Directory.Exists(toSrcPath1);
            if (canSyncBytes)
            {
                SyncShareInfo syncShareInfo = new SyncShareInfo();
                syncShareInfo.from = srcPath1;
                syncShareInfo.to = toSrcPath1;
                syncShareInfo.fileP = "*.bytes";
                syncShareInfos.Add(syncShareInfo);
            }

            string srcPath2 = tempPath.Substring(0, tempPath.IndexOf("TProject") - 1) + "/Tools/ExcelRoot/Out/LuaFile/";
            string toSrcPath2 = System.Environment.CurrentDirectory + "/LuaCode/DB/Data/";
            bool canSyncData = Directory.Exists(srcPath2) && Directory.Exists(toSrcPath2);
            if (canSyncData)
            {
                SyncShareInfo syncShareInfo = new SyncShareInfo();
                syncShareInfo.from = srcPath2;
                syncShareInfo.to = toSrcPath2;
                syncShareInfo.fileP = "*.lua";
                syncShareInfos.Add(syncShareInfo);
            }
            // True when at least one of the three rules was registered; SyncFiles does not check
            // it.
            canSync = canSyncBytes || isCanSyncLuaFile || canSyncData;
        }
        else
        {
            canSync = false;
        }
    }
    /// <summary>
    /// Calls Init every time, so the rule list matches the folders as they are now. The result
    /// stays null when no rule exists.
    /// </summary>
    public static List<string> SyncFiles()
    {
        Init();
        List<string> retList = null;
        for (int i = 0, len = syncShareInfos.Count; i < len; i++)
        {
            retList = SyncFiles(syncShareInfos[i], retList);
        }
        return retList;
    }

    /// <summary>
    /// Copies every file matching the pattern anywhere under from to the same relative path under
    /// to, and returns the relative paths of the files copied.
    /// </summary>
    public static List<string> SyncFiles(SyncShareInfo info, List<string> list = null)
    {
        if (list == null)
        {
            list = new List<string>();
        }

        if (!Directory.Exists(info.from))
        {
            return list;
        }

        if (!Directory.Exists(info.to))
        {
            Directory.CreateDirectory(info.to);
        }

        string[] fileList = Directory.GetFiles(info.from, info.fileP, SearchOption.AllDirectories);

        for (int i = 0, len = fileList.Length; i < len; i++)
        {
            string path = fileList[i];
            if (File.Exists(path))
            {
                // The relative path is made by removing the source prefix and any leading slashes
                // or backslashes, then joining the result with the destination.
                string path1 = path.Replace(info.from, "");

                while (path1.StartsWith('\\'))
                {
                    path1 = path1.Substring(1);
                }
                while (path1.StartsWith('/'))
                {
                    path1 = path1.Substring(1);
                }

                path1 = Path.Combine(info.to, path1);
                // A file is copied only when it is missing at the destination or its MD5 differs,
                // so unchanged files are neither rewritten nor reported.
                if (!File.Exists(path1) || Helps.GetFileMD5(path) != Helps.GetFileMD5(path1))
                {
                    // Unlike path1, the reported path keeps its leading separator.
                    list.Add(path.Replace(info.from, ""));
                    string toDir = Path.GetDirectoryName(path1);
                    if (!Directory.Exists(toDir))
                    {
                        Directory.CreateDirectory(toDir);
                    }
                    File.Copy(path, path1, true);
                }
            }
        }

        return list;
    }
}
