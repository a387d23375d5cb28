/*
 * Downloads single resource files from the update server into the local cache, one at a time. Load
 * resolves a file through AssetVersion and appends it to a wait list. Each frame, when idle,
 * Update first reports the finished file through its callbacks and then starts the next one.
 * DownloadCoroutine writes into a _TMP file, checks its MD5 against the file's name, moves it into
 * place, marks it current in AssetVersion, and retries on error. isBusy is set when a transfer
 * starts and cleared when the coroutine ends. A separate flag makes Update save the version file
 * at most once per VersionSaveInterval.
 */
using System;
using System.IO;
using System.Net;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Networking;
using com.tornevex.proto;

public class HttpDldFile : MonoBehaviour {

    /// <summary>
    /// One queued request: its callbacks, its key, the FileVersion it resolved to, and the error of
    /// the last attempt. CompleteCurrent reads that error to choose between success and failure.
    /// </summary>
    private class DownloadInfo
    {
        public Action<string> completeLoad;
        public Action<string, string> iOErrorLoad;
        public string url;
        public FileVersion fileInfo;
        public string errorString;

        public DownloadInfo(string url, Action<string> completeLoad, Action<string, string> iOErrorLoad, FileVersion info)
        {
            this.url = url;
            this.completeLoad = completeLoad;
            this.iOErrorLoad = iOErrorLoad;
            this.fileInfo = info;
        }
    }

    static HttpDldFile _instance;
    List<DownloadInfo> mWaitDownloadInfos = new List<DownloadInfo>();
    public static readonly int CACHE_SIZE = 0x40000;

    /// <summary>
    /// Read buffer for the HttpWebRequest path in Download, reused for every chunk.
    /// </summary>
    byte[] btArray = new byte[CACHE_SIZE];

    /// <summary>
    /// The request being handled. It stays set after its transfer ends so that the next idle Update
    /// can report it, and is cleared after that.
    /// </summary>
    DownloadInfo mCurrentInfo = null;

    public System.Action onAllWriteDone;

    /// <summary>
    /// True from the start of a transfer until DownloadCoroutine finishes. While it is true, Update
    /// neither reports nor starts another file.
    /// </summary>
    bool isBusy = false;
    System.Random random = new System.Random(DateTime.Now.Millisecond);

    float currentPercent = 0;

    public static HttpDldFile instance {
        get {
            if (_instance == null) _instance = GameVars.getCommonObj().AddComponent<HttpDldFile>();
            return _instance;
        }
    }

    /// <summary>
    /// Set whenever a file becomes current here. Update saves the version file when this is set and
    /// more than VersionSaveInterval seconds have passed since its previous save.
    /// </summary>
    bool isInvalid = false;
    public static readonly float VersionSaveInterval = 15.0f;
    float lastSaveTime;

    /// <summary>
    /// Unknown names fail at once through iOErrorLoad and are never queued. The queued key is the
    /// resolved fileName.
    /// </summary>
    public void Load(string url, Action<string> completeLoad, Action<string, string> iOErrorLoad)
    {
        var info = AssetVersion.instance.GetServerFileInfo(url);
        if (info == null)
        {
            iOErrorLoad(url, "FileVersion == null");
            return;
        }

        DownloadInfo t = new DownloadInfo(info.fileName, completeLoad, iOErrorLoad, info);

        Debug.LogFormat("Download File : {0}", AssetVersion.instance.GetRemoteUrl(info.fileName));

        mWaitDownloadInfos.Add(t);
    }

    /// <summary>
    /// Runs on the first idle Update after a transfer. An empty errorString counts as success:
    /// completeLoad is called and the file is then marked current, though the mark is skipped when
    /// there is no completeLoad. On failure, iOErrorLoad is called and a HTTP_DOWNLOAD_FILE_FAILED
    /// notification carrying the key, the remote URL and the error is sent through both facades.
    /// </summary>
    void CompleteCurrent()
    {
        if (string.IsNullOrEmpty(mCurrentInfo.errorString))
        {
            if (mCurrentInfo.completeLoad != null)
            {
                mCurrentInfo.completeLoad(mCurrentInfo.url);
                AssetVersion.instance.UpdateLocalMD5(mCurrentInfo.fileInfo.fileName);
            }
        }
        else
        {
            if (mCurrentInfo.iOErrorLoad != null)
            {
                mCurrentInfo.iOErrorLoad(mCurrentInfo.url, mCurrentInfo.errorString);
            }

            string[] errors = new string[3];
            string url = string.Format("{0}/ver/{1}/{2}", HttpHelp.rootUrl, mCurrentInfo.fileInfo.version, mCurrentInfo.fileInfo.fileMD5Name, random.Next());
            errors[0] = mCurrentInfo.url;
            errors[1] = url;
            errors[2] = mCurrentInfo.errorString;
            AppFacade.instance.SendNotification("HTTP_DOWNLOAD_FILE_FAILED", errors);
            LuaFacade.SendNotification("HTTP_DOWNLOAD_FILE_FAILED", errors);
        }
    }

