/*
 * A MonoBehaviour that queues LoadDataItem groups of paths and starts one loader per distinct
 * path, with at most maxConnect running at a time. Each finished result is kept in data under its
 * lowercased path. LoadItem appends an item, and NewLoad pulls items by priority through
 * BeginLoad, which shares loaders already running for the same path and skips paths already in
 * data. Loaders report back through CompleteEvent or IOErrorEvent. These free a slot, start
 * waiting loaders and count down every active item holding that path; an item that reaches zero
 * goes to CompleteLoad, which fires its callbacks and pulls more items from the queue. Results
 * stay in data until one of the dispose methods removes them.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

using Object = UnityEngine.Object;

namespace LoadUtil
{
    /// <summary>
    /// 工具类
    /// 加载之后，返回data{key,data}字典，用完记得及时释放掉
    /// </summary>
    public class LoaderTools : MonoBehaviour
    {
        public static string nameKey = "GameVars_common";

        /// <summary>
        /// Reuses one persistent GameObject found by name, with at most one component of the
        /// requested type added to it, so passing a subclass type such as GameLoader returns that
        /// subclass.
        /// </summary>
        public static LoaderTools CreateLoader(Type type = null)
        {
            if (type == null)
                type = typeof(LoaderTools);
            GameObject go = GameObject.Find(nameKey);
            if (go == null)
            {
                go = new GameObject(nameKey);
                DontDestroyOnLoad(go);
                go.hideFlags = HideFlags.NotEditable;
            }
            LoaderTools lt = go.GetComponent(type) as LoaderTools;
            if (lt == null)
            {
                lt = go.AddComponent(type) as LoaderTools;
            }
            return lt;

        }



        /// <summary>
        /// 打印log
        /// </summary>
        public static void printLog(string str, bool isError)
        {
        }

        /// <summary>
        /// 资源载入完成触发
        /// </summary>
        /// <param name="url">已载入文件Key</param>
        public delegate void OnLoadToolsHandle(string url);
        /// <summary>
        /// Static hook, called with the path as it was passed in each time any loader finishes,
        /// before the result is stored.
        /// </summary>
        public static OnLoadToolsHandle onLoadToolsHandle;

        #region new foundation

        /// <summary>
        /// Cap on loaders running at once; isFull compares curConnect against it.
        /// </summary>
        public int maxConnect = 4;


        /// <summary>
        /// Items not yet started; the list is sorted by priority each time one is taken.
        /// </summary>
        protected List<LoadDataItem> queue_LoadDataItem;

        /// <summary>
        /// Finished results keyed by lowercased path and wrapped in AssetReference; a path present
        /// here is skipped by BeginLoad.
        /// </summary>
        protected Dictionary<string, object> data;

        /// <summary>
        /// Maps a file extension to a loader type; filled by InitLoader and AddLoaders.
        /// </summary>
        protected Dictionary<string, Type> dic_loader;

        /// <summary>
        /// Loaders started and not yet finished or failed.
        /// </summary>
        public int curConnect;

        /// <summary>
        /// Running loader to its path in the original case; kept in step with now_dicUrls, and both
        /// entries are removed together.
        /// </summary>
        protected Dictionary<BaseLoader, string> now_dicLoaders;

        /// <summary>
        /// Lowercased path to its running loader, so that items asking for the same path share one
        /// loader.
        /// </summary>
        protected Dictionary<string, BaseLoader> now_dicUrls;

        /// <summary>
        /// Items started but not yet completed; progress updates and completion counting walk this
        /// list.
        /// </summary>
        protected List<LoadDataItem> now_loadItems;

        /// <summary>
        /// Loaders created but not yet started; LoadNext takes them from the front.
        /// </summary>
        protected List<BaseLoader> loaderArr;

        protected string extensionKey = ".";

        protected int curMaxPriority;

        private List<BaseLoader> allLoaders = new List<BaseLoader>();

        private int loadedBytes;

        public LoaderTools()
        {
            queue_LoadDataItem = new List<LoadDataItem>();
            data = new Dictionary<string, object>();
            loaderArr = new List<BaseLoader>();

            now_loadItems = new List<LoadDataItem>();
            now_dicUrls = new Dictionary<string, BaseLoader>();
            now_dicLoaders = new Dictionary<BaseLoader, string>();


            curMaxPriority = int.MinValue;

            InitLoader();
        }

        /// <summary>
        /// Lowercased keys that DisposeData refuses to release.
        /// </summary>
        Dictionary<string, bool> keepMemBundle = new Dictionary<string, bool>();

        /// <summary>
        /// 添加保持在内存种的Bundle
        /// </summary>
        /// <param name="bundle"></param>
        public void AddKeepMemBundleName(string bundle)
        {
            bundle = bundle.ToLower();
            keepMemBundle[bundle] = true;
        }

        /// <summary>
        /// 从保持，移除，这时就会从内存卸载
        /// </summary>
        /// <param name="bundle"></param>
        public void RemoveKeepMemBundleName(string bundle)
        {
            bundle = bundle.ToLower();
            if (keepMemBundle.ContainsKey(bundle))
                keepMemBundle.Remove(bundle);
        }

        /// <summary>
        /// 载入加载队
        /// </summary>
        /// <param name="url">资源路劲</param>
        /// <param name="fnComplete">完成回调函数</param>
        /// <param name="fnLoading">载入进度回调函数</param>
        /// <param name="fnStartLoad">开始载入回调函数</param>
        /// <param name="fnLoadError">出错回调函数</param>
        /// <param name="priority">优先级</param>
        public LoadDataItem Load(string url, Action fnComplete = null, Action<float> fnLoading = null, Action fnStartLoad = null, Action<List<string>> fnLoadError = null, int priority = 0, int maxTry = 0, bool isManuallyGC = false)
        {
            List<string> urls = new List<string>();
            urls.Add(url);
            return Load(urls, fnComplete, fnLoading, fnStartLoad, fnLoadError, priority, maxTry, isManuallyGC);
        }

        /// <summary>
        /// 载入加载队
        /// </summary>
        /// <param name="urlArr">资源路劲</param>
        /// <param name="fnComplete">队列完成回调函数</param>
        /// <param name="fnLoading">队列载入进度回调函数</param>
        /// <param name="fnStartLoad">队列开始载入回调函数</param>
        /// <param name="fnLoadError">队列出错回调函数</param>
        /// <param name="priority">队列优先级</param>
        public LoadDataItem Load(List<string> urlArr, Action fnComplete = null, Action<float> fnLoading = null, Action fnStartLoad = null, Action<List<string>> fnLoadError = null, int priority = 0, int maxTry = 0, bool isManuallyDestroy = false)
        {
            LoadDataItem ldi = new LoadDataItem();

            // The list is copied, so later changes to the caller's list do not affect the item.
            ldi.urlArr = new List<string>(urlArr);
            ldi.fnComplete = fnComplete;
            ldi.fnLoading = fnLoading;
            ldi.fnStartLoad = fnStartLoad;
            ldi.fnLoadError = fnLoadError;
            ldi.priority = priority;
            ldi.maxTry = maxTry;

            if (isManuallyDestroy)
            {
                AssetsManager.AddManuallyDestroyUrls(urlArr);
            }

            LoadItem(ldi);

            return ldi;
        }

        protected void LoadItem(LoadDataItem item)
        {
            queue_LoadDataItem.Add(item);
            // Loading starts at once when a slot is free and loading is not paused.
            NewLoad();
        }

        /// <summary>
        /// 是否并发数已满
        /// </summary>
        /// <returns></returns>
        public virtual bool isFull
        {
            get
            {
                return curConnect >= maxConnect;
            }
        }

        /// <summary>
        /// 暂停载入
        /// <para>value: 为ture时，如当前有载入条目会等待载入</para>
        /// </summary>
        public bool isPauseLoad = false;
        public void PauseLoad(bool value)
        {
            isPauseLoad = value;
            // Unpausing resumes pulling queued items at once; pausing stops only new items, and
            // running loaders go on.
            NewLoad();
        }

        /// <summary>
        /// 载入检查
        /// </summary>
        protected void NewLoad()
        {
            if (isPauseLoad)
                return;
            // Each BeginLoad moves one item to the active list. An item whose paths are all cached
            // takes no slot, so the loop goes on to the next one.
            while (true)
            {
                if (isFull || queue_LoadDataItem.Count == 0)
                    break;

                BeginLoad();
            }
        }

        /// <summary>
        /// Last progress fraction computed, for whichever item was reported most recently.
        /// </summary>
        float _curPer;

        /// <summary>
        /// 返回载入进度,只能随机缩放的时候使用
        /// </summary>
        public float progress
        {
            get { return _curPer; }
        }


        /// <summary>
        /// 获取当前所有队列中正在加载的资源有哪些
        /// </summary>
        public Dictionary<string, bool> GetNowLoadUrls()
        {
            Dictionary<string, bool> urlDic = new Dictionary<string, bool>();
            for (int i = 0; i < now_loadItems.Count; i++)
            {
                for (int j = 0; j < now_loadItems[i].urlArr.Count; j++)
                {
                    string itemUrl = now_loadItems[i].urlArr[j];
                    // Lowercased to match the keys used in data.
                    itemUrl = ConvertUrl(itemUrl);
                    urlDic[itemUrl] = true;
                }
            }
            return urlDic;
        }

        /// <summary>
        /// 开始载入
        /// </summary>
        private void BeginLoad()
        {
            // Sorted by descending priority. List.Sort is unstable, so items with equal priority
            // start in no guaranteed order.
            queue_LoadDataItem.Sort(CompareLoadPriority);
            LoadDataItem ldi = queue_LoadDataItem[0];
            queue_LoadDataItem.RemoveAt(0);
            now_loadItems.Add(ldi);

            List<string> urls = ldi.urlArr;

            // Starts at the path count and drops once for each path needing no new load, and later
            // once per finished or failed loader; the item completes at zero.
            ldi.nowCount = urls.Count;

            // d records the paths for which this item created a new loader, so a repeat of such a
            // path, e.g. "A.unity3d" and "a.unity3d", only decrements nowCount.
            Dictionary<string, bool> d = new Dictionary<string, bool>();
            ldi.dicUrl = new Dictionary<string, bool>();

            ResetPriority();

            for (int i = 0; i < urls.Count; i++)
            {
                string itemUrl = urls[i];

                if (string.IsNullOrEmpty(itemUrl))
                {
                    // A null or empty path aborts with an exception.
                    throw new Exception("加载路径为空");
                }

                itemUrl = ConvertUrl(itemUrl);

                // Paths already loaded count as done immediately.
                if (data.ContainsKey(itemUrl) || d.ContainsKey(itemUrl))
                {
                    ldi.nowCount--;
                }
                else
                {
                    ldi.dicUrl[itemUrl] = true;

                    ///如果这个资源正在下载（更准确一点应该是：下载和解压，因为构造方法里已经把资源add过了，Load函数优先执行构造函数再执行内部成员函数），那么直接返回正在下载的那个资源对应的loader,不用重新new
                    BaseLoader loader = null;
                    // A loader already running for this path, started by another item, is shared
                    // instead of starting a second download.
                    now_dicUrls.TryGetValue(itemUrl, out loader);
                    if (loader == null)
                    {
                        Type LoaderType = null;
                        // The extension picks the loader type; extensions with no entry fall back
                        // to UniversalLoader.
                        dic_loader.TryGetValue(GetFileExtension(itemUrl), out LoaderType);
                        if (LoaderType == null)
                        {
                            LoaderType = typeof(UniversalLoader);
                        }
                        /// 构造函数效果：add 自身
                        loader = Activator.CreateInstance(LoaderType) as BaseLoader;
                        // The new loader takes this item's retry count and runs its coroutines on
                        // this component.
                        loader.maxTry = ldi.maxTry;
                        loader.behaviour = this;
                        AddLoadListener(loader);
                        d[itemUrl] = true;
                        now_dicUrls[itemUrl] = loader;
                        // The original-case path is what LoadNext later passes to GetFullUrl.
                        now_dicLoaders[loader] = urls[i];
                        loaderArr.Add(loader);

                        
                    }
                    ///这个相当于手动更改优先级，因为资源相同会导致引用相同的IEnumerator,然后正在下载的优先级改为最高
                    else
                    {
                        // A shared loader that is still waiting is moved to the end of loaderArr
                        // and starts after those queued before it; one already started is not in
                        // the list and is left alone.
                        int index = loaderArr.IndexOf(loader);
                        if (index != -1)
                        {
                            loaderArr.RemoveAt(index);
                            loaderArr.Add(loader);
                        }
                    }




                }
            }

            // Fixes the number of paths this item actually waits on, which is the denominator of
            // its progress.
            ldi.curloadCount = ldi.nowCount;

            ///如果传入了回调，那么执行
            if (ldi.fnStartLoad != null)
            {
                // Progress and the byte counter are reset only when the item has a start callback.
                _curPer = 0;
                loadedBytes = 0;
                nowLoadData = ldi;
                ldi.fnStartLoad();
            }

            ///如果{url,url}或者{url}只有空格，那么直接返回，不再执行下面的代码
            if (ldi.nowCount == 0)
            {
                // An item whose paths were all loaded already completes synchronously here, firing
                // its callbacks before BeginLoad returns.
                CompleteLoad(ldi);
            }
            else
            {
                if (ldi.fnLoading != null)
                {
                    // Turns on per-frame progress polling in Update.
                    isTotalPro = true;
                }
                RunLoad();
            }
        }

        /// <summary>
        /// 尝试停止载入队列
        /// </summary>
        /// <param name="item">要停止的队列</param>
        /// <returns>是否已经被执行载入</returns>
        public bool StopLoad(LoadDataItem item)
        {
            // Only items still in the queue can be stopped; a started item returns false and runs
            // to completion.
            int ind = queue_LoadDataItem.IndexOf(item);
            if (ind == -1)
            {
                return false;
            }
            queue_LoadDataItem.RemoveAt(ind);
            return true;
        }

        protected bool isTotalPro = false;

        public void Update()
        {
            if (isTotalPro)
            {
                TotalTimerEvent();
            }
        }

        /// <summary>
        /// 如果三个队的回调函数为null，那么在三个队列load消失之后，清除这个协程，不再执行
        /// </summary>
        private void StopTotalTimer()
        {
            // Polling stops once no active item listens for progress.
            if (isTotalPro && !HasLoading())
            {
                isTotalPro = false;
            }
        }

        /// <summary>
        /// 是否有载入过程监听 速度,只能在单文件用
        /// </summary>
        private bool HasLoading()
        {
            foreach (LoadDataItem item in now_loadItems)
            {
                if (item.fnLoading != null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 开始执行载入
        /// </summary>
        protected virtual void RunLoad()
        {
            // Starts loaders until the cap is reached or none are waiting.
            do
            {
            }
            while (LoadNext());
        }


        /// <summary>
        /// 加载下几个
        /// </summary>
        protected virtual bool LoadNext()
        {
            if (isFull || loaderArr.Count == 0)
                return false;

            curConnect++;
            BaseLoader loader = loaderArr[0];
            loaderArr.RemoveAt(0);
            string itemUrl = now_dicLoaders[loader];
            loader.loadKey = itemUrl;
            // GameLoader overrides this method to route some loads through remote downloads first.
            loader.Load(GetFullUrl(BaseUrl, itemUrl));

            return true;
        }

        public string BaseUrl;

        protected virtual string GetFullUrl(string rootUrl, string itemUrl)
        {
            // Plain concatenation: rootUrl "res/" and "ui/a.unity3d" give "res/ui/a.unity3d".
            return rootUrl + itemUrl;
        }

        /// <summary>
        /// 当理时器事件触发
        /// </summary>
        private void TotalTimerEvent()
        {
            foreach (LoadDataItem item in now_loadItems)
            {
                UpdateItemProcess(item);
            }
        }

        /// <summary>
        /// 更新加载进度
        /// </summary>
        /// <param name="item"></param>
        private void UpdateItemProcess(LoadDataItem item)
        {
            if (item.fnLoading == null)
                return;

            //载入失败的文件
            int failureCount = item.loadFailureUrls == null ? 0 : item.loadFailureUrls.Count;

            // Example: curloadCount 4, nowCount 2 and one failure give (4-2-1)/4 = 0.25 for the
            // successful paths. A path still loading at 0.5 then adds 0.5/4, giving 0.375.
            _curPer = (float)(item.curloadCount - item.nowCount - failureCount) / (float)(item.curloadCount);

            BaseLoader loader;
            foreach (KeyValuePair<string, bool> pair in item.dicUrl)
            {
                // Paths whose loader has finished are no longer in now_dicUrls and add nothing
                // beyond the base fraction.
                now_dicUrls.TryGetValue(pair.Key, out loader);
                if (loader != null)
                {
                    _curPer += GetItemLoaderProgress(loader) / (float)item.curloadCount;
                }
            }
            // A fully successful item is set to exactly 1, so rounding cannot leave it short.
            if (item.nowCount == 0 && !item.hasLoadError)
                _curPer = 1;
            nowLoadData = item;

            item.fnLoading(_curPer);
        }

        /// <summary>
        /// 获取当前加载器的Progress
        /// </summary>
        protected virtual float GetItemLoaderProgress(BaseLoader itemLoader)
        {
            return itemLoader.progress;
        }


        public LoadDataItem nowLoadData;

        /// <summary>
        /// 当队列完成
        /// </summary>
        private void CompleteLoad(LoadDataItem item)
        {
            // Removed from the active list first, so HasLoading and later progress passes no
            // longer see it.
            int ind = now_loadItems.IndexOf(item);
            if (ind != -1)
            {
                now_loadItems.RemoveAt(ind);
            }

            StopTotalTimer();

            // One last progress report is sent before the completion callbacks.
            UpdateItemProcess(item);


            nowLoadData = item;

            // If any path failed, the item goes to fnLoadError with the failure list, and
            // fnComplete is not called.
            if (item.hasLoadError)
            {
                if (LogEnableVars.enableLoadLog)
                    Debug.LogWarning("队列加载失败,调用fnLoadError------- ");

                if (item.fnLoadError != null)
                {
                    nowLoadData = item;
                    item.fnLoadError(item.loadFailureUrls);
                }


            }
            else if (item.fnComplete != null)
            {
                nowLoadData = item;
                item.fnComplete();
            }

            // The item is cleared after its callbacks. NewLoad then pulls queued items, since
            // completion can happen without a slot being freed, e.g. when every path was cached.
            item.Clear();
            ResetPriority();
            NewLoad();
        }

        private void AddLoadListener(BaseLoader loader)
        {
            loader.OnCompleteEvent += CompleteEvent;
            loader.OnIOErrorEvent += IOErrorEvent;
        }

        private void RemoveLoadListener(BaseLoader loader)
        {
            loader.OnCompleteEvent -= CompleteEvent;
            loader.OnIOErrorEvent -= IOErrorEvent;
        }

        /// <summary>
        /// 获取文件扩展名
        /// </summary>
        private string GetFileExtension(string url)
        {
            // Taken from the first dot in the whole path, so "ui/a.bundle.unity3d" gives
            // ".bundle.unity3d" and maps to AssetContainerLoader, not AssetBundleLoader.
            int ind = url.IndexOf(".");
            if (ind == -1)
            {
                return "";
            }
            else
            {
                return url.Substring(ind).ToLower();
            }
        }

        /// <summary>
        /// url转key
        /// </summary>
        public string ConvertUrl(string url)
        {
            // Keys ignore case only because of this lowercasing; every lookup in data and
            // now_dicUrls goes through it.
            return url.ToLower();
        }

        /// <summary>
        /// 当一次载入中有载入完成时
        /// </summary>
        protected virtual void CompleteEvent(object sender, EventLoaderArgs args)
        {
            BaseLoader loader = sender as BaseLoader;

            string itemUrl = now_dicLoaders[loader];

            if (LogEnableVars.enableLoadLog)
                printLog("已载入资源:------- " + itemUrl, false);
            if (onLoadToolsHandle != null)
                onLoadToolsHandle(itemUrl);

            itemUrl = ConvertUrl(itemUrl);
            // Stored wrapped in AssetReference; GetAssetData unwraps it when reading.
            data[itemUrl] = AssetReference.Create(loader.data);

            // Listeners are removed and the loader cleared before the bookkeeping, so it cannot
            // report again.
            RemoveLoadListener(loader);
            loader.Clear();

            now_dicLoaders.Remove(loader);
            now_dicUrls.Remove(itemUrl);
            curConnect--;

            string key = itemUrl;

            // Active items are copied before RunLoad and the callbacks run, because CompleteLoad
            // removes entries from now_loadItems during the loop.
            LoadDataItem[] luArr = now_loadItems.ToArray();

            // The freed slot is filled before the countdown.
            RunLoad();

            // Every active item holding this path is counted down, so one shared loader can
            // complete several items.
            foreach (var ld in luArr)
            {
                if (ld.dicUrl.ContainsKey(key))
                {
                    ld.nowCount--;

                    if (ld.nowCount == 0)
                    {
                        CompleteLoad(ld);
                    }
                }
            }

        }

        /// <summary>
        /// 当载入失败时
        /// </summary>
        protected void IOErrorEvent(object sender, EventLoaderArgs args)
        {
            BaseLoader loader = sender as BaseLoader;

            string itemUrl = now_dicLoaders[loader];

            RemoveLoadListener(loader);
            loader.Clear();

            Debug.LogWarning("载入失败~~~~~" + itemUrl + "  [" + args.eventData.ToString() + "]");

            curConnect--;

            string key = ConvertUrl(itemUrl);
            now_dicLoaders.Remove(loader);
            now_dicUrls.Remove(key);

            LoadDataItem[] luArr = now_loadItems.ToArray();

            RunLoad();

            foreach (var ld in luArr)
            {
                if (ld.dicUrl.ContainsKey(key))
                {
                    ld.nowCount--;
                    // A failure still counts toward nowCount, but it marks the item as failed and
                    // records the original-case path.
                    ld.hasLoadError = true;

                    if (ld.loadFailureUrls == null)
                        ld.loadFailureUrls = new List<string>();

                    ld.loadFailureUrls.Add(itemUrl);

                    if (ld.nowCount == 0)
                    {
                        CompleteLoad(ld);
                    }
                }
            }
        }

        private void ResetPriority()
        {
            // With no active items the value falls back to int.MinValue.
            int pr = int.MinValue;
            foreach (var item in now_loadItems)
            {
                if (item.priority > pr)
                    pr = item.priority;
            }
            curMaxPriority = pr;
        }

        private int CompareLoadPriority(LoadDataItem item1, LoadDataItem item2)
        {
            // The negated difference sorts in descending order: priorities 5 and 1 give -4, so the
            // item with 5 comes first.
            return (item1.priority - item2.priority) * -1;
        }


        /// <summary>
        /// 初始化，添加设定扩展名加载类型
        /// </summary>
        protected virtual void InitLoader()
        {
            dic_loader = new Dictionary<string, Type>();

            // ".bundle.unity3d" needs its own key because GetFileExtension returns everything
            // after the first dot.
            AddLoaders(typeof(AssetContainerLoader), ".bundle.unity3d");
            AddLoaders(typeof(AssetBundleLoader), ".unity3d");
        }

        /// <summary>
        /// 添加新的加载
        /// </summary>
        /// <param name="loaderClassType">加载类型</param>
        /// <param name="extensionNames">扩展名数组，如[".jpg" ,".png"]</param>
        public void AddLoaders(Type loaderClassType, params string[] extensionNames)
        {
            foreach (string s in extensionNames)
            {
                // A later registration replaces an earlier one for the same extension.
                dic_loader[s] = loaderClassType;
            }
        }

        private object GetAssetData(string key)
        {
            object assetData = null;
            // A missing key gives null; AssetReference entries are unwrapped, and anything else is
            // returned as stored.
            data.TryGetValue(key, out assetData);
            AssetReference assetReference = assetData as AssetReference;
            if (assetReference != null)
            {
                return assetReference.GetData();
            }
            else
            {
                return assetData;
            }
        }

        /// <summary>
        /// 获取载入内容
        /// </summary>
        /// <param name="url">完整路径</param>
        /// <returns>IoLoaderItemData</returns>
        public object GetData_Obj(string url)
        {
            string key = ConvertUrl(url);
            object obj = GetAssetData(key);

            // Logs an error when nothing usable is stored, then returns null.
            if (obj == null)
            {
                Debug.LogError("GetData_Obj error : " + url);
            }
            return obj;
        }

        public T GetData_Obj<T>(string url) where T : class
        {
            // Returns null when the stored object is not a T.
            return GetData_Obj(url) as T;
        }

        /// <summary>
        /// 是否已经载入
        /// </summary>
        /// <param name="url">完整路径</param>
        /// <returns>是否已经载入</returns>
        public bool IsLoadedData(string url)
        {
            string key = ConvertUrl(url);
            return data.ContainsKey(key);
        }

        public bool IsLoadedUrls(List<string> urls)
        {
            for (int i = 0; i < urls.Count; i++)
            {
                if (!this.IsLoadedData(urls[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 是否已经载入,无转换,速度快
        /// </summary>
        public bool IsLoadedData_Fast(string url)
        {
            // The caller must pass a key that is already lowercased.
            return data.ContainsKey(url);
        }

        /// <summary>
        /// 销毁所有载入内容
        /// </summary>
        public void DisposeAllData(bool unLoadAllLoadObjects = true)
        {
            // Keys are copied first because DisposeData removes entries from data during the loop.
            string[] keys = new string[data.Keys.Count];
            data.Keys.CopyTo(keys, 0);
            foreach (string key in keys)
            {
                DisposeData(key, unLoadAllLoadObjects);
            }
        }

        /// <summary>
        /// 安全释放资源，待资源不在载入对才释放资源
        /// </summary>
        public bool SafeClearData(string url, bool unLoadAllLoadObjects = true)
        {
            // Returns false and keeps the data while a loader for the path is still running.
            if (this.now_dicUrls.ContainsKey(ConvertUrl(url)))
                return false;
            return DisposeData(url, unLoadAllLoadObjects);
        }

        public List<string> GetLoadedAllUrls()
        {
            List<string> rtnList = new List<string>();
            rtnList.AddRange(data.Keys);
            return rtnList;
        }

        /// <summary>
        /// 释放数据
        /// </summary>
        /// <param name="url">完整路径</param>
        /// <param name="unLoadAllLoadObjects">当assetbundle时使用, 当为真时，当资源加载，再加载资源会断开远程资源连接</param>
        /// <returns>是否成功</returns>
        public bool DisposeData(string url, bool unLoadAllLoadObjects = false)
        {
            bool rtn = false;
            string key = ConvertUrl(url);

            // Kept bundles are never released; the call returns false.
            if (keepMemBundle.ContainsKey(key))
                return rtn;

            object obj = GetAssetData(key);
            // The entry is removed in any case; the return is true only when a non-null object was
            // stored.
            data.Remove(key);
            if (obj != null)
            {
                rtn = true;
            }


            // For an AssetBundle, Unload(true) also destroys objects already loaded from it, and
            // false keeps them.
            if (obj is AssetBundle)
            {
                ((AssetBundle)obj).Unload(unLoadAllLoadObjects);
            }
            else if (obj is IDisposable)
            {
                (obj as IDisposable).Dispose();
            }

            return rtn;
        }

        #endregion


    }

}
