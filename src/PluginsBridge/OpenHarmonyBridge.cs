/*
 * Implements IBridge for OpenHarmony through Unity's AndroidJavaObject interop. SDK requests go by
 * method name to a Java helper object, while permission, gallery and camera requests go to a
 * separate Java object. Every SDK call first checks that the helper exists; when it is null the
 * call is skipped and a fixed default is returned (false, an empty string, -1 or "gm"). Strings
 * passed to callBack reach Lua through a static, lazily resolved handler shared by all instances.
 * Config and app info JSON are decoded once and cached as Hashtables.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;

namespace PluginsBridge
{
    public class OpenHarmonyBridge : IBridge
    {
        /// <summary>
        /// Static, so every bridge instance shares one cached Lua handler.
        /// </summary>
        private static LuaFunction _luaCallBack = null;
        private AndroidJavaClass javaClass;
        private AndroidJavaObject javaSdkHelper;
        /// <summary>
        /// Fallback target for copyText, used only when the SDK helper is null.
        /// </summary>
        private AndroidJavaObject javaClipboardHelper;
        /// <summary>
        /// Receives the permission, gallery and photo calls, and is passed as the first argument to
        /// the helper's clipboard and picture calls.
        /// </summary>
        private AndroidJavaObject javaObject;
        private string savePath;
        private string fileName;
        private string description;
        private string noticName;
        private Hashtable appInfo;
        private Hashtable configInfo;
        /// <summary>
        /// Starts empty rather than null; getConfig treats both the same way.
        /// </summary>
        private string configJson = "";
        public void init()
        {
        }
        public void quit(bool sdkQuit = false)
        {            
            Application.Quit();   
        }
        public void reDownLoadPack(string url)
        {

        }

        /// <summary>
        /// NoToLua keeps this property out of the tolua-generated bindings, so Lua scripts cannot
        /// read it directly.
        /// </summary>
        [NoToLua]
        public static LuaFunction luaCallBack {
            get
            {
                if (_luaCallBack == null)
                {
                    _luaCallBack = LuaPort.GetLuaFun("higame_sdk.on_sdk_callback");
                }
                return _luaCallBack;
            }
        }
        
        public void setOnCallbackInfo(string objName, string funcName)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("setOnCallbackInfo::" + objName + ":" + funcName);
                // The string is the Java method name and is resolved at runtime together with the
                // argument types, so renaming either side breaks the call.
                javaSdkHelper.Call("setOnCallbackInfo", objName, funcName);
            }
        }
            
        public bool isInitSDK()
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("isInitSDK");
                // Call<bool> converts the Java boolean result; without the helper the SDK is
                // reported as not initialised.
                return javaSdkHelper.Call<bool>("isInitSDK");
            }
            return false;
        }

        public void login(string data = "")
        {
            if(javaSdkHelper != null)
            {
                Debug.Log("login");
                javaSdkHelper.Call("login", data);
            }
        }

        public void logout(string data = "")
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("logout");
                javaSdkHelper.Call("logout", data);
            }
        }

        public void switchAccount(string data = "")
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("switchAccount");
                javaSdkHelper.Call("switchAccount", data);
            }
        }

        public void exit(string data = "")
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("exit");
                // data is not passed on; the Java exit is called with no arguments.
                javaSdkHelper.Call("exit");
            }
        }

        public void deal(string data)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("deal");
                javaSdkHelper.Call("deal", data);
            }
        }

        public void share(string data)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("share");
                javaSdkHelper.Call("share", data);
            }
        }

        public void callOtherFunction(int functionType, string data)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("callOtherFunction");
                // functionType goes over as a Java int, followed by the data string.
                javaSdkHelper.Call("callOtherFunction", functionType, data);
            }
        }

        public void submitExtendData(string data)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("submitExtendData");
                javaSdkHelper.Call("submitExtendData", data);
            }
        }

        public string getValue(string key)
        {
            if (javaSdkHelper != null)
            {
                return javaSdkHelper.Call<string>("getValue", key);
            }
            return "";
        }

        public void setConfigJson(string info)
        {
            configJson = info;
        }

        public string getConfig(string data = null)
        {
            Debug.Log("getConfig Read game.json :: " + configJson);

            if (string.IsNullOrEmpty(configJson))
            {
                return "";
            }
            return configJson;
        }

        public Hashtable getJsonConfig()
        {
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

        public string getAppInfo(string data = null)
        {
            if (javaSdkHelper != null)
            {
                return javaSdkHelper.Call<string>("getAppInfo");
            }
            return "";
        }
        
        public Hashtable getAppJsonInfo()
        {
            if (appInfo != null) return appInfo;
            var appInfoVal = getAppInfo();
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
            if (javaSdkHelper != null)
            {
                Debug.Log("isLogined");
                return javaSdkHelper.Call<bool>("isLogined");
            }
            return false;
        }

        public string getUserID(string data = null)
        {
            if (javaSdkHelper != null)
            {
                return javaSdkHelper.Call<string>("getUserID");
            }
            return "";
        }

        public string getSubChannel(string data = null)
        {
            if (javaSdkHelper != null)
            {
                return javaSdkHelper.Call<string>("getSubChannel");
            }
            return "";
        }
        public string getMainChannel(string data = null)
        {
            if (javaSdkHelper != null)
            {
                return javaSdkHelper.Call<string>("getMainChannel");
            }
            // Without the helper the main channel falls back to the fixed string "gm", unlike the
            // other getters, which return an empty string.
            return "gm";
        }

        public int getAppID(string data = null)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("getAppID");
                // The Java side returns the id as a string, which is parsed here: "1024" gives
                // 1024, while "", null or "12a" log an error and give -1.
                string appID = javaSdkHelper.Call<string>("getAppID");
                int result;
                if (int.TryParse(appID, out result))
                {
                    return result;
                }
                else
                {
                    Debug.LogError("Failed to parse AppID: " + appID);
                    return -1; 
                }
            }
            // -1 also covers the missing-helper case, so callers cannot tell it apart from a parse
            // failure.
            return -1;
        }

        public bool isFunctionSupported(int functionType)
        {
            if (javaSdkHelper != null)
            {
                Debug.Log("isFunctionSupported");
                return javaSdkHelper.Call<bool>("isFunctionSupported", functionType);
            }
            return false;
        }

        public void callBack(string data)
        {
            UnityEngine.Debug.Log("callBack201::" + data);
	        
            // Reading the static property performs the lazy lookup; if the Lua function is
            // missing, an error is logged and the data is dropped.
            if (luaCallBack != null)
            {
                luaCallBack.Call(data);
            }
            else
            {
                UnityEngine.Debug.LogError("No luaCallBack function with higame_sdk.on_sdk_callback");
            }
        }

        public bool checkPermission(string permission)
        {
            Debug.Log("CSharp checkPermission : " + permission);
            // Permission checks bypass the SDK helper and go to javaObject with the permission
            // string unchanged.
            bool r = javaObject.Call<bool>("checkPermission", permission);
            Debug.LogFormat("CSharp checkPermission : {0} result : {1}", permission, r);
            return r;
        }
        public void applyPermission(string permission)
        {
            Debug.Log("CSharp applyPermission : " + permission);
            javaObject.Call("requestPermissions",permission);
        }
        public void copyText(string copyStr)
        {            
            if(javaSdkHelper!=null){
                // The SDK helper is preferred and the method returns at once, so the clipboard
                // helper runs only when the SDK helper is null; with neither helper, nothing is
                // copied.
                javaSdkHelper.Call("copyTextToClipboard", javaObject,copyStr);
                return;
            }
            if (javaClipboardHelper != null)
            {
                javaClipboardHelper.Call("copyTextToClipboard", javaObject,copyStr);
            }
        }
        public void savePicture(string filePath, string saveStr)
        {            
            if(javaSdkHelper!=null){
                // Nothing is saved when the SDK helper is null, because there is no fallback here
                // as there is in copyText.
                javaSdkHelper.Call("savePicture", javaObject,filePath, saveStr);
            }
        }

        public void openGallery()
        {
            if (null != javaObject)
            {
                // The flag is true only when BridgeControl.Instance.fromOpenType is exactly 1.
                javaObject.Call("openGallery", BridgeControl.Instance.fromOpenType == 1 ? true : false);
            }
        }

        public void takePhoto()
        {           
            if (null != javaObject)
            {
                javaObject.Call("takePhoto");
            }
        }

        public bool checkPermissionsRejectState(string permission)
        {
            Debug.Log("CSharp applyPermission : " + permission);
            return javaObject.Call<bool>("checkPermissionsRejectState", permission);
        }
        
        public int getSdkVersion()
        {
            // Fixed at 0 on this platform.
            return 0;
        }
    }
}