    /// <summary>
    /// True while anything is queued or a transfer is running. AssetVersion's batch coroutine waits
    /// on this.
    /// </summary>
    public bool HasWaitWrite() {
        return mWaitDownloadInfos.Count > 0 || isBusy;
    }

    /// <summary>
    /// The previous file must be reported before the next one is taken, because DownloadNext
    /// overwrites mCurrentInfo.
    /// </summary>
    void Update() {
        if (!isBusy)
        {
            if (mCurrentInfo != null)
            {
                CompleteCurrent();
                mCurrentInfo = null;
            }

            DownloadNext();
        }

        if (isInvalid && Time.realtimeSinceStartup - lastSaveTime > VersionSaveInterval)
        {
            isInvalid = false;
            lastSaveTime = Time.realtimeSinceStartup;
            AssetVersion.instance.SaveLocalVersionFile();
        }
    }

    void DownloadNext()
    {
        if (mWaitDownloadInfos.Count > 0)
        {
            mCurrentInfo = mWaitDownloadInfos[0];
            mWaitDownloadInfos.RemoveAt(0);

            // A file that is already current is not fetched. It still becomes mCurrentInfo with no
            // error, so the next Update reports it as a success.
            if (AssetVersion.instance.IsAssetNeedUpdate(mCurrentInfo.url))
            {
                isBusy = true;
                StartCoroutine(DownloadCoroutine(0));
            }
        }
    }

    /// <summary>
    /// Progress from 0 to 1 for the file in flight. Any other key gets 0.
    /// </summary>
    public float GetProgressByUrl(string url) {
        if (mCurrentInfo != null && url == mCurrentInfo.url)
        {
            return this.currentPercent;
        }
        return 0;
    }

    #region unity

    /// <summary>
    /// Each attempt recreates the _TMP file. If the final file already exists, the attempt only
    /// marks it current; otherwise it downloads into _TMP. Retries call this coroutine again with
    /// tryCount + 1 and wait for it, so attempts 0 to 3 run nested and every level then falls
    /// through to the end.
    /// </summary>
    IEnumerator DownloadCoroutine(int tryCount)
    {
        var url = string.Format("{0}/ver/{1}/{2}", HttpHelp.rootUrl, mCurrentInfo.fileInfo.version, mCurrentInfo.fileInfo.fileMD5Name);
        // From attempt 2 on, a random query such as ?ver=12345 is appended, so the request URL
        // differs from the earlier attempts.
        if (tryCount >= 2)
        {
            url = url + "?ver=" + random.Next();
        }
        var destfile = GameVars.localCacheAssetPath + mCurrentInfo.fileInfo.fileMD5Name;
        var localfile = destfile + "_TMP";

        if(File.Exists(localfile))
        {
            File.Delete(localfile);
        }
        // Dispose closes the handle that File.Create returns, leaving an empty file behind.
        File.Create(localfile).Dispose();

        // A final file already in the cache counts as downloaded. No MD5 check is made on it.
        if (File.Exists(destfile))
        {
            Debug.LogFormat("Already Dowload File {0} to {1}", mCurrentInfo.fileInfo.fileName, destfile);
            AssetVersion.instance.UpdateLocalMD5(mCurrentInfo.url);
            this.isInvalid = true;
        }
        else
        {
            mCurrentInfo.errorString = null;
            var unityWeb = UnityWebRequest.Get(url);
            unityWeb.downloadHandler = new DownloadHandlerFile(localfile);
            unityWeb.disposeDownloadHandlerOnDispose = true;
            // UnityWebRequest.timeout is measured in seconds.
            unityWeb.timeout = 1000;
            (unityWeb.downloadHandler as DownloadHandlerFile).removeFileOnAbort = true;
            unityWeb.SendWebRequest();
            while (true)
            {
                // Polls once per frame and records progress for GetProgressByUrl. The loop also
                // ends as soon as error is set.
                if (unityWeb.isDone || !string.IsNullOrEmpty(unityWeb.error))
                {
                    this.currentPercent = 1;
                    break;
                }
                else
                {
                    currentPercent = unityWeb.downloadProgress;
                    yield return null;
                }
            }

            if (unityWeb.isDone)
            {
                if (!string.IsNullOrEmpty(unityWeb.error))
                {
                    // errorString keeps this attempt's error. A nested retry that sends a request
                    // clears it first, so when that retry succeeds CompleteCurrent sees no error.
                    mCurrentInfo.errorString = unityWeb.error;

                    unityWeb.Abort();
                    unityWeb.Dispose();

                    if (tryCount < 3)
                    {
                        tryCount++;
                        yield return DownloadCoroutine(tryCount);
                    }
                    else
                    {
                        // When attempt 3 also fails, the error is logged and left for CompleteCurrent.
                        Debug.LogError(mCurrentInfo.errorString);
                    }
                }
                else
                {
                    // The file's MD5 must equal fileMD5Name without its extension. Only then is
                    // _TMP moved over the final name and the file marked current.
                    var m = Helps.GetFileMD5(localfile);
                    if (AssetVersion.GetRealMd5(mCurrentInfo.fileInfo.fileMD5Name) == m)
                    {
                        File.Delete(destfile);
                        File.Move(localfile, destfile);
                        Debug.LogFormat("Write Server File {0} to {1}", mCurrentInfo.fileInfo.fileName, destfile);
                        AssetVersion.instance.UpdateLocalMD5(mCurrentInfo.url);
                        this.isInvalid = true;
                        unityWeb.Dispose();
                    }
                    else
                    {
                        // On an MD5 mismatch the bad _TMP is deleted before the next attempt.
                        if (tryCount < 3)
                        {
                            unityWeb.Dispose();
                            if (File.Exists(localfile))
                            {
                                File.Delete(localfile);
                            }
                            tryCount++;
                            yield return DownloadCoroutine(tryCount);
                        }
                        else
                        {
                            Debug.LogErrorFormat("local file : {0}, md5 : {1}, fmd5 : {2}", localfile, mCurrentInfo.fileInfo.fileMD5Name, m);
                            unityWeb.Dispose();
                            mCurrentInfo.errorString = "File md5 not the same.";
                        }
                    }
                }
            }
        }

        // Reached by every attempt level, including after a nested retry returns. Clearing it lets
        // Update report the file and move on.
        isBusy = false;
    }

