/*
 * Downloads a bundle the same way as AssetBundleLoader, but on completion loads every GameObject
 * in it asynchronously. It packs them into an AssetContainer under the load key and unloads the
 * bundle while keeping the loaded objects, and only then reports completion.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;

namespace LoadUtil
{
    /// <summary>
    /// 一次性子资源包加载器
    /// </summary>
    public class AssetContainerLoader : BaseLoader
    {
        public override void Load(string url)
        {
            base.Load(url);
            if (loader != null)
                loader.Dispose();
            loader = UnityWebRequest.Get(loadUrl);
            if (GameVars.isAssetBundleEncrypt)
                loader.downloadHandler = new DownloadHandlerBuffer();
            else
                loader.downloadHandler = new DownloadHandlerAssetBundle(loader.url, 0);
            ExecuteLoad();
        }

        protected override IEnumerator ListenerLoad()
        {
            yield return loader.SendWebRequest();
            if (!string.IsNullOrEmpty(loader.error))
            {
                OnIOErrorHandler();
                yield break;
            }

            yield return OnFileLoaded();
        }

        protected override void OnCompleteHandler()
        {
            // Completion is deferred to a coroutine run on the owning LoaderTools component.
            behaviour.StartCoroutine(LoadAllAsset());
        }

        private IEnumerator LoadAllAsset()
        {
            // Waits one frame before touching the bundle.
            yield return null;
            AssetBundle bundle = assetBundle;
            AssetBundleRequest bundleRequest = bundle.LoadAllAssetsAsync<GameObject>();
            yield return bundleRequest;
            AssetContainer data = new AssetContainer();
            data.CreateAllAssets(bundleRequest.allAssets, loadKey);
            // Unload(false) frees the bundle but keeps the GameObjects already loaded, which the
            // container now holds.
            bundle.Unload(false);
            this.data = data;
            base.OnCompleteHandler();
        }
    }

}
