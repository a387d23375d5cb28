/*
 * Implements IBridge on iOS by forwarding login, payment, sharing, permission, photo and clipboard
 * calls to native functions on IosExternAot. Native strings come back as unmanaged pointers and
 * are converted to managed strings. The constructor registers the native callback before any other
 * member can run. callBack hands whatever string it receives to the Lua function
 * higame_sdk.on_sdk_callback. Config JSON is supplied from outside through setConfigJson, while
 * app info is read from native code, and both are decoded once into cached Hashtables.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using LuaInterface;
using UnityEngine;

namespace PluginsBridge
{
    public class IOSBrige : IBridge
    {
        /// <summary>
        /// Cached Lua handler, filled on the first access of luaCallBack.
        /// </summary>
        private LuaFunction _luaCallBack = null;
        private string configJson;
        private Hashtable appInfo;
        private Hashtable configInfo;

        public IOSBrige()
        {
            // Runs once per instance, before any other member of the bridge can be called.
            IosExternAot.RegisterCallBack();
        }

        public LuaFunction luaCallBack
        {
            get
            {
                // A failed lookup leaves the field null, so each later access retries until the
                // Lua function exists.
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
            IosExternAot.U8SDKUnityNativeSetOnCallbackInfo(objName, funcName);
        }

        public void init()
        {
        }

        public bool isInitSDK()
        {
            return IosExternAot.U8SDKUnityNativeIsInitSDK();
        }

        public void login(string data = null)
        {
            IosExternAot.U8SDKUnityNativeLogin(data);
        }

        public void logout(string data = null)
        {
            IosExternAot.U8SDKUnityNativeLogout(data);
        }

        public void switchAccount(string data = null)
        {
            IosExternAot.U8SDKUnityNativeSwitchAccount(data);
        }

        public void exit(string data = null)
        {
            // The data argument is not forwarded, because the native exit takes no parameters.
            IosExternAot.U8SDKUnityNativeExit();
        }

        public void deal(string data)
        {
            IosExternAot.U8SDKUnityNativeDeal(data);
        }

        public void share(string data)
        {
            IosExternAot.U8SDKUnityNativeShare(data);
        }

        public void callOtherFunction(int functionType, string data)
        {
            IosExternAot.U8SDKUnityNativeCallOtherFunction(functionType, data);
        }

        public void submitExtendData(string data)
        {
            IosExternAot.U8SDKUnityNativeSubmitExtendData(data);
        }

        public string getValue(string key)
        {
            // PtrToStringAnsi reads up to the first zero byte; a zero pointer yields null rather
            // than an empty string.
            IntPtr str = IosExternAot.U8SDKUnityNativeGetValue(key);
            return Marshal.PtrToStringAnsi(str);
        }

        public string getAppInfo(string data = null)
        {
            IntPtr str = IosExternAot.U8SDKUnityNativeGetAppInfo();
            return Marshal.PtrToStringAnsi(str);
        }

        public Hashtable getAppJsonInfo()
        {
            // Only a successful decode is cached, so when the result is not a Hashtable the next
            // call decodes again.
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
            return IosExternAot.U8SDKUnityNativeIsLogin();
        }

        public string getUserID(string data = null)
        {
            IntPtr str = IosExternAot.U8SDKUnityNativeGetUserID();
            return Marshal.PtrToStringAnsi(str);
        }

        /// <summary>
        /// Must run before getConfig or getJsonConfig; getJsonConfig keeps its first successful
        /// decode, so a later call here does not change the table it returns.
        /// </summary>
        public void setConfigJson(string info)
        {
            configJson = info;
        }
        public string getConfig(string data = null)
        {
            Debug.Log("getConfig Read game.json :: " + configJson);

            // Null and empty both come back as an empty string, so callers never receive null.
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

        public string getSubChannel(string data = null)
        {
            IntPtr str = IosExternAot.U8SDKUnityNativeGetSubChannel();
            return Marshal.PtrToStringAnsi(str);
        }
        public string getMainChannel(string data = null)
        {
            IntPtr str = IosExternAot.U8SDKUnityNativeGetMainChannel();
            return Marshal.PtrToStringAnsi(str);
        }

        public int getAppID(string data = null)
        {
            return IosExternAot.U8SDKUnityNativeGetAppID();
        }

        public bool isFunctionSupported(int functionType)
        {
            // Always false on iOS, whatever the function type.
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
            // Only the camera is checked natively, keyed by its Android permission name; every
            // other name reports granted.
            if (permission == "android.permission.CAMERA")
            {
                return IosExternAot.GetCameraPermissionState();
            }
            else
            {
                return true;
            }
        }
        public void applyPermission(string permission)
        {
            // Only the camera permission triggers a native request; other names are ignored.
            if (permission == "android.permission.CAMERA")
            {
                IosExternAot.ReqCameraPermission();
            }
        }

        public void savePicture(string filePath, string saveStr)
        {
            Debug.Log("savePicture : " + filePath);
            IosExternAot.SavePhotoLibrary(filePath, saveStr);
        }

        public void openGallery()
        {
            Debug.Log("Unity OpenGallery");
            // Passes true only when BridgeControl.Instance.fromOpenType is exactly 1.
            IosExternAot.OpenPhotoLibrary(BridgeControl.Instance.fromOpenType == 1 ? true : false);
        }

        public void takePhoto()
        {
           
        }

        public bool checkPermissionsRejectState(string permission)
        {
            return false;
        }
        
        public int getSdkVersion()
        {
            return 0;
        }
        
        public void quit(bool sdkQuit = false)
        {     
            // sdkQuit is ignored; the app always quits through Application.Quit.
            Application.Quit();   
        }
        public void copyText(string copyStr)
        {
            IosExternAot._copyTextToClipboard(copyStr);
        }
    }
}
