/*
 * Downloads a batch of files in parallel, up to ten at a time, reports byte progress, and calls a
 * callback once all of them have succeeded. Load sets the batch and enables the component, and
 * Update starts coroutines from the pending list while running downloads are under the limit. Each
 * coroutine downloads into a _TMP file, checks the MD5, moves the file into place, and retries a
 * failed request once with a random query; a file that still fails, or fails its MD5, goes back on
 * the pending list. When the network becomes unreachable, the downloads stop, files whose requests
 * failed, were in flight or were waiting go back on the pending list and the running count restarts
 * at zero. Loading resumes one frame after the network returns.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Networking;
using com.tornevex.proto;

public class HttpPreDldFile : MonoBehaviour
{
    static HttpPreDldFile _instance;
    /// <summary>
    /// Requests in flight, keyed by their file. Read by the progress properties and by NeedLoad.
    /// </summary>
    Dictionary<FileVersion, UnityWebRequest> unityWebList = new Dictionary<FileVersion, UnityWebRequest>();

    //预加载
    private List<FileVersion> _downLoadList;
    /// <summary>
    /// Files whose request failed, and files waiting for a download of the same contents.
    /// RecoveryCoroutine moves them back to the pending list when the network drops.
    /// </summary>
    private List<FileVersion> _waitingLoadList;
    private Action _completeCallBack;
    /// <summary>
    /// Counts started downloads. It is decremented when one succeeds or fails for good, in OnLoadDownDone.
    /// </summary>
    private int _loadingCount = 0;
    private int _maxLoadingCount = 10;
    /// <summary>
    /// Total size of the files finished so far in this batch.
    /// </summary>
    private int _baseLoadSize = 0;

    public long maxLoadSize { get; private set; }

    public static HttpPreDldFile instance
    {
        get
        {
            if (_instance == null) _instance = GameVars.getCommonObj().AddComponent<HttpPreDldFile>();
            return _instance;
        }
    }

    /// <summary>
    /// Copies the list, so later changes to the caller's list do not affect the batch. totleSize is
    /// the denominator of downloadProgress, so it must cover every file for progress to reach 1.
    /// </summary>
    public void Load(List<FileVersion> downLoadDatas, string desFileDir, long totleSize, Action callBack = null)
    {
        _downLoadList = new List<FileVersion>(downLoadDatas);
        _waitingLoadList = new List<FileVersion>();
        _baseLoadSize = 0;
        _completeCallBack = callBack;
        maxLoadSize = totleSize;

        if (!enabled) {
            enabled = true;
        }
    }

    bool _isStopLoading = false;
    /// <summary>
    /// While the network is unreachable, recovery runs once, on the first such frame. The first
    /// reachable frame after that only clears the flag, so new downloads start one frame later.
    /// </summary>
    void Update()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable) {
            Debug.LogFormat("HttpPreDldFile isStopLoading {0}", _isStopLoading);
            if (!_isStopLoading) {
                _isStopLoading = true;
                RecoveryCoroutine();
                StopAllCoroutines();
            }
        }
        else {
            if (_isStopLoading) {
                _isStopLoading = false;
                return;
            }

            // A batch with nothing running or pending (an empty one) has no download to end it.
            if (_loadingCount <= 0 && _downLoadList.Count <= 0)
            {
                enabled = false;
                if (_completeCallBack != null)
                {
                    _completeCallBack();
                }
            }

            // Fills free slots from the head of the pending list: with 3 running and 20 pending, 7
            // start this frame.
            while (_loadingCount < _maxLoadingCount && _downLoadList.Count > 0)
            {
                _loadingCount++;
                FileVersion fileVersion = _downLoadList[0];
                _downLoadList.RemoveAt(0);
                StartCoroutine(DownloadCoroutine(fileVersion, false));
            }
        }
    }

    private void RecoveryCoroutine() {
        Debug.LogFormat("HttpPreDldFile RecoveryCoroutine {0}", _waitingLoadList.Count);
        // The requests in flight stop with their coroutines, so their files go back as well.
        foreach (var kv in unityWebList) {
            kv.Value.Abort();
            kv.Value.Dispose();
            _waitingLoadList.Add(kv.Key);
        }
        unityWebList.Clear();
        foreach (var item in _waitingLoadList) {
            if (!_downLoadList.Contains(item)) {
                _downLoadList.Add(item);
            }
        }

        _loadingCount = 0;
        _waitingLoadList.Clear();
    }

    /// <summary>
    /// The slot is freed either way. On success, meaning a null or empty error, the file's size
    /// joins _baseLoadSize, and when nothing is running or pending the component disables itself
    /// and calls the callback; the file is then marked current and a load_loading custom event is
    /// reported. On failure the file goes back at the end of the pending list.
    /// </summary>
    private void OnLoadDownDone(FileVersion fileVersion, string error = null)
    {
        if (string.IsNullOrEmpty(error))
        {
            _loadingCount--;
            _baseLoadSize += fileVersion.size;
            if (_loadingCount <= 0 && _downLoadList.Count <= 0)
            {
                enabled = false;
                if (_completeCallBack != null)
                {
                    _completeCallBack();
                }
            }
            AssetVersion.instance.UpdateLocalMD5(fileVersion.fileName);
            Hashtable eventData = PrintDotGALMERIO.GetReportData(null);
            eventData.Add("custom_event_name", "load_loading");
            PrintDotManager.ins.PrintGALMERIOAction(EnumPrintDotActionType.CUSTOM_GAME_EVENT, eventData);
        }
        else
        {
            _loadingCount--;
            _downLoadList.Add(fileVersion);
        }
    }

    /// <summary>
    /// Finished bytes plus each in-flight file's size times its progress, divided by maxLoadSize.
    /// With 400 bytes done and a 200-byte file at half, the result is 500 / 1000 = 0.5.
    /// </summary>
    public float downloadProgress
    {
        get
        {
            long loadSize = 0;
            foreach (var kv in unityWebList)
            {
                loadSize += (long)(kv.Key.size * kv.Value.downloadProgress);
            }
            return (float)((double)(_baseLoadSize + loadSize) / (double)maxLoadSize);
        }
    }

    public long currDownloadSize {
        get
        {
            long loadSize = 0;
            foreach (var kv in unityWebList)
            {
                loadSize += (long)(kv.Key.size * kv.Value.downloadProgress);
            }
            return _baseLoadSize + loadSize;
        }
    }
    #region unity

    /// <summary>
    /// False while another request for the same fileMD5Name is in flight, so the same contents are
    /// not requested twice at once.
    /// </summary>
    private bool NeedLoad(FileVersion fileVersion)
    {
        foreach (var kv in unityWebList)
        {
            if (kv.Key.fileMD5Name == fileVersion.fileMD5Name)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Waits until no request for the same contents is in flight, then fetches with one retry. A
    /// failed first attempt calls this coroutine again with tryAgin true and waits for it, and a
    /// failed retry is reported to OnLoadDownDone. A file already in the cache counts as done
    /// without an MD5 check.
    /// </summary>
    IEnumerator DownloadCoroutine(FileVersion fileVersion, bool tryAgin)
    {
        _waitingLoadList.Add(fileVersion);
        while (true)
        {
            if (NeedLoad(fileVersion)) break;
            yield return null;
        }
        _waitingLoadList.Remove(fileVersion);

        var url = string.Format("{0}/ver/{1}/{2}", HttpHelp.rootUrl, fileVersion.version, fileVersion.fileMD5Name);
        if (tryAgin)
        {
            // Random.value lies between 0 and 1, so the query is an integer from 0 to 100000.
            url = url + "?ver=" + ((int)(UnityEngine.Random.value * 100000));
        }
        
        var destfile = GameVars.localCacheAssetPath + fileVersion.fileMD5Name;
        var localfile = destfile + "_TMP";

        if (File.Exists(localfile))
        {
            File.Delete(localfile);
        }
        File.Create(localfile).Dispose();

        if (File.Exists(destfile))
        {
            Debug.LogFormat("Already Dowload File {0} to {1}", fileVersion.fileName, destfile);
            AssetVersion.instance.UpdateLocalMD5(fileVersion.fileName);
            OnLoadDownDone(fileVersion);
        }
        else
        {
            var unityWeb = UnityWebRequest.Get(url);
            unityWebList.Add(fileVersion, unityWeb);
            unityWeb.downloadHandler = new DownloadHandlerFile(localfile);
            unityWeb.disposeDownloadHandlerOnDispose = true;
            unityWeb.timeout = 1000;
            ((unityWeb.downloadHandler as DownloadHandlerFile)).removeFileOnAbort = true;
            // Yielding the send operation resumes the coroutine once the request has finished.
            yield return unityWeb.SendWebRequest();
            if (unityWeb.isDone)
            {
                if (!string.IsNullOrEmpty(unityWeb.error))
                {
                    unityWeb.Abort();
                    unityWeb.Dispose();

                    if (File.Exists(localfile))
                    {
                        File.Delete(localfile);
                    }

                    unityWebList.Remove(fileVersion);
                    // Each failed attempt is recorded here for RecoveryCoroutine.
                    _waitingLoadList.Add(fileVersion);
                    if (tryAgin)
                    {
                        OnLoadDownDone(fileVersion, unityWeb.error);
                    }
                    else
                    {
                        yield return DownloadCoroutine(fileVersion, true);
                    }
                }
                else
                {
                    var m = Helps.GetFileMD5(localfile);
                    if (AssetVersion.GetRealMd5(fileVersion.fileMD5Name) == m)
                    {
                        if (File.Exists(destfile))
                        {
                            File.Delete(destfile);
                        }
                        File.Move(localfile, destfile);
                        Debug.LogFormat("Write Server File {0} to {1}", fileVersion.fileName, destfile);
                        AssetVersion.instance.UpdateLocalMD5(fileVersion.fileName);
                        OnLoadDownDone(fileVersion, unityWeb.error);
                        unityWeb.Dispose();
                        unityWebList.Remove(fileVersion);
                    }
                    else
                    {
                        unityWeb.Dispose();
                        unityWebList.Remove(fileVersion);
                        if (File.Exists(localfile))
                        {
                            File.Delete(localfile);
                        }
                        // An MD5 mismatch is reported as a failure, which puts the file back on
                        // the pending list; it is not retried here, and not added to the waiting list.
                        OnLoadDownDone(fileVersion, "File md5 not the same.");
                    }
                }
            }
        }
    }
    #endregion
}
