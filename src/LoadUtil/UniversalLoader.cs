/*
 * Picks a download handler from the URL's file extension, downloads the file, and on success
 * stores the decoded object in data before listeners are told. Audio becomes an AudioClip, images
 * a Texture, and .unity3d files an AssetBundle via BaseLoader.OnFileLoaded; anything else stays as
 * raw bytes. When asset bundle encryption is on, every file is downloaded as raw bytes.
 */
#undef UNITY_EDITOR

using UnityEngine;
using UnityEngine.Networking;
using System.Collections;
using System.Collections.Generic;
using System;
using LuaInterface;

namespace LoadUtil
{
    public class UniversalLoader : BaseLoader
    {
        public override void Load(string url)
        {
            base.Load(url);
            if (loader != null)
                loader.Dispose();


            //SteamingAsstes本地默认是web下载类型的
            loader = UnityWebRequest.Get(this.loadUrl);
            if (GameVars.isAssetBundleEncrypt)
            {
                loader.downloadHandler = new DownloadHandlerBuffer();
            }
            else
            {
                // Lower-casing lets ".PNG" and ".png" take the same branch. The same extension
                // test is repeated in ListenerLoad and LoadAssets, so a new file type has to be
                // added in all three places.
                string ext = System.IO.Path.GetExtension(this.loadUrl).ToLower();
                if (ext == ".mp3" || ext == ".wav" || ext == ".ogg")
                {
                    // MPEG is the default, so ".mp3" keeps it and only ".wav" and ".ogg" change
                    // it.
                    AudioType type = AudioType.MPEG;
                    if (ext == ".wav") type = AudioType.WAV;
                    else if (ext == ".ogg") type = AudioType.OGGVORBIS;

                    loader.downloadHandler = new DownloadHandlerAudioClip(loader.url, type);
                }
                else if (ext == ".jpg" || ext == ".png" || ext == ".tga" || ext == ".psd")
                {
                    loader.downloadHandler = new DownloadHandlerTexture();
                }
                else if (ext == ".unity3d")
                {
                    // A CRC of 0 tells Unity to skip the checksum test on the bundle.
                    loader.downloadHandler = new DownloadHandlerAssetBundle(loader.url, 0);
                }
                else
                {
                    loader.downloadHandler = new DownloadHandlerBuffer();
                }
            }

            this.ExecuteLoad();
        }

        protected override IEnumerator ListenerLoad()
        {
            yield return loader.SendWebRequest();

            if (!string.IsNullOrEmpty(loader.error))
            {
                this.OnIOErrorHandler();
            }
            else
            {
                string ext = System.IO.Path.GetExtension(this.loadUrl).ToLower();
                // Only bundles need the extra load step; every other type is complete once the
                // download ends.
                if (ext == ".unity3d")
                {
                    yield return this.OnFileLoaded();
                }
                else
                {
                    this.OnCompleteHandler();
                }
            }
        }

        public object LoadAssets()
        {
            // Reads the result from the handler type chosen in Load. For .unity3d it returns the
            // bundle OnFileLoaded stored instead of reading the handler.
            object data = null;
            string ext = System.IO.Path.GetExtension(this.loadUrl).ToLower();
            if (GameVars.isAssetBundleEncrypt && ext != ".unity3d")
            {
                data = loader.downloadHandler.data;
            }
            else if (ext == ".mp3" || ext == ".wav" || ext == ".ogg")
            {
                data = DownloadHandlerAudioClip.GetContent(loader);
            }
            else if (ext == ".jpg" || ext == ".png" || ext == ".tga" || ext == ".psd")
            {
                data = DownloadHandlerTexture.GetContent(loader);
            }
            else if (ext == ".unity3d")
            {
                data = this.assetBundle;
            }
            else
            {
                data = loader.downloadHandler.data;
            }
            return data;
        }

        public static string GetFileName(string url)
        {
            string _fileName = System.IO.Path.GetFileName(url);
            // Cuts at the first dot, not the last: "ui/main.v2.unity3d" gives "main".
            int _index = _fileName.IndexOf('.');
            if (_index != -1)
                _fileName = _fileName.Substring(0, _index);
            return _fileName;
        }

        protected override void OnCompleteHandler()
        {
            // Filled before the base raises OnCompleteEvent, so listeners can already read data.
            this.data = this.LoadAssets();
            base.OnCompleteHandler();
        }
    }
}
