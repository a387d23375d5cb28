/*
 * Drives one download from start to finish. A subclass's Load builds the UnityWebRequest in loader
 * and calls ExecuteLoad, which runs ListenerLoad as a coroutine on behaviour. The outcome is
 * routed to OnCompleteHandler or OnIOErrorHandler. Asset bundle content goes through OnFileLoaded,
 * which either decrypts the raw bytes and loads them from memory or takes the bundle from the
 * download handler, and leaves it in assetBundle for LoadAssetAsync. Failures re-enter Load until
 * maxTry retries are used up and then raise OnIOErrorEvent; success raises OnCompleteEvent.
 * behaviour must be set before loading starts, because every coroutine runs on it.
 */
#undef UNITY_EDITOR

using UnityEngine;
using UnityEngine.Networking;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;

namespace LoadUtil
{
    public class BaseLoader
    {
        public event EventHandler<EventLoaderArgs> OnIOErrorEvent;
        public event EventHandler<EventLoaderArgs> OnCompleteEvent;

        public UnityWebRequest loader = null;
        public MonoBehaviour behaviour = null;
        /// <summary>
        /// Starts at -1 so the first failure makes it 0. With maxTry 2, failures 1 and 2 retry, and
        /// failure 3 (curTry 2) raises OnIOErrorEvent. Nothing here resets it, not even Clear.
        /// </summary>
        protected int curTry = -1;

        protected AssetBundle assetBundle = null;

        //加载链接
        public string loadUrl;
        //加载key
        public string loadKey;

        //最大尝试次数
        public int maxTry = 0;

        //加载进度
        protected float _progress = 0f;

        //加载数据
        public object data;

        //加载Bundle
        protected AssetBundleCreateRequest bundleCreateRequest = null;

        //开始加载时的时间
        public float startLoaderT = 0;
        //完成时间
        public float completeLoaderT = 0;
        //加载大小
        public int size = 0;

        //已加载时间 in seconds
        public float loaderUseT
        {
            get
            {
                // Until completion is stamped, this reports the elapsed time since Load;
                // afterwards it is a fixed duration. A retry calls Load again and restarts
                // startLoaderT, so the time covers only the last attempt.
                if (this.completeLoaderT <= 0)
                {
                    return Time.realtimeSinceStartup - this.startLoaderT;
                }
                return this.completeLoaderT - this.startLoaderT;
            }
        }

        /// <summary>
        /// Only records the start time and URL and creates no request, so an override must build
        /// loader and start it after calling base. Retries call this virtual method, so the
        /// override rebuilds the request each time.
        /// </summary>
        public virtual void Load(string url)
        {
            startLoaderT = Time.realtimeSinceStartup;
            this.loadUrl = url;
            if (LogEnableVars.enableLoadLog)
            {
                Debug.LogFormat("加载资源【{1}】: {0}", loadUrl, this.GetType().FullName);
            }
        }

        public virtual float progress
        {
            get
            {
                //download 下载完毕后将会加载到内存
                if (this.loader != null && string.IsNullOrEmpty(loader.error))
                {
                    _progress = loader.downloadProgress;
                }
                return _progress;
            }
        }

        protected virtual void ExecuteLoad()
        {
            this.behaviour.StartCoroutine(ListenerLoad());
        }

        protected void ExecuteLoadAssetAsync(string assetName, Action fnLoadAssetComplete)
        {
            this.behaviour.StartCoroutine(LoadAssetAsync(assetName, fnLoadAssetComplete));
        }

        public IEnumerator LoadAssetAsync(string assetName, Action fnLoadAssetComplete)
        {
            // Falls back to the bundle held by the download handler when OnFileLoaded stored none,
            // which needs loader to carry a DownloadHandlerAssetBundle.
            AssetBundle tmpBundle = this.assetBundle == null ? DownloadHandlerAssetBundle.GetContent(loader) : assetBundle;
            AssetBundleRequest bundleRequest = tmpBundle.LoadAssetAsync(assetName);
            yield return bundleRequest;
            this.data = bundleRequest.asset;
            yield return null;
            // The callback runs before the bundle is unloaded; Unload(false) releases the bundle
            // but keeps the asset already stored in data usable.
            fnLoadAssetComplete();
            tmpBundle.Unload(false);
        }

