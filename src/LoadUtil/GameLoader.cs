/*
 * Lets script code start loads by id, and forwards each load's callbacks to script functions that
 * read the id from nowLoadData. Paths are first mapped through AssetVersion to the names it
 * returns, and are served from the local cache when the file exists there. When
 * GameVersion.isSplitAsset is set, a file that AssetVersion reports as remote is first downloaded
 * by HttpDldFile. Its loader waits in dicWaitLoader, does not count against the connection cap,
 * and reports half of the download progress. It starts loading locally once the download finishes
 * or fails.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using System;

namespace LoadUtil
{
    /// <summary>
    /// 游戏版本加载方式(项目自定义)
    /// </summary>
    public class GameLoader : LoaderTools
    {
        /// <summary>
        /// 是否载入到内存
        /// </summary>
        public static bool isLoadRawAssets = false;

        #region lua回调

        /// <summary>
        /// Script functions set by the register methods; each is disposed when it is replaced or
        /// unregistered.
        /// </summary>
        private LuaFunction luaFun_OnComplete;
        private LuaFunction luaFun_OnLoading;
        private LuaFunction luaFun_OnStartLoad;
        private LuaFunction luaFun_OnLoadError;

        /// <summary>
        /// Bound once in the constructor so that every LoadDataItem shares the same delegate
        /// instances; they forward to the script functions above.
        /// </summary>
        private Action dFnComplete;
        private Action<float> dFnLoading;
        private Action<List<string>> dFnLoadError;
        private Action dFnStartLoad;

        private int itemId;

        #endregion

        /// <summary>
        /// 获取文件的完整路径
        /// </summary>
        protected override string GetFullUrl(string rootUrl, string itemUrl)
        {
            // The key is swapped for the name AssetVersion returns before any path is built, so
            // the cache check and the base fallback both use that name.
            itemUrl = AssetVersion.instance.GetMd5Name(itemUrl);

            string str = GameVars.fileStr;
            string fullurl = null;

            fullurl = GameVars.localCacheAssetPath + itemUrl;
            // A file already in the local cache wins; only otherwise is the rootUrl joined by the
            // base class.
            if (File.Exists(fullurl))
            {
                // GameVars.fileStr is added only when the cache path does not already start with
                // it, so the prefix never appears twice.
                if (fullurl.StartsWith(str))
                {
                    return fullurl;
                }
                else
                {
                    return str + fullurl;
                }
                
            }
            else
            {
                return base.GetFullUrl(rootUrl, itemUrl);
            }
        }

        /// <summary>
        /// 获取当前资源应该从那里下载（比如说如果当前资源没有在本地，那么应该在比如说streamingAsset,或者持久化目录，也有可能在远程服务器，那么就会使用这个方法计算返回应该从那边下载）
        /// </summary>
        /// <param name="itemUrl"></param>
        /// <returns></returns>
        public static string GetRemoteUrl(string itemUrl)
        {
            return AssetVersion.instance.GetRemoteUrl(itemUrl);
        }

        /// <summary>
        /// Loaders parked while their file is being downloaded, keyed by the lowercased item path;
        /// StartLocalLoad takes them out again.
        /// </summary>
        private Dictionary<string, BaseLoader> dicWaitLoader = new Dictionary<string, BaseLoader>();

        public GameLoader()
            : base()
        {
            dFnComplete = callLuaComplete;
            dFnLoadError = callLuaLoadError;
            dFnLoading = callLuaLoading;
            dFnStartLoad = callLuaStartLoad;
        }

        public void registerOnComplete(LuaFunction func)
        {
            // Any earlier function is disposed first, so at most one is held per event.
            unRegisterOnComplete();
            luaFun_OnComplete = func;
        }

        public void registerOnLoading(LuaFunction func)
        {
            unRegisterOnLoading();
            luaFun_OnLoading = func;
        }

        public void registerOnStartLoad(LuaFunction func)
        {
            unRegisterOnStartLoad();
            luaFun_OnStartLoad = func;
        }

        public void registerOnLoadError(LuaFunction func)
        {
            unRegisterOnLoadError();
            luaFun_OnLoadError = func;
        }

        public void unRegisterOnComplete()
        {
            if (luaFun_OnComplete != null)
            {
                luaFun_OnComplete.Dispose();
                luaFun_OnComplete = null;
            }
        }

        public void unRegisterOnLoading()
        {
            if (luaFun_OnLoading != null)
            {
                luaFun_OnLoading.Dispose();
                luaFun_OnLoading = null;
            }
        }

        public void unRegisterOnStartLoad()
        {
            if (luaFun_OnStartLoad != null)
            {
                luaFun_OnStartLoad.Dispose();
                luaFun_OnStartLoad = null;
            }
        }

        public void unRegisterOnLoadError()
        {
            if (luaFun_OnLoadError != null)
            {
                luaFun_OnLoadError.Dispose();
                luaFun_OnLoadError = null;
            }
        }

        /// <summary>
        /// iohelper.LoadPrefab 读取缓存，若无则调用加载
        /// </summary>
        public void lua_load(string url,int loadId, bool fnComplete, bool fnLoading, bool fnStartLoad, bool fnLoadError, int priority = 0, int maxTry = 0)
        {
            List<string> urls = new List<string>();
            urls.Add(url);
            this.goLoad(urls, loadId, fnComplete, fnLoading, fnStartLoad, fnLoadError, priority, maxTry);
        }

        /// <summary>
        /// 加载核心函数，从lua层转化成C#层
        /// </summary>
        public void goLoad(List<string> urls, int loadId, bool fnComplete, bool fnLoading, bool fnStartLoad, bool fnLoadError, int priority = 0, int maxTry = 0)
        {
            // Script passes only flags; each true flag attaches the shared forwarding delegate for
            // that event, and false leaves the callback null.
            LoadDataItem ldi = new LoadDataItem();
            ldi.id = loadId;
            ldi.priority = priority;
            ldi.maxTry = maxTry;

            ldi.urlArr = urls;

            if (fnComplete)
            {
                ldi.fnComplete = dFnComplete;
            }

            if (fnLoading)
            {
                ldi.fnLoading = dFnLoading;
            }

            if (fnStartLoad)
            {
                ldi.fnStartLoad = dFnStartLoad;
            }

            if (fnLoadError)
            {
                ldi.fnLoadError = dFnLoadError;
            }
            LoadItem(ldi);
        }

        /// <summary>
        /// 加载核心函数，从lua层转化成C#层
        /// </summary>
        public void lua_load(LuaTable table, int loadId, bool fnComplete, bool fnLoading, bool fnStartLoad, bool fnLoadError, int priority = 0, int maxTry = 0)
        {
            // The table is copied into a list and disposed right away; only the list is kept.
            List<string> urls = LuaTools.GetLuaTableToList<string>(table, null);
            table.Dispose();
            this.goLoad(urls, loadId, fnComplete, fnLoading, fnStartLoad, fnLoadError, priority, maxTry);
        }

        #region lua回调实现
        protected void callLuaComplete()
        {
            // LoaderTools sets nowLoadData to the item being reported just before it invokes a
            // callback, so the id tells script which of several concurrent loads this is.
            if (luaFun_OnComplete != null)
                luaFun_OnComplete.Call<int>(nowLoadData.id);
        }
        protected void callLuaLoading(float p)
        {
            if (luaFun_OnLoading != null)
                luaFun_OnLoading.Call<int, float>(nowLoadData.id, p);
        }
        protected void callLuaStartLoad()
        {
            if (luaFun_OnStartLoad != null)
                luaFun_OnStartLoad.Call<int>(nowLoadData.id);
        }
        protected void callLuaLoadError(List<string> urls)
        {
            if (luaFun_OnLoadError == null)
                return;
            // The failed paths are copied into a temporary table, which is disposed after the call
            // returns.
            LuaTable table = LuaTools.GetListToLuaTable<string>(urls);
            luaFun_OnLoadError.Call<int, LuaTable>(nowLoadData.id, table);
            table.Dispose();
        }
        #endregion

        /// <summary>
        /// 获取data数据(内部自定义)
        /// </summary>
        public Dictionary<string, object> GetDataCache()
        {
            return data;
        }


        /// <summary>
        /// 加载下几个
        /// </summary>
        protected override bool LoadNext()
        {
            if (!GameVersion.isSplitAsset)
                return base.LoadNext();

            // Same steps as the base LoadNext, plus the remote branch. curConnect is raised for
            // remote loads too, and isFull subtracts the waiting ones.
            if (isFull || loaderArr.Count == 0)
                return false;
            curConnect++;
            BaseLoader loader = loaderArr[0];
            loaderArr.RemoveAt(0);
            string itemUrl = now_dicLoaders[loader];
            loader.loadKey = itemUrl;

            // A non-null remote url means the file must be downloaded first; the loader itself
            // starts only after HttpDldFile calls back.
            if (GetRemoteUrl(itemUrl) != null)
            {
                StartRemoteLoad(itemUrl, loader);
            }
            else
            {
                loader.Load(GetFullUrl(BaseUrl, itemUrl));
            }

            return true;
        }

        /// <summary>
        /// 当远程下载完成
        /// </summary>
        private void CompleteRemoteLoad(string loaderKey)
        {
            StartLocalLoad(loaderKey);
        }

        /// <summary>
        /// 当远程下载失败
        /// </summary>
        /// <param name="errorMsg"></param>
        private void IOErrorRemoteLoad(string loaderKey, string errorMsg)
        {
            // A failed download still starts the local load, so the loader loads from the path
            // GetFullUrl gives or raises its own I/O error.
            StartLocalLoad(loaderKey);
        }

        private void StartRemoteLoad(string loaderKey, BaseLoader loader)
        {
            // Stored under the lowercased key so that StartLocalLoad and GetItemLoaderProgress
            // match it regardless of the case passed back.
            dicWaitLoader[loaderKey.ToLower()] = loader;
            HttpDldFile.instance.Load(loaderKey, CompleteRemoteLoad, IOErrorRemoteLoad);
        }

        public override bool isFull
        {
            get  
            {
                // Example: maxConnect 4 and curConnect 5 with 2 loaders waiting gives 3 >= 4,
                // which is false, so another loader may start; pending downloads take no slot.
                return (curConnect - dicWaitLoader.Count >= maxConnect);
            }
        }

        /// <summary>
        /// 专门给lua调用的
        /// </summary>
        public void StartLuaRemoteLoad(string loaderKey, Action<string> CompleteRemoteLoad, Action<string, string> IOErrorRemoteLoad)
        {
            // Lets script download a file with its own callbacks, outside the queue and outside
            // dicWaitLoader.
            HttpDldFile.instance.Load(loaderKey, CompleteRemoteLoad, IOErrorRemoteLoad);
        }

        /// <summary>
        /// 专门给lua调用的
        /// </summary>
        public float GetRemoteProgress(string loaderKey)
        {
            return HttpDldFile.instance.GetProgressByUrl(loaderKey);
        }

        private void StartLocalLoad(string loaderKey)
        {
            BaseLoader loader = null;
            // Lookup and removal together mean that a second callback for the same key does
            // nothing.
            if (dicWaitLoader.TryGetValue(loaderKey.ToLower(), out loader))
            {
                dicWaitLoader.Remove(loaderKey.ToLower());
                loader.Load(GetFullUrl(BaseUrl, loaderKey));
            }
        }


        protected override float GetItemLoaderProgress(BaseLoader itemLoader)
        {
            string loaderKey = itemLoader.loadKey;
            if (loaderKey != null && dicWaitLoader.ContainsKey(loaderKey.ToLower()))
            {
                // While the file is still downloading it counts for at most half, e.g. download
                // progress 0.6 reports 0.3; after that the loader's own progress is used.
                return this.GetRemoteProgress(loaderKey) * 0.5f;
            }
            else
            {
                return base.GetItemLoaderProgress(itemLoader);
            }
        }
    }
}
