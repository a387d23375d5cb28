/*
 * Keeps a table of every resource file, holding the server's version record and the version last
 * stored locally, and saves that table as a protobuf file in the local cache. Init fills the table
 * from a saved local list, or from the stream-asset list if there is none. InitServer then merges
 * the server list: each known file keeps its local version, names the server no longer lists are
 * dropped, and the result is saved at once. A file needs downloading while its localVersion
 * differs from version. UpdateLocalMD5 marks a file current and schedules a save, which Update
 * performs ten frames after the last mark. DownloadStatusChange queues every stale file, and a
 * coroutine hands them to HttpDldFile one at a time.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using com.tornevex.proto;

/// <summary>
/// Created on demand by instance. The table and save flags belong to the component, while
/// m_CurDownloads is static.
/// </summary>
public class AssetVersion : MonoBehaviour {
    public const string AssetType = ".ugm";

    /// <summary>
    /// The list object that SaveLocalVersionFile refills and serializes. Its header fields come
    /// from the list given to Init or are copied in by InitServer.
    /// </summary>
    ResouceVersion local;

    /// <summary>
    /// Save debounce: each UpdateLocalMD5 change resets the counter to 10, so a burst of changes is
    /// written once, about ten frames after the last one.
    /// </summary>
    bool needSave = false;
    int saveCountDown = 10;

    /// <summary>
    /// Keyed by resource file name. The values are the FileVersion objects themselves, so setting
    /// localVersion on one is seen by every holder of that object, including m_CurDownloads.
    /// </summary>
    Dictionary<string, FileVersion> allVersionFiles = new Dictionary<string, FileVersion>();
    /// <summary>
    /// -1 means no batch is running. Otherwise it holds the number of stale files counted when the
    /// batch began, which OldResPercent uses as its denominator.
    /// </summary>
    private int downloadStartCount = -1;
    /// <summary>
    /// Files still to fetch in the current batch. The head is the file in flight and is removed by
    /// the completion callbacks.
    /// </summary>
    private static List<FileVersion> m_CurDownloads = new List<FileVersion>();

    static AssetVersion _instance;
    public static AssetVersion instance {
        get
        {
            if (_instance == null)
            {
                _instance = GameVars.getCommonObj().AddComponent<AssetVersion>();
            }
            return _instance;
        }
    }

    void Update()
    {
        if (needSave)
        {
            saveCountDown--;
            if (saveCountDown <= 0)
            {
                needSave = false;
                SaveLocalVersionFile();
            }
        }
    }

    /// <summary>
    /// Sum of the sizes of every tracked file, whether current or not.
    /// </summary>
    public long AllVersionFilesTotalSize {
        get
        {
            long size = 0;
            foreach (var kv in allVersionFiles)
            {
                size += kv.Value.size;
            }
            return size;
        }
    }

    /// <summary>
    /// Fraction of files still stale. Before a batch it is measured against all tracked files: 30
    /// stale of 120 gives 0.25. During a batch it is measured against the count taken at the start:
    /// 10 left of 40 gives 0.25. With an empty table the float division yields NaN.
    /// </summary>
    public float OldResPercent {
        get
        {
            int count = 0;
            foreach (var kv in allVersionFiles)
            { 
                if(kv.Value.localVersion != kv.Value.version)
                {
                    count++;
                }
            }
            if(downloadStartCount < 0)
            {
                return (float)count / allVersionFiles.Count;
            }
            return (float)count / downloadStartCount;
        }
    }

    /// <summary>
    /// Sums the sizes only of files whose local version already matches the server's.
    /// </summary>
    public long DownloadFileSize {
        get
        {
            long size = 0;
            foreach (var kv in allVersionFiles)
            {
                if (kv.Value.localVersion == kv.Value.version)
                {
                    size += kv.Value.size;
                }
            }
            return size;
        }
    }

    /// <summary>
    /// Enabling rebuilds the queue from every stale file and starts the feeding coroutine.
    /// Disabling clears the queue, so the coroutine exits at its next empty check, and resets the
    /// counter so OldResPercent falls back to the whole table.
    /// </summary>
    public void DownloadStatusChange(bool enable)
    {
        if(enable)
        {
            downloadStartCount = 0;
            m_CurDownloads.Clear();
            foreach (var kv in allVersionFiles)
            {
                if (kv.Value.localVersion != kv.Value.version)
                {
                    m_CurDownloads.Add(kv.Value);
                    ++downloadStartCount;
                }
            }
            StartCoroutine(Coroutine_Download());
        }
        else
        {
            downloadStartCount = -1;
            m_CurDownloads.Clear();
        }
    }

    /// <summary>
    /// Feeds the queue to HttpDldFile one file at a time. info holds the file in flight. Both
    /// callbacks drop the queue head and clear info on success and on failure alike, so a failed
    /// file is not retried here.
    /// </summary>
    IEnumerator Coroutine_Download()
    {
        FileVersion info = null;
        System.Action<string> completeLoad = (string loaderKey) =>
        {
            if (m_CurDownloads.Count > 0)
            {
                m_CurDownloads.RemoveAt(0);
            }
            info = null;
        };
        System.Action<string, string> iOErrorLoad = (string loaderKey, string errorMsg) =>
        {
            if (m_CurDownloads.Count > 0)
            {
                m_CurDownloads.RemoveAt(0);
            }
            info = null;
        };
        while (true)
        {
            if (m_CurDownloads.Count == 0)
            {
                break;
            }
            // Waits a frame while the scene is busy, while HttpDldFile still has queued or active
            // work, or while a file from this batch is still in flight.
            if (GameScene.instance._isBusy || HttpDldFile.instance.HasWaitWrite() || info != null)
            {
                yield return null;
                continue;
            }
            info = m_CurDownloads[0];
            // Load looks the key up in this component's table and calls iOErrorLoad at once if it
            // is absent, which still advances the queue.
            HttpDldFile.instance.Load(info.fileMD5Name, completeLoad, iOErrorLoad);
            yield return null;
        }
    }

    /// <summary>
    /// True when the file is known and its local version differs from the server's. Unknown names
    /// log a warning and count as not needing an update.
    /// </summary>
    public bool IsAssetNeedUpdate(string url)
    {
        FileVersion info;
        if (!allVersionFiles.TryGetValue(url, out info))
        {
            Debug.LogWarning("不存在的资源，资源名 = " + url);
            return false;
        }
        return !(info.localVersion == info.version);
    }

    /// <summary>
    /// Returns the live FileVersion object, so any change made to it edits the table.
    /// </summary>
    public FileVersion GetServerFileInfo(string url)
    {
        FileVersion info;
        if (!allVersionFiles.TryGetValue(url, out info))
        {
            Debug.LogWarning("不存在的资源，资源名 = " + url);
            return null;
        }
        return info;
    }

    /// <summary>
    /// For a stale file, builds rootUrl + /ver/&lt;version&gt;/&lt;fileMD5Name&gt;: version 7 and
    /// name abc.ugm give rootUrl + /ver/7/abc.ugm. Returns null both for unknown names and for
    /// files that are already current.
    /// </summary>
    public string GetRemoteUrl(string url)
    {
        FileVersion info;
        if (!allVersionFiles.TryGetValue(url, out info))
        {
            Debug.LogWarning("不存在的资源，资源名 = " + url);
            return null;
        }

        if (info.localVersion != info.version)
        {
            Debug.LogWarning("加载远端资源，资源名 = " + HttpHelp.rootUrl + url);
            return HttpHelp.rootUrl + "/ver/" + info.version + "/" + info.fileMD5Name;
        }
        else
        {
            Debug.LogWarning("不需要更新的资源，资源名 = " + url);
            return null;
        }
    }

    /// <summary>
    /// Marks a stale file current by copying version into localVersion, then restarts the ten-frame
    /// save countdown. Returns false and changes nothing for unknown or already current files.
    /// </summary>
    public bool UpdateLocalMD5(string url)
    {
        FileVersion info;
        if (!allVersionFiles.TryGetValue(url, out info))
        {
            Debug.LogWarning("不存在的资源，资源名 = " + url);
            return false;
        }
        if (info.localVersion != info.version)
        {
            info.localVersion = info.version;
            needSave = true;
            saveCountDown = 10;
            return true;
        }
        return false;
    }

    public string ServerFileMd5FromUrl(string url)
    {
        FileVersion info;
        if (!allVersionFiles.TryGetValue(url, out info))
        {
            Debug.LogWarning("不存在的资源，资源名 = " + url);
            return null;
        }
        return info.fileMD5Name;
    }

    /// <summary>
    /// Init or InitServer must run before the next save, because saving writes through local.
    /// </summary>
    public void Clear() {
        allVersionFiles.Clear();
        local = null;
    }

    /// <summary>
    /// Rebuilds local.versionFiles from the table so merged additions and removals are included. It
    /// then serializes the whole list with protobuf into memory and writes it over the version file
    /// in the local cache.
    /// </summary>
    public void SaveLocalVersionFile()
    {
        Debug.Log("SaveLocalVersionFile");

        // serialize
        var e = allVersionFiles.GetEnumerator();
        local.versionFiles.Clear();
        local.versionFiles.Capacity = allVersionFiles.Count;
        while (e.MoveNext())
        {
            local.versionFiles.Add(e.Current.Value);
        }

        string localPath = Path.Combine(GameVars.localCacheAssetPath, UpdateAssetHelp.versionFileName);
        // The cache path may start with GameVars.fileStr. That prefix is stripped so File gets a
        // plain file-system path.
        if (localPath.StartsWith(GameVars.fileStr))
        {
            localPath = localPath.Replace(GameVars.fileStr, "");
        }
        // Removes any old file first. FileMode.Create would truncate it anyway.
        if (File.Exists(localPath))
        {
            File.Delete(localPath);
        }

        MemoryStream stream = new MemoryStream();
        ProtoBuf.Serializer.Serialize<ResouceVersion>(stream, local);
        stream.Position = 0;

        // write
        var fileStream = new FileStream(localPath, FileMode.Create);
        fileStream.Write(stream.ToArray(), 0, (int)stream.Length);
        stream.Close();
        fileStream.Flush();
        fileStream.Close();

        Debug.Log("SaveLocalVersionFile success : " + localPath);
    }

    /// <summary>
    /// Copies the server's header fields onto local and merges its file list. With loaded true,
    /// every server file is marked current. With loaded false, each known file keeps its prior
    /// local version and new files get 0, which makes them stale. The result is saved immediately
    /// rather than through the countdown.
    /// </summary>
    public void InitServer(ResouceVersion serverInfo, bool loaded = false) {
        if (local == null)
        {
            local = new ResouceVersion();
        }
        if (serverInfo != null)
        {
            local.version = serverInfo.version;
            local.saveTime = serverInfo.saveTime;
            local.svnVersion = serverInfo.svnVersion;
            local.updateNote = serverInfo.updateNote;
            local.packageUrl = serverInfo.packageUrl;

            UpdateVersionFilesByInfo(serverInfo, VersionInfoType.SERVER, loaded);
        }

        SaveLocalVersionFile();
    }

    /// <summary>
    /// A saved local list wins. The stream-asset list is used only when there is no local list, and
    /// it then also becomes local. If both are null, the table stays empty and local stays null.
    /// </summary>
    public void Init(ResouceVersion streamAssetInfo, ResouceVersion localInfo)
    {
        allVersionFiles.Clear();

        local = localInfo;
        if (local != null)
        {
            UpdateVersionFilesByInfo(local, VersionInfoType.LOCAL, false);
            return;
        }
        if(streamAssetInfo != null)
        {
            local = streamAssetInfo;
            UpdateVersionFilesByInfo(streamAssetInfo, VersionInfoType.STREAMASSSET, false);
        }
    }
  

    /// <summary>
    /// Returns the given name unchanged when it is not in the table.
    /// </summary>
    public string GetMd5Name(string fileName)
    {
        FileVersion info;
        if(allVersionFiles.TryGetValue(fileName, out info))
        {
            return info.fileMD5Name;
        }
        return fileName;
    }

    /// <summary>
    /// Strips the last extension: abc123.ugm gives abc123, which is the value DownloadCoroutine
    /// compares with the downloaded file's MD5. A name without a dot is returned whole.
    /// </summary>
    public static string GetRealMd5(string fileMd5Name)
    {
        int n = fileMd5Name.LastIndexOf('.');
        if (n < 0)
        {
            return fileMd5Name;
        }
        return fileMd5Name.Substring(0, n);
    }

    private enum VersionInfoType
    {
        SERVER = 1,
        LOCAL,
        STREAMASSSET
    }
    /// <summary>
    /// SERVER merges into the existing table. LOCAL and STREAMASSSET replace the table outright
    /// with the list's entries. A duplicate file name in any list makes Dictionary.Add throw.
    /// </summary>
    void UpdateVersionFilesByInfo(ResouceVersion info, VersionInfoType type, bool loaded = false) {
        if (info == null)
            return;

        switch (type)
        {
            case VersionInfoType.SERVER:
                {
                    // Records every name in the server list so that entries the server lacks can
                    // be removed afterwards.
                    Dictionary<string, bool> exists = new Dictionary<string, bool>();

                    for (int i = 0, len = info.versionFiles.Count; i < len; i++)
                    {
                        string url = info.versionFiles[i].fileName;

                        exists.Add(url, true);
                        FileVersion tmp;
                        if (allVersionFiles.TryGetValue(url, out tmp))
                        {
                            int oldLocal = tmp.localVersion;
                            // The server's object replaces the old one, so the old localVersion is
                            // carried across first. An entry at local 3 with server version 5
                            // stays stale at 3 unless loaded is true.
                            allVersionFiles[url] = info.versionFiles[i];
                            if (loaded)
                            {
                                info.versionFiles[i].localVersion = info.versionFiles[i].version;
                            }
                            else
                            {
                                info.versionFiles[i].localVersion = oldLocal;
                            }
                        }
                        else
                        {
                            tmp = info.versionFiles[i];
                            if (loaded)
                            {
                                tmp.localVersion = tmp.version;
                            }
                            else
                            {
                                tmp.localVersion = 0;
                            }
                            allVersionFiles.Add(url, tmp);
                        }
                    }

                    // Removals are collected first because a dictionary cannot be changed while it
                    // is being enumerated.
                    var e = allVersionFiles.GetEnumerator();
                    var remove = new List<string>();
                    while (e.MoveNext())
                    {
                        if (!exists.ContainsKey(e.Current.Key))
                        {
                            remove.Add(e.Current.Key);
                        }
                    }

                    for (int i = 0, len = remove.Count; i < len; i++)
                    {
                        allVersionFiles.Remove(remove[i]);
                    }
                    break;
                }
            case VersionInfoType.LOCAL:
                {
                    allVersionFiles.Clear();

                    for (int i = 0, len = info.versionFiles.Count; i < len; i++)
                    {
                        string url = info.versionFiles[i].fileName;

                        allVersionFiles.Add(url, info.versionFiles[i]);
                    }
                    break;
                }
            case VersionInfoType.STREAMASSSET:
                {
                    allVersionFiles.Clear();

                    for (int i = 0, len = info.versionFiles.Count; i < len; i++)
                    {
                        string url = info.versionFiles[i].fileName;

                        allVersionFiles.Add(url, info.versionFiles[i]);
                    }
                    break;
                }
        }
    }
}
