/*
 * Holds the storage client and its settings as static state and wraps its calls for QCloudControl.
 * Init must run first: it fills in the bucket, the CDN prefix and the client, and creates the
 * hidden QCloudControl object. Upload, download and moderation results arrive on SDK or background
 * threads. Each result is therefore wrapped in an Action and added to ProgressActions, which
 * QCloudControl drains in LateUpdate, so callers' delegates run on the main thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class QCloudManager
{
    /// <summary>
    /// Created in Init; every request below uses it, so all of them need Init first.
    /// </summary>
    static COSXML.CosXmlServer cosXml;
    public static bool isInit = false;
    public static string cdnHttp;
    /// <summary>
    /// True only when Init received a non-empty CDN prefix.
    /// </summary>
    public static bool isCdnDownload = false;
    public static string bucketId;

    /// <summary>
    /// Callbacks waiting to run on the main thread; filled from other threads, then run and cleared
    /// by UpdateProgressActions.
    /// </summary>
    static List<Action> ProgressActions = new List<Action>();
    /// <summary>
    /// Runs every queued action in order, then empties the list, so each action runs once.
    /// </summary>
    public static void UpdateProgressActions()
    {
        List<Action> actions;
        lock (ProgressActions)
        {
            if (ProgressActions.Count == 0)
                return;
            actions = new List<Action>(ProgressActions);
            ProgressActions.Clear();
        }
        for (int i = 0; i < actions.Count; i++)
        {
            actions[i].Invoke();
        }
    }
    private static void Enqueue(Action a)
    {
        lock (ProgressActions)
        {
            ProgressActions.Add(a);
        }
    }
    public static void Init(string bucket, string secretId, string secretKey,
     string region, string cdnHttpPath, bool isEncrypt)
    {
        // Later calls are ignored, so the arguments of the first call win.
        if (isInit)
            return;
        if (isEncrypt)
        {
            // With isEncrypt, every setting is passed through EncryptUtil.DecryptDES before use.
            bucket = EncryptUtil.DecryptDES(bucket);
            secretId = EncryptUtil.DecryptDES(secretId);
            secretKey = EncryptUtil.DecryptDES(secretKey);
            region = EncryptUtil.DecryptDES(region);
            cdnHttpPath = EncryptUtil.DecryptDES(cdnHttpPath);
            if (GameVars.isDebug)
            {
                Debug.LogFormat("bucket : {0}", bucket);
                Debug.LogFormat("region : {0}", region);
                Debug.LogFormat("cdnHttpPath : {0}", cdnHttpPath);
            }
        }
        bucketId = bucket;
        cdnHttp = cdnHttpPath;
        isCdnDownload = !string.IsNullOrEmpty(cdnHttpPath);
        // Makes sure the prefix ends with a slash so keys can be appended directly; for example,
        // prefix "p" and key "k.jpg" give "p/k.jpg".
        if (isCdnDownload && !cdnHttp.EndsWith("/"))
        {
            cdnHttp += "/";
        }
        COSXML.CosXmlConfig config = new COSXML.CosXmlConfig.Builder()
         .SetRegion(region)
         .SetDebugLog(false)
         .Build();
        // Credential duration passed to the provider, in seconds.
        long durationSecond = 600;
        COSXML.Auth.QCloudCredentialProvider qCloudCredentialProvider
           = new COSXML.Auth.DefaultQCloudCredentialProvider(secretId, secretKey, durationSecond);
        cosXml = new COSXML.CosXmlServer(config, qCloudCredentialProvider);
        // HideAndDontSave keeps the control object out of the hierarchy and out of saved scenes.
        GameObject go = new GameObject("QCloudControl");
        QCloudControl.ins = go.AddComponent<QCloudControl>();
        go.hideFlags = HideFlags.HideAndDontSave;
        isInit = true;
    }

    /// <summary>
    /// Pending moderation requests, each keyed by its own wrapper around the caller's callback.
    /// </summary>
    private static Dictionary<QCloudControl.QCloudSensitiveDelegate, string> dicSensitive =
        new Dictionary<QCloudControl.QCloudSensitiveDelegate, string>();
    /// <summary>
    /// Starts one background thread per request, since the recognition call below blocks.
    /// </summary>
    public static void SensitiveContentRecognitionThread(string cosKey,
       QCloudControl.QCloudSensitiveDelegate action)
    {
        QCloudControl.QCloudSensitiveDelegate pending = (pass, key, reason) => action(pass, key, reason);
        lock (dicSensitive)
        {
            dicSensitive.Add(pending, cosKey);
        }
        new System.Threading.Thread(SensitiveContentRecognition) { IsBackground = true }.Start();
    }

    public static void SensitiveContentRecognition()
    {
        // Each thread takes whichever pending entry the enumerator yields first, not necessarily
        // the one its own call added. The callback stays paired with its own key, and the result
        // is queued for the main thread with the reason always "limit".
        QCloudControl.QCloudSensitiveDelegate action = null;
        string cosKey = null;
        lock (dicSensitive)
        {
            var ie = dicSensitive.GetEnumerator();
            if (ie.MoveNext())
            {
                action = ie.Current.Key;
                cosKey = ie.Current.Value;
                dicSensitive.Remove(action);
            }
        }
        if (action != null)
        {
            bool resturn = SensitiveContentRecognition(cosKey);
            Enqueue(() => { action.Invoke(resturn, cosKey, "limit"); });
        }
    }

    /// <summary>
    /// Synchronous check of porn, terrorist and politics scores; any failure or exception counts as
    /// rejected. Porn is rejected above 90, so 90 passes and 91 fails; the other two are rejected
    /// from 60 up.
    /// </summary>
    public static bool SensitiveContentRecognition(string cosKey)
    {
        try
        {
            COSXML.Model.CI.SensitiveContentRecognitionRequest request
                     = new COSXML.Model.CI.SensitiveContentRecognitionRequest(bucketId, cosKey,
                     "porn,terrorist,politics");
            COSXML.Model.CI.SensitiveContentRecognitionResult result = cosXml.SensitiveContentRecognition(request);
            if (!result.IsSuccessful())
            {
                return false;
            }
            if (result.recognitionResult.PornInfo.Code > 90)
            {
                return false;
            }
            if (result.recognitionResult.TerroristInfo.Code >= 60)
            {
                return false;
            }
            if (result.recognitionResult.PoliticsInfo.Code >= 60)
            {
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// A missing source file fails at once through the callback. Otherwise a new transfer manager
    /// per call uploads the file at path to the key, and success or failure reaches the callback
    /// through the main-thread queue.
    /// </summary>
    public static void UploadObject(string path, string cosKey, QCloudControl.QCloudLoadDelegate action)
    {
        if (!File.Exists(path))
        {
            action.Invoke(false, cosKey, "Src file is not Exists!!");
            return;
        }
        COSXML.Transfer.TransferConfig transferConfig = new COSXML.Transfer.TransferConfig();

        COSXML.Transfer.TransferManager transferManager = new COSXML.Transfer.TransferManager(cosXml, transferConfig);
        // 上传对象
        string srcPath = path;
        COSXML.Transfer.COSXMLUploadTask uploadTask = new COSXML.Transfer.COSXMLUploadTask(bucketId, cosKey);
        uploadTask.SetSrcPath(srcPath);

        if (LogEnableVars.enableLoadLog)
        {
            Debug.Log(string.Format("upload COSXMLUploadTask : {0}", cosKey));
        }

        uploadTask.progressCallback = delegate (long completed, long total)
        {
            Enqueue(() =>
            {
                if (LogEnableVars.enableLoadLog)
                {
                    // Logs completed as a percentage of total; for example, 512 of 1024 bytes
                    // gives 50%.
                    UnityEngine.Debug.Log(string.Format("upload progress = {0:##.##}%", completed * 100.0 / total));
                }
            });
        };
        uploadTask.successCallback = delegate (COSXML.Model.CosResult result)
        {
            Enqueue(() =>
            {
                action.Invoke(true, cosKey, result.GetResultInfo());
            });
        };

        uploadTask.failCallback = delegate (COSXML.CosException.CosClientException clientException,
            COSXML.CosException.CosServerException serverException)
        {
            Enqueue(() =>
            {
                // Joins the client and server error texts with a newline, leaving either side
                // blank when that exception is null.
                string errStr = clientException == null ? "" : clientException.Message;
                errStr += "\n";
                errStr += serverException == null ? "" : serverException.Message;
                action.Invoke(false, cosKey, errStr);
                if (LogEnableVars.enableLoadLog)
                {
                    Debug.Log(errStr);
                }
            });
        };
        // An exception while starting the upload reports failure directly, not through the queue.
        try
        {
            UnityEngine.Debug.Log("Upload : " + uploadTask.GetUploadId());
            transferManager.Upload(uploadTask);
        }
        catch (Exception e)
        {
            Debug.Log("CosException: " + e);
            action.Invoke(false, cosKey, e.Message);
        }
    }
    /// <summary>
    /// Deletes any old file first, splits path into folder and file name for the task, and reports
    /// through the queue like UploadObject.
    /// </summary>
    public static void DownloadObject(string path, string cosKey, QCloudControl.QCloudLoadDelegate action)
    {
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        COSXML.Transfer.TransferConfig transferConfig = new COSXML.Transfer.TransferConfig();

        COSXML.Transfer.TransferManager transferManager = new COSXML.Transfer.TransferManager(cosXml, transferConfig);
        string downloadPath = Path.GetDirectoryName(path);
        string downFileName = Path.GetFileName(path);
        if (!Directory.Exists(downloadPath))
        {
            Directory.CreateDirectory(downloadPath);
        }
        COSXML.Transfer.COSXMLDownloadTask download = new COSXML.Transfer.COSXMLDownloadTask(
                bucketId, cosKey, downloadPath, downFileName);

        download.progressCallback = delegate (long completed, long total)
          {
              Enqueue(() =>
              {
                  if (LogEnableVars.enableLoadLog)
                  {
                      UnityEngine.Debug.Log(string.Format("download progress = {0:##.##}%", completed * 100.0 / total));
                  }
              });
          };
        download.successCallback = delegate (COSXML.Model.CosResult cosResult)
          {
              Enqueue(() =>
              {
                  action.Invoke(true, cosKey, cosResult.GetResultInfo());
              });
          };
        download.failCallback = delegate (COSXML.CosException.CosClientException clientException,
            COSXML.CosException.CosServerException serverException)
          {
              Enqueue(() =>
              {
                  string errStr = clientException == null ? "" : clientException.Message;
                  errStr += "\n";
                  errStr += serverException == null ? "" : serverException.Message;
                  action.Invoke(false, cosKey, errStr);
                  if (LogEnableVars.enableLoadLog)
                  {
                      Debug.Log(errStr);
                  }
              });
          };
        try
        {
            transferManager.Download(download);
        }
        catch (Exception e)
        {
            Debug.Log("CosException: " + e);
            action.Invoke(false, cosKey, e.Message);
        }
    }

    /// <summary>
    /// Blocking call that deletes the key from the bucket and logs the result; exceptions are not
    /// caught here.
    /// </summary>
    public static void DeleteObject(string cosKey)
    {
        COSXML.Model.Object.DeleteObjectRequest request = new COSXML.Model.Object.DeleteObjectRequest(bucketId, cosKey);
        //执行请求
        COSXML.Model.Object.DeleteObjectResult result = cosXml.DeleteObject(request);
        Debug.Log(result.GetResultInfo());
    }

}
