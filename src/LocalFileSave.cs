/*
 * Queues downloaded WWW results and writes them to the local cache one at a time. Push enqueues
 * keys that still need updating, and Update calls SaveNext whenever no write is running. SaveNext
 * hands the bytes to a worker thread, which writes a "_TMP" file only if the data's MD5 matches
 * the server value. On the next idle frame Update swaps the temp file in, records the new local
 * MD5, and, once the queue is empty, sends allDone and calls onAllWriteDone. curWritePath, curKey
 * and curMD5 are shared with the worker thread, so only one write is in flight at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;

public class LocalFileSave : MonoBehaviour
{
    public static string allDone = "LocalFileSave_allDone";
    private static LocalFileSave _instance;

    /// <summary>
    /// Created lazily as a component on the common object, so the first access is also what starts
    /// Update ticking.
    /// </summary>
    public static LocalFileSave instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = GameVars.getCommonObj().AddComponent<LocalFileSave>();
            }
            return _instance;
        }
    }

    public Action onAllWriteDone;

    public string rootPath;
    public string curWritePath;
    private string curMD5;
    private string curKey;

    public bool isBusy;
    private bool preIsBusy;
    private float nextGCTime;

    public bool isPauseGC = false;

    private void Update()
    {

        // isBusy is cleared by the worker thread in its finally block; while it is true nothing
        // else happens this frame.
        if (!isBusy)
        {
            // A non-null curWritePath means a write finished since the last idle frame and still
            // has to be finalized.
            if (curWritePath != null)
            {
                string tmpPath = curWritePath + "_TMP";
                // The temp file exists only if the MD5 matched and the write did not throw;
                // otherwise the old cache file stays and the local MD5 is not updated.
                if (File.Exists(tmpPath))
                {
                    File.Delete(curWritePath);
                    File.Move(tmpPath, curWritePath);
                    AssetVersion.instance.UpdateLocalMD5(curKey);
                }
                curWritePath = null;
                SaveNext();
                // SaveNext sets curWritePath again when it starts the next write; it stays null only
                // when no queued item is left to write, so allDone fires once per drained batch.
                if (curWritePath == null)
                {
                    Debug.Log("LocalFileSave.allDone !!!!!!");
                    AppFacade.instance.SendNotification(allDone);
                    if (onAllWriteDone != null)
                    {
                        onAllWriteDone();
                    }
                }
            }
            else
            {
                SaveNext();
            }
        }
    }

    public bool HasWaitWrite()
    {
        return list.Count > 0 || isBusy;
    }

    public class LocalFileSaveInfoItem
    {
        public WWW loader;
        public string key;
    }

    public List<LocalFileSaveInfoItem> list = new List<LocalFileSaveInfoItem>();

    /// <summary>
    /// Keys that no longer need updating, or that are already queued, are dropped; the first loader
    /// pushed for a key is the one kept.
    /// </summary>
    public void Push(WWW loader, string key)
    {
        if (!CanWrite(key))
        {
            return;
        }
        foreach (LocalFileSaveInfoItem item1 in list)
        {
            if (item1.key == key)
            {
                // 写入队列还在写入 ，不再重复写入
                return;
            }
        }
        LocalFileSaveInfoItem item = new LocalFileSaveInfoItem();
        item.loader = loader;
        item.key = key;
        list.Add(item);
    }

    public void SaveNext()
    {
        // Items that fail CanWrite or carry no bytes are discarded and the loop moves on. It
        // returns right after starting one thread, so the remaining items wait for later frames.
        while (list.Count > 0)
        {
            var temp = list[0];
            list.RemoveAt(0);
            if (CanWrite(temp.key))
            {
                if (temp.loader != null)
                {
                    byte[] data = temp.loader.bytes;
                    if (data != null && data.Length > 0)
                    {
                        rootPath = GameVars.localCacheAssetPath;
                        curWritePath = rootPath + AssetVersion.instance.GetMd5Name(temp.key);

                        string dir = Path.GetDirectoryName(curWritePath);
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        curKey = temp.key;
                        // The expected hash is read on the main thread before the worker starts;
                        // the worker only reads curMD5.
                        curMD5 = AssetVersion.GetRealMd5(AssetVersion.instance.ServerFileMd5FromUrl(temp.key));
                        isBusy = true;

                        Thread thread = new Thread(HandleParameterizedThreadStart);
                        thread.Start(data);
                        return;
                    }
                }
            }
        }
    }

    private void HandleParameterizedThreadStart(object obj)
    {
        FileStream fs = null;
        var data = (byte[])obj;
        try
        {
            // Hash as lower-case hex without dashes, e.g. bytes 0A 1B give "0a1b", the form of the
            // listed MD5 name without its extension.
            string md5 = BitConverter.ToString(Helps.md5Provider.ComputeHash(data)).Replace("-", string.Empty).ToLower();
            if (curMD5 == md5)
            {
                fs = new FileStream(curWritePath + "_TMP", FileMode.Create);
                fs.Write(data, 0, data.Length);
                Debug.Log("Write LocalFile\t" + curWritePath);
            }
        }
        catch (Exception exc)
        {
            // A partial temp file is deleted so that Update will not promote it.
            if (fs != null)
            {
                fs.Close();
            }
            fs = null;
            if (File.Exists(curWritePath + "_TMP"))
            {
                File.Delete(curWritePath + "_TMP");
            }
            Debug.LogError(exc.Message);
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
            }
            // Cleared in finally so Update resumes after a hash mismatch or an exception as well.
            isBusy = false;
        }
    }

    public static bool CanWrite(string url)
    {
        return AssetVersion.instance.IsAssetNeedUpdate(url);
    }
}
