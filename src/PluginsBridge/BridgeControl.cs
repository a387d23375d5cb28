/*
 * Owns the platform's SDK bridge. StartInit builds the bridge that the UnityEditorDefine platform
 * flags name (none for other platforms) and hands it the channel's game.json from StreamingAssets. The native
 * side calls the On* methods on this object; they pass what they got to Lua through the bridge's
 * callBack, as a JSON object naming the callback. Lua reaches the rest through the wrap.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

namespace PluginsBridge
{
    public class BridgeControl : MonoBehaviour
    {
        public static BridgeControl Instance;

        /// <summary>
        /// Null until StartInit has run, and on platforms without an SDK.
        /// </summary>
        public IBridge bridge;

        /// <summary>
        /// The cutType of the last OpenGallery or TakePhoto; the bridges ask for a cut picture when it is 1.
        /// </summary>
        public int fromOpenType;

        void Awake()
        {
            Instance = this;
        }

        public IEnumerator StartInit()
        {
            if (UnityEditorDefine.unityIos)
                bridge = new IOSBrige();
            else if (UnityEditorDefine.unityWebgl || UnityEditorDefine.unityWechat)
                bridge = new WebGLBrige();
            else if (UnityEditorDefine.unityOpenHarmony)
                bridge = new OpenHarmonyBridge();
            if (bridge == null)
                yield break;

            string url = Application.streamingAssetsPath + "/game.json";
            if (!url.Contains("://"))
                url = "file://" + url;
            UnityWebRequest request = UnityWebRequest.Get(url);
            yield return request.SendWebRequest();
            if (string.IsNullOrEmpty(request.error))
                bridge.setConfigJson(request.downloadHandler.text);
            else
                Debug.LogError("BridgeControl game.json : " + request.error);
            request.Dispose();
        }

        void SendToLua(string func, params object[] args)
        {
            Hashtable data = new Hashtable();
            data["func"] = func;
            data["args"] = new ArrayList(args);
            if (bridge != null)
                bridge.callBack(NGUIJson.jsonEncode(data));
            else
                Debug.LogError("BridgeControl " + func + " with no bridge");
        }

        public void reDownLoadPack(string url)
        {
            if (bridge != null) bridge.reDownLoadPack(url);
        }

        public void applyPermission(string permission)
        {
            if (bridge != null) bridge.applyPermission(permission);
        }

        public void OnRequestPermissionsSuccess(string permission)
        {
            SendToLua("OnRequestPermissionsSuccess", permission);
        }

        public void OnRequestPermissionsFailed(string permission)
        {
            SendToLua("OnRequestPermissionsFailed", permission);
        }

        /// <summary>
        /// Without an SDK nothing is withheld, as on the bridges that do not ask.
        /// </summary>
        public bool CheckHasPermission(string permission)
        {
            return bridge == null || bridge.checkPermission(permission);
        }

        public bool CheckPermissionsRejectState(string permission)
        {
            return bridge != null && bridge.checkPermissionsRejectState(permission);
        }

        public int GetSdkVersion()
        {
            return bridge != null ? bridge.getSdkVersion() : 0;
        }

        public void Quit(bool isForceQuit = false)
        {
            if (bridge != null)
                bridge.quit(isForceQuit);
            else
                Application.Quit();
        }

        public void CopyText(string content)
        {
            if (bridge != null) bridge.copyText(content);
        }

        public void OnGetPhoto(string msg)
        {
            SendToLua("OnGetPhoto", msg);
        }

        public void OnIosPermissionsBack(bool success, string str)
        {
            SendToLua("OnIosPermissionsBack", success, str);
        }

        public void OnIosPhotoPickBack(bool success, string str, bool isCut, int x, int y)
        {
            SendToLua("OnIosPhotoPickBack", success, str, isCut, x, y);
        }

        public void OpenGallery(int cutType)
        {
            fromOpenType = cutType;
            if (bridge != null) bridge.openGallery();
        }

        public void TakePhoto(int cutType)
        {
            fromOpenType = cutType;
            if (bridge != null) bridge.takePhoto();
        }
    }
}
