/*
 * Downloads one bundle file through UnityWebRequest and decides what to store as the loader
 * result. Once the bundle is available, DecodeAssetBundle either keeps the bundle itself or starts
 * an async load of one asset from it. In that case completion is reported only when the asset
 * arrives. Two static registries, keyed by the lowercased directory of the load key, choose
 * between keeping the bundle and picking a single asset automatically.
 */
using System.IO;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Networking;
using System;

namespace LoadUtil
{
    /// <summary>
    /// AssetBundle包 加载器
    /// </summary>
    public class AssetBundleLoader : BaseLoader
    {

        /// <summary>
        /// Looked up by the lowercased directory part of loadKey, e.g. "ui/a.unity3d" looks up
        /// "ui".
        /// </summary>
        static Dictionary<string, bool> dicKeepBundle = new Dictionary<string, bool>();
        static Dictionary<string, bool> dicAutoDecode = new Dictionary<string, bool>();

        /// <summary>
        /// 添加总是保持加载状态的Bundle文件名（不包括扩展名）
        /// </summary>
        public static void AddKeepBundle(string url)
        {
            dicKeepBundle[url.ToLower()] = true;
        }

        /// <summary>
        /// 添加需要自动解码的bundle名（只有一个资源）
        /// </summary>
        /// <param name="url"></param>
        public static void AddAutoDecodeUrl(string url)
        {
            dicAutoDecode[url.ToLower()] = true;
        }

        public const string mainAssetName = "__MainAsset";
        /// <summary>
        /// Cuts the file name at its first dot: "ui/hero.bundle.unity3d" gives "hero".
        /// </summary>
        public static string GetFileName(string url)
        {
            string fileName = Path.GetFileName(url);
            int ind = fileName.IndexOf('.');
            if (ind != -1)
            {
                fileName = fileName.Substring(0, ind);
            }
            return fileName;
        }

        /// <summary>
        /// 载入AssetBundle
        /// </summary>
        /// <param name="url"></param>
        public override void Load(string url)
        {
            base.Load(url);
            if (loader != null)
                loader.Dispose();
            loader = UnityWebRequest.Get(loadUrl);
            // When encrypted, the raw bytes are buffered instead of having Unity build the bundle
            // during the download.
            if (GameVars.isAssetBundleEncrypt)
                loader.downloadHandler = new DownloadHandlerBuffer();
            else
                loader.downloadHandler = new DownloadHandlerAssetBundle(loader.url, 0);
            ExecuteLoad();
        }

        protected override IEnumerator ListenerLoad()
        {
            yield return loader.SendWebRequest();
            // Any request error goes to the I/O error path and skips the file handling.
            if (!string.IsNullOrEmpty(loader.error))
            {
                OnIOErrorHandler();
                yield break;
            }

            yield return OnFileLoaded();
        }

        protected override void OnCompleteHandler()
        {
            // Completion is reported here only when no async asset load was started; otherwise
            // AllComplete runs as that load's callback.
            if (!DecodeAssetBundle())
            {
                AllComplete();
            }
        }

        private void AllComplete()
        {
            bundleCreateRequest = null;
            assetBundle = null;
            base.OnCompleteHandler();
        }

        /// <summary>
        /// AssetBundle解码
        /// </summary>
        /// <returns>如果释放异步mainAseet，则返回为真</returns>
        private bool DecodeAssetBundle()
        {
            AssetBundle bundle = assetBundle;
            string bundleFileName = GetFileName(loadKey);//bundle文件名,需要转成小写

            string bundleDir = Path.GetDirectoryName(loadKey).ToLower();

            if (dicKeepBundle.ContainsKey(bundleDir))   //需要保持状态的直接不解码
            {
                data = bundle;
                return false;
            }

            // "__MainAsset" is checked before the file name, so a bundle holding both loads the
            // main asset.
            string[] names = { mainAssetName, bundleFileName, };

            for (int i = 0, len = names.Length; i < len; i++)
            {
                if (bundle.Contains(names[i]))
                {
                    ExecuteLoadAssetAsync(names[i], AllComplete);
                    return true;
                }
            }

            if (dicAutoDecode.ContainsKey(bundleDir))
            {
                // Counts .prefab, .png and .jpg entries, and only exactly one gives a name, e.g.
                // "assets/ui/hero.prefab" gives "hero.prefab"; one prefab plus one png cancels the
                // pick, and the bundle is kept.
                string[] assetNames = bundle.GetAllAssetNames();
                string realName = null;
                int realNameCount = 0;
                foreach (var assetPathName in assetNames)
                {
                    string ext = Path.GetExtension(assetPathName);
                    if (ext == ".prefab" || ext == ".png" || ext == ".jpg")   //只对预设或图片有效
                    {
                        realName = Path.GetFileName(assetPathName);
                        realNameCount++;
                    }
                    // 当已经找到多个名字时，取消自动提取
                    if (realNameCount > 1)
                    {
                        realName = null;
                        break;
                    }
                }

                if (realName != null)
                {
                    ExecuteLoadAssetAsync(realName, AllComplete);
                    return true;
                }
            }


            // Fallback: the bundle itself becomes the result.
            data = bundle;
            return false;
        }


    }
}
