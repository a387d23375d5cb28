/*
 * Resolves a storage key to a Texture through a chain of caches. GetPicture first reuses or
 * requests a moderation verdict. GetPictureReal then serves the picture from the kept-texture map,
 * the general texture map, a file under persistentDataPath named by the key, or finally a
 * download. Downloads are deduplicated per key through loadingTextureDic, and they go over the CDN
 * when QCloudManager has one, otherwise through the storage SDK. SavePicToLocal takes a local
 * file, shrinks it to fit 1024 pixels, caches it, writes it under the key path and uploads it.
 * Every outcome reaches the caller through a QCloudTextureDelegate, with a null texture on
 * failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public class QCloudControl : MonoBehaviour
{
    /// <summary>
    /// Set by QCloudManager.Init on the hidden object it creates; null until then.
    /// </summary>
    public static QCloudControl ins;
    /// <summary>
    /// Count of CDN requests in flight, shared by all instances. It is raised after CanDownLoad
    /// passes and lowered when the request returns.
    /// </summary>
    static int currLoadCount = 0;
    static int maxLoadCount = 5;
    /// <summary>
    /// Lets a new CDN request start while the count is below the limit, so with the limit of 5 up to
    /// five can be counted as running at once.
    /// </summary>
    private bool CanDownLoad()
    {
        return currLoadCount < maxLoadCount;
    }
    public delegate void QCloudLoadDelegate(bool result, string cosKey, string reason);
    /// <summary>
    /// result is true when the picture passed moderation.
    /// </summary>
    public delegate void QCloudSensitiveDelegate(bool result, string cosKey, string reason);
    /// <summary>
    /// The texture is null on every failure path; reason carries the error text, or "limit" for a
    /// rejected picture.
    /// </summary>
    public delegate void QCloudTextureDelegate(Texture result, string cosKey, string reason);
    /// <summary>
    /// Runs the callbacks that QCloudManager queued from SDK and background threads, so they reach
    /// callers on the main thread once per frame.
    /// </summary>
    void LateUpdate()
    {
        QCloudManager.UpdateProgressActions();
    }
    /// <summary>
    /// Fails at once through the callback when the file under persistentDataPath does not exist;
    /// otherwise the work runs as a coroutine. keepMemory also pins the texture in the kept map.
    /// </summary>
    public void SavePicToLocal(string fileName, string cosKey, QCloudTextureDelegate action,
              bool keepMemory = false)
    {
        var totalPath = Path.Combine(Application.persistentDataPath, fileName);
        if (File.Exists(totalPath))
        {
            StartCoroutine(SaveToLocal(totalPath, cosKey, action, keepMemory));
        }
        else
        {
            action.Invoke(null, null, "SavePicToLocal no filePath Exists : " + totalPath);
        }
    }
    IEnumerator SaveToLocal(string filePath, string cosKey, QCloudTextureDelegate action,
        bool keepMemory = false)
    {
        // The local path is read through UnityWebRequest, so it needs the file scheme prefix.
        filePath = "file://" + filePath;
        UnityWebRequest request = new UnityWebRequest(filePath);
        request.downloadHandler = new DownloadHandlerTexture();
        yield return request.SendWebRequest();

        if (!string.IsNullOrEmpty(request.error))
        {
            action.Invoke(null, null, "WebRequest Error:" + request.error);
            request.Dispose();
            yield break;
        }
        // alpha stays false here, so a shrunk picture is built as RGB24 and the file is always
        // written as JPG at quality 80.
        bool alpha = false;
        string savePath = Path.Combine(Application.persistentDataPath, cosKey);
        var currTexture = (request.downloadHandler as DownloadHandlerTexture).texture;
        Texture2D texture = currTexture;
        if (texture == null)
        {
            action.Invoke(null, null, "WebRequest Error:" + request.error);
            request.Dispose();
            yield break;
        }
        // Shrinks by the larger axis ratio so both sides fit within 1024. For example, a 2048 by
        // 1536 picture gives scales 2 and 1.5, so it is divided by 2 into 1024 by 768.
        if (texture.width > 1024 || texture.height > 1024)
        {
            float xScale = texture.width / 1024f;
            float yScale = texture.height / 1024f;
            float scale = xScale > yScale ? xScale : yScale;
            TextureFormat textureFormat = alpha ? TextureFormat.RGBA32 : TextureFormat.RGB24;
            var newTexture = new Texture2D(Mathf.RoundToInt(texture.width / scale), Mathf.RoundToInt(texture.height / scale), textureFormat, false);
            // Scaling is done by blitting into a temporary render target of the new size and
            // reading it back. The previously active target is restored afterwards and the
            // original texture is destroyed.
            RenderTexture tempRenderTexture = RenderTexture.GetTemporary(newTexture.width, newTexture.height, 0, RenderTextureFormat.ARGB32);
            Graphics.Blit(texture, tempRenderTexture);
            var active = RenderTexture.active;
            RenderTexture.active = tempRenderTexture;
            newTexture.ReadPixels(new Rect(0.0f, 0.0f, tempRenderTexture.width, tempRenderTexture.height), 0, 0);
            newTexture.Apply();
            RenderTexture.active = active;
            RenderTexture.ReleaseTemporary(tempRenderTexture);
            UnityEngine.Object.Destroy(texture);
            currTexture = newTexture;
        }
        // The texture is cached before any writing, so it is served from memory even if the write
        // or the upload fails.
        loadedTextureDic[cosKey] = currTexture;
        if (keepMemory)
        {
            loadedKeepTextureDic[cosKey] = currTexture;
        }
        // When a file already exists at the key path, it is neither overwritten nor uploaded, and
        // the caller gets the texture at once.
        if (File.Exists(savePath))
        {
            action.Invoke(currTexture, cosKey, "");
            request.Dispose();
            yield break;
        }
        if (!Directory.Exists(Path.GetDirectoryName(savePath)))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(savePath));
        }
        if (alpha)
        {
            File.WriteAllBytes(savePath, currTexture.EncodeToPNG());
        }
        else
        {
            File.WriteAllBytes(savePath, currTexture.EncodeToJPG(80));
        }
        request.Dispose();
        // The callback waits for the upload. On failure the caller gets null even though the
        // texture is already cached under the key.
        QCloudManager.UploadObject(savePath, cosKey, new QCloudLoadDelegate((result, key, reason) =>
        {
            if (result)
            {
                action.Invoke(currTexture, cosKey, reason);
            }
            else
            {
                action.Invoke(null, cosKey, reason);
            }
        }));
    }
    /// <summary>
    /// Case-insensitive suffix test; for example, "a/b.PNG" gives true.
    /// </summary>
    private bool IsAlphaPicture(string cosKey)
    {
        if (cosKey.ToLower().EndsWith("png"))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Looks in a fixed order: kept map, general map, the file under persistentDataPath at the key,
    /// then a download. It does no moderation check, so GetPicture is the entry point that enforces
    /// one.
    /// </summary>
    public void GetPictureReal(string cosKey, QCloudTextureDelegate action)
    {
        string loadPath = Path.Combine(Application.persistentDataPath, cosKey);
        if (loadedKeepTextureDic.ContainsKey(cosKey))
        {
            action.Invoke(loadedKeepTextureDic[cosKey], cosKey, "success !!");
        }
        else if (loadedTextureDic.ContainsKey(cosKey))
        {
            action.Invoke(loadedTextureDic[cosKey], cosKey, "success !!");
        }
        else if (File.Exists(loadPath))
        {
            StartCoroutine(LoadTexture(loadPath, cosKey, action));
        }
        else
        {
            StartCoroutine(DownloadObject(loadPath, cosKey, action));
        }
    }
    /// <summary>
    /// Callers get null with a reason for an empty key, but no callback at all while QCloudManager
    /// is uninitialised or has no bucket.
    /// </summary>
    public void GetPicture(string cosKey, QCloudTextureDelegate action)
    {
        if (string.IsNullOrEmpty(cosKey))
        {
            action.Invoke(null, cosKey, "cosKey is null !!");
            return;
        }
        if (!QCloudManager.isInit || string.IsNullOrEmpty(QCloudManager.bucketId))
        {
            return;
        }
        // A stored verdict is reused, so moderation runs once per key for this instance. A true
        // verdict loads the picture; a false one answers "limit".
        if (limitTextureDic.ContainsKey(cosKey))
        {
            if (limitTextureDic[cosKey])
            {
                GetPictureReal(cosKey, action);
                return;
            }
            action.Invoke(null, cosKey, "limit");
            return;
        }
        // The verdict is cached before it is acted on. A rejected picture also has its local file
        // deleted and any cached textures destroyed, so it cannot be served later from disk or
        // memory.
        QCloudManager.SensitiveContentRecognitionThread(cosKey, new QCloudSensitiveDelegate((result, key, reason) =>
        {
            limitTextureDic[cosKey] = result;
            if (result)
            {
                GetPictureReal(cosKey, action);
            }
            else
            {
                string loadPath = Path.Combine(Application.persistentDataPath, cosKey);
                if (File.Exists(loadPath))
                {
                    File.Delete(loadPath);
                }
                if (loadedKeepTextureDic.ContainsKey(cosKey))
                {
                    DestroyImmediate(loadedKeepTextureDic[cosKey]);
                    loadedKeepTextureDic.Remove(cosKey);
                }
                if (loadedTextureDic.ContainsKey(cosKey))
                {
                    DestroyImmediate(loadedTextureDic[cosKey]);
                    loadedTextureDic.Remove(cosKey);
                }
                action.Invoke(null, cosKey, "limit");
            }
        }));
    }
    IEnumerator LoadTexture(string path, string cosKey, QCloudTextureDelegate action)
    {
        // Used both for cached files and right after a download. On success the texture replaces
        // any entry in the general map.
        path = "file://" + path;
        UnityWebRequest webRequest = new UnityWebRequest(path);
        webRequest.downloadHandler = new DownloadHandlerTexture();
        yield return webRequest.SendWebRequest();

        if (string.IsNullOrEmpty(webRequest.error))
        {
            var tex = ((webRequest.downloadHandler) as DownloadHandlerTexture).texture;
            if (tex != null)
            {
                loadedTextureDic[cosKey] = tex;
                action.Invoke(loadedTextureDic[cosKey], cosKey, "success !!");
            }
            else
            {
                action.Invoke(null, cosKey, "fail to load local texture [" + path + "] !!");
            }
        }
        else
        {
            action.Invoke(null, cosKey, "WebRequest Error:" + webRequest.error);
        }

        webRequest.Dispose();
    }

    public IEnumerator DownloadObject(string path, string cosKey, QCloudTextureDelegate action)
    {
        // Only the first request for a key downloads. Later ones wait until that key leaves
        // loadingTextureDic and then re-enter GetPictureReal, which finds the cached texture or
        // file, or starts a fresh download if the first one failed.
        if (loadingTextureDic.ContainsKey(cosKey))
        {
            yield return new WaitUntil(() =>
            {
                return !loadingTextureDic.ContainsKey(cosKey);
            });
            GetPictureReal(cosKey, action);
        }
        else
        {
            // Marks the key as downloading; each download path below removes it when it ends.
            loadingTextureDic.Add(cosKey, true);
            if (QCloudManager.isCdnDownload)
            {
                yield return DownloadObjectCDN(path, cosKey, action);
            }
            else
            {
                DownloadObjectQCloud(path, cosKey, action);
            }
        }
    }

    public void DownloadObjectQCloud(string path, string cosKey, QCloudTextureDelegate action)
    {
       
        // The SDK writes the file to path. The key is removed from the downloading map after
        // LoadTexture finishes, or at once on failure.
        QCloudManager.DownloadObject(path, cosKey, new QCloudLoadDelegate((result, key, reason) =>
        {
            if (result)
            {
                StartCoroutine(LoadTextureAndRelease(path, cosKey, action));
            }
            else
            {
                action.Invoke(null, key, reason);
                loadingTextureDic.Remove(cosKey);
            }
        }));
    }

    private IEnumerator LoadTextureAndRelease(string path, string cosKey, QCloudTextureDelegate action)
    {
        yield return LoadTexture(path, cosKey, action);
        loadingTextureDic.Remove(cosKey);
    }

    /// <summary>
    /// Decodes the CDN response straight into a texture and caches it without writing to path. Any
    /// old file at path is still deleted first.
    /// </summary>
    public IEnumerator DownloadTextureCDN(string path, string cosKey, QCloudTextureDelegate action)
    {
        var dir = Path.GetDirectoryName(path);
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        // Waits for a free slot under the shared limit before counting itself in.
        yield return new WaitUntil(CanDownLoad);
        currLoadCount++;
        if (LogEnableVars.enableLoadLog)
        {
            Debug.LogFormat("DownloadObjectCDN : " + QCloudManager.cdnHttp + cosKey);
        }
        UnityWebRequest request = new UnityWebRequest(QCloudManager.cdnHttp + cosKey);
        request.timeout = 100;
        request.downloadHandler = new DownloadHandlerTexture();
        yield return request.SendWebRequest();
        currLoadCount--;
        if (string.IsNullOrEmpty(request.error))
        {
            loadedTextureDic[cosKey] = (request.downloadHandler as DownloadHandlerTexture).texture;
            action.Invoke(loadedTextureDic[cosKey], cosKey, "success !!");
        }
        else
        {
            action.Invoke(null, cosKey, "WebRequest Error:" + request.error);
        }
        loadingTextureDic.Remove(cosKey);
        request.Dispose();
    }
    /// <summary>
    /// Saves the CDN response to path and then loads it through LoadTexture, so the file cache is
    /// filled for later calls. removeFileOnAbort keeps an aborted transfer from leaving a partial
    /// file.
    /// </summary>
    public IEnumerator DownloadObjectCDN(string path, string cosKey, QCloudTextureDelegate action)
    {
        var dir = Path.GetDirectoryName(path);
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        yield return new WaitUntil(CanDownLoad);
        currLoadCount++;
        if (LogEnableVars.enableLoadLog)
        {
            Debug.LogFormat("DownloadObjectCDN : " + QCloudManager.cdnHttp + cosKey);
        }
        UnityWebRequest request = new UnityWebRequest(QCloudManager.cdnHttp + cosKey);
        request.timeout = 100;
        request.downloadHandler = new DownloadHandlerFile(path);
        (request.downloadHandler as DownloadHandlerFile).removeFileOnAbort = true;
        yield return request.SendWebRequest();
        currLoadCount--;
        if (string.IsNullOrEmpty(request.error))
        {
            // Yielding the nested coroutine keeps the key in the downloading map until the texture
            // is loaded and the callback has run.
            yield return LoadTexture(path, cosKey, action);
        }
        else
        {
            action.Invoke(null, cosKey, "WebRequest Error:" + request.error);
        }
        loadingTextureDic.Remove(cosKey);
        request.Dispose();
    }

    /// <summary>
    /// General texture cache keyed by storage key; emptied by ClearAllTexture.
    /// </summary>
    private Dictionary<string, Texture> loadedTextureDic = new Dictionary<string, Texture>();
    /// <summary>
    /// Keys with a download in progress; only the presence of a key matters.
    /// </summary>
    private Dictionary<string, bool> loadingTextureDic = new Dictionary<string, bool>();
    /// <summary>
    /// Moderation verdict per key, with true meaning allowed; never cleared here.
    /// </summary>
    private Dictionary<string, bool> limitTextureDic = new Dictionary<string, bool>();
    /// <summary>
    /// Textures from SavePicToLocal with keepMemory, checked before the general map;
    /// ClearAllTexture leaves this map alone.
    /// </summary>
    private Dictionary<string, Texture> loadedKeepTextureDic = new Dictionary<string, Texture>();
    /// <summary>
    /// Destroys only the textures in the general map that are not also kept, and forgets pending
    /// downloads; verdicts and kept textures remain.
    /// </summary>
    public void ClearAllTexture()
    {
        foreach (var item in loadedTextureDic)
        {
            if (!loadedKeepTextureDic.ContainsValue(item.Value))
            {
                DestroyImmediate(item.Value);
            }
        }
        loadedTextureDic.Clear();
        loadingTextureDic.Clear();
    }
    void OnDestroy()
    {
        ClearAllTexture();
        foreach (var item in loadedKeepTextureDic)
        {
            DestroyImmediate(item.Value);
        }
        loadedKeepTextureDic.Clear();
    }
}
