/*
 * Implements IBridge for web builds, where no native SDK is called. Most requests only log their
 * name, and queries return empty strings, false, zero or -1. The constructor runs init, which
 * subscribes a static handler to NGUI's UICamera.onPress; the handler records the first press and
 * then unsubscribes itself. callBack still forwards strings to the Lua function
 * higame_sdk.on_sdk_callback. Config JSON supplied through setConfigJson is decoded once and
 * cached, as on the native bridges.
 */
using System.Collections;
using UnityEngine;
using LuaInterface;

namespace PluginsBridge
{
    public class WebGLBrige : IBridge
    {
        /// <summary>
        /// Static and shared across instances; holds system values in the WeChatSystemInfo layout.
        /// </summary>
        public static WeChatSystemInfo weChatSystemInfo;

        public const string WX_IOS = "ios";
        public const string WX_ANDROID = "android";
        public const string WX_WINDOWS = "windows";
        public const string WX_MAC = "mac";
        public const string WX_DEVTOOLS = "devtools";

        /// <summary>
        /// Always reports "web", independent of the WX_ constants above.
        /// </summary>
        public static string wechatPlatform
        {
            get
            {
                return "web";
            }
        }

        private LuaFunction _luaCallBack = null;
        private string configJson;
        private Hashtable appInfo;
        private Hashtable configInfo;
        public WebGLBrige()
        {
            // init runs from the constructor, so each new instance resets the first-touch flag and
            // adds another press subscription.
            init();
            Debug.Log("WebGLBrige.init success !!");
        }

        public LuaFunction luaCallBack
        {
            get
            {
                if (_luaCallBack == null)
                {
                    _luaCallBack = LuaPort.GetLuaFun("higame_sdk.on_sdk_callback");
                }
                return _luaCallBack;
            }
        }

        public void reDownLoadPack(string url)
        {

        }

        public void setOnCallbackInfo(string objName, string funcName)
        {

        }

        public void setValue(string key, string value)
        {

        }

        public void init()
        {
            Debug.Log("WebGLBrige.init");
            _isIosFirstTouched = false;
            UICamera.onPress += OnCameraPress;
        }
        /// <summary>
        /// Static, so the flag is shared by all instances and by the static handler.
        /// </summary>
        static bool _isIosFirstTouched;

        public static void OnCameraPress(GameObject go, bool state)
        {
            _isIosFirstTouched = true;
            // Removing the handler inside itself makes it fire for the first press only; later
            // presses leave the flag as it is.
            UICamera.onPress -= OnCameraPress;
        }

        public bool isInitSDK()
        {
            Debug.Log("WebGLBrige.isInitSDK");
            return false;
        }

        public void login(string data = null)
        {
            Debug.Log("WebGLBrige.login");
        }

        public void logout(string data = null)
        {
            Debug.Log("WebGLBrige.logout");
        }

        public void switchAccount(string data = null)
        {
            Debug.Log("WebGLBrige.switchAccount");
        }

        public void exit(string data = null)
        {
            Debug.Log("WebGLBrige.exit");
        }

        public void deal(string data)
        {
            Debug.Log("WebGLBrige.deal :: " + data);
        }

        public void share(string data)
        {
            Debug.Log("WebGLBrige.share");
        }

        public void callOtherFunction(int functionType, string data)
        {
            Debug.Log("WebGLBrige.callOtherFunction :: " + functionType);
        }

        public void submitExtendData(string data)
        {
            Debug.Log("WebGLBrige.submitExtendData :: " + data);
        }

        public string getValue(string key)
        {

            return "";
        }
        public string getAppTag()
        {

            return "";
        }

        public string getAppInfo(string data = null)
        {
            return "";
        }

        public string getCodeVersionUrl()
        {
            return "";
        }

        public Hashtable getAppJsonInfo()
        {
            if (appInfo != null) return appInfo;
            var appInfoVal = getAppInfo();
            // getAppInfo always returns an empty string here, so only a decode that yields a
            // Hashtable gets cached, and any other result is decoded again on the next call.
            appInfo = NGUIJson.jsonDecode(appInfoVal) as Hashtable;
            if (appInfo != null)
            {
                Debug.LogFormat("getAppJsonInfo info : {0}", appInfoVal);
            }
            else
            {
                Debug.Log("getAppJsonInfo Error");
            }
            return appInfo;
        }

        public bool isLogined(string data = null)
        {
            return false;
        }

        public string getUserID(string data = null)
        {
            return "";
        }

        public void setConfigJson(string info)
        {
            configJson = info;
        }

        public string getConfig(string data = null)
        {
            Debug.Log("getConfig Read game.json :: " + configJson);

            // Null and empty both yield an empty string.
            if (string.IsNullOrEmpty(configJson))
            {
                return "";
            }
            return configJson;
        }

        public Hashtable getJsonConfig()
        {
            // Cached after the first successful decode, so later setConfigJson calls do not change
            // the returned table.
            if (configInfo != null) return configInfo;
            var cfg = getConfig();
            configInfo = NGUIJson.jsonDecode(cfg) as Hashtable;
            if (configInfo != null)
            {
                Debug.LogFormat("getJsonConfig info : {0}", cfg);
            }
            else
            {
                Debug.Log("getJsonConfig Error");
            }
            return configInfo;
        }

        public string getSubChannel(string data = null)
        {
            return "";
        }
        public string getMainChannel(string data = null)
        {
            return "";
        }

        public int getAppID(string data = null)
        {
            Debug.Log("WebGLBrige.getAppID");
            return 0;
        }

        public bool isFunctionSupported(int functionType)
        {
            return false;
        }

        public void callBack(string data)
        {
            Debug.Log("callBack201::" + data);
            if (luaCallBack != null)
            {
                luaCallBack.Call(data);
            }
            else
            {
                Debug.LogError("No luaCallBack function with higame_sdk.on_sdk_callback");
            }
        }

        public bool checkPermission(string permission)
        {
            // Every permission is reported as granted, and none is ever reported as rejected.
            return true;
        }
        public void applyPermission(string permission)
        {

        }

        public bool checkPermissionsRejectState(string permission)
        {
            return false;
        }
        
        public int getSdkVersion()
        {
            // Returns -1 here, whereas the iOS and OpenHarmony bridges return 0.
            return -1;
        }

        public void savePicture(string filePath, string saveStr)
        {
            Debug.Log("savePicture : " + filePath);
        }
        public void openGallery()
        {
            Debug.Log("Unity OpenGallery");
        }
        public void takePhoto()
        {

        }
        
        public void quit(bool sdkQuit = false)
        {     
            Application.Quit();   
        }

        public static bool IsIosFirstTouched()
        {
            // Always returns true.
            return true;
        }

        public void copyText(string copyStr)
        {
        }
    }
}