        protected virtual IEnumerator ListenerLoad()
        {
            //下载内存
            yield return loader.SendWebRequest();
            // Waits one more frame after the request finishes before routing the result.
            yield return null;

            if (!string.IsNullOrEmpty(loader.error))
            {
                this.OnIOErrorHandler();
            }
            else
            {
                this.OnCompleteHandler();
            }
        }

        protected virtual IEnumerator OnFileLoaded()
        {
            if (LogEnableVars.enableLoadLog)
                Debug.Log(string.Format("BaseLoader OnFileLoaded : {0} : {1} : {2}",this.loader.url,this.GetType().FullName, GameVars.isAssetBundleEncrypt));

            // Read before the branch so that size is set on both the decrypted path and the direct
            // path.
            this.size = (int)this.loader.downloadedBytes;
            if (GameVars.isAssetBundleEncrypt)
            {
                // The encrypted path needs the raw bytes, which is why UniversalLoader installs a
                // DownloadHandlerBuffer whenever encryption is on.
                byte[] bytes = this.loader.downloadHandler.data;
                bytes = AssetBundleEncrypt.UnEncryptAsset(bytes, false);
                this.bundleCreateRequest = AssetBundle.LoadFromMemoryAsync(bytes);//WebGL不支持先
                yield return this.bundleCreateRequest;
                yield return null;

                this.OnAsyncLoaded(this.bundleCreateRequest);
            }
            else
            {
                this._progress = 1;

                // A null bundle here counts as a failure and goes through the retry path like a
                // network error.
                assetBundle = DownloadHandlerAssetBundle.GetContent(loader);
                if (assetBundle != null)
                {
                    this.OnCompleteHandler();
                }
                else
                {
                    this.OnIOErrorHandler();
                }
            }
        }

        protected virtual void OnAsyncLoaded(AsyncOperation async)
        {
            this._progress = 1;
            // Called with bundleCreateRequest itself, so async and bundleCreateRequest are the
            // same operation; a finished load that yields no bundle is treated as an error.
            if (async.isDone && bundleCreateRequest.assetBundle != null)
            {
                this.assetBundle = bundleCreateRequest.assetBundle;
                this.OnCompleteHandler();
            }
            else
            {
                this.OnIOErrorHandler();
            }
        }

        protected virtual void OnCompleteHandler()
        {
            this._progress = 1;
            // Listeners run before completeLoaderT is stamped, so loaderUseT read inside a handler
            // still counts up from startLoaderT. The event is raised without a null check, so a
            // listener must be attached before the load finishes.
            this.OnCompleteEvent(this, new EventLoaderArgs());
            this.completeLoaderT = Time.realtimeSinceStartup;
        }

        protected void OnWebGLErrorHandler()
        {
            //WebGl 目前还不支持Web Audio API
            this.OnIOErrorEvent(this, new EventLoaderArgs("Webgl sound not support now!!"));
        }

        protected virtual void OnIOErrorHandler()
        {
            curTry++;
            this._progress = 0;
            if (curTry < maxTry)
            {
                this.Load(this.loadUrl);
            }
            else
            {
                // When loader was never created, the reported message falls back to "IOERROR".
                string error = (loader != null ? loader.error : "IOERROR");
                this.OnIOErrorEvent(this, new EventLoaderArgs(error));
            }
        }

        public UnityWebRequest GetWWWLoader()
        {
            return this.loader;
        }


        public virtual void Clear()
        {
            // Drops the request, the coroutine host and all listeners; assetBundle, data, size and
            // the timing fields keep their values.
            if (this.loader != null)
                this.loader.Dispose();
            this.loader = null;
            this.behaviour = null;
            this.OnIOErrorEvent = null;
            this.OnCompleteEvent = null;
        }
    }
}