    #endregion

    #region hide
    /// <summary>
    /// Blocking variant built on HttpWebRequest. It resumes an existing _TMP file by requesting a
    /// byte range from the file's current length, then reads the body in CACHE_SIZE chunks.
    /// </summary>
    void Download() {

        var url = string.Format("{0}/ver/{1}/{2}", HttpHelp.rootUrl, mCurrentInfo.fileInfo.version, mCurrentInfo.fileInfo.fileMD5Name);
        var destfile = GameVars.localCacheAssetPath + mCurrentInfo.fileInfo.fileMD5Name;

        var localfile = destfile + "_TMP";

        long startPos = 0;

        FileStream fs;
        if (File.Exists(localfile))
        {
            fs = File.OpenWrite(localfile);
            startPos = fs.Length;
            fs.Seek(startPos, SeekOrigin.Current);
        }
        else
        {
            fs = new FileStream(localfile, FileMode.Create);
            startPos = 0;
        }

        mCurrentInfo.errorString = null;

        HttpWebRequest myRequest = null;
        HttpWebResponse myResponse = null;

        try
        {
            myRequest = (HttpWebRequest)WebRequest.Create(url);
            myRequest.Timeout = 60000;

            // Progress is bytes on disk over the expected size, capped at 1: 50000 of 200000 bytes
            // gives 0.25.
            currentPercent = Math.Min(1, startPos / (float)mCurrentInfo.fileInfo.size);

            // A _TMP file already as large as the expected size skips the request and goes
            // straight to the MD5 check.
            if (startPos < mCurrentInfo.fileInfo.size)
            {
                if (startPos > 0)
                {
                    myRequest.AddRange((int)startPos);   //设置Range值//断点续传
                }
                myResponse = myRequest.GetResponse() as HttpWebResponse;
                Stream ns = myResponse.GetResponseStream();
                int nDataRec = ns.Read(btArray, 0, btArray.Length);

                while (nDataRec > 0)
                {
                    fs.Write(btArray, 0, nDataRec);
                    nDataRec = ns.Read(btArray, 0, btArray.Length);
                    startPos += nDataRec;

                    currentPercent = Math.Min(1, startPos / (float)mCurrentInfo.fileInfo.size);
                }

                ns.Close();
            }

            fs.Flush();
            fs.Close();

            if (myResponse != null)
            {
                myResponse.Close();
                myResponse = null;
            }

            if (myRequest != null)
            {
                myRequest.Abort();
                myRequest = null;
            }

            var m = Helps.GetFileMD5(localfile);
            if (AssetVersion.GetRealMd5(mCurrentInfo.fileInfo.fileMD5Name) == m)
            {
                File.Delete(destfile);
                File.Move(localfile, destfile);
                AssetVersion.instance.UpdateLocalMD5(mCurrentInfo.url);
                this.isInvalid = true;
            }
            else
            {
                Debug.Log("File md5 not the same.");
                if (File.Exists(localfile))
                {
                    File.Delete(localfile);
                }
                throw new Exception("File md5 not the same.");
            }
        }
        catch (Exception ex)
        {
            Debug.Log("myRequest Error:" + ex.ToString());
            fs.Flush();
            fs.Close();
            fs = null;

            mCurrentInfo.errorString = ex.Message;

            isBusy = false;

            if (myResponse != null)
            {
                myResponse.Close();
                myResponse = null;
            }

            if (myRequest != null)
            {
                myRequest.Abort();
                myRequest = null;
            }
        }

        isBusy = false;
    }

    #endregion
}
