// Stands in for the iOS native SDK plugin that IOSBrige calls (U8SDKUnityNative* exports, photo, camera and clipboard helpers): it records each request and answers from its own state.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

public static class IosExternAot
{
    /// <summary>Every request, in order, with its arguments.</summary>
    public static readonly List<string> calls = new List<string>();
    public static readonly Dictionary<string, string> values = new Dictionary<string, string>();
    public static bool inited, logined, cameraGranted;
    // The channel is "gm", the one the game itself falls back to without an SDK.
    public static string userId, mainChannel = "gm", subChannel = "", appInfo = "";
    public static int appId;
    static readonly Dictionary<string, IntPtr> cStrings = new Dictionary<string, IntPtr>();

    // Native strings stay allocated, as the plugin's own buffers would; one per distinct text.
    static IntPtr CString(string s)
    {
        if (s == null) return IntPtr.Zero;
        IntPtr p;
        lock (cStrings)
            if (!cStrings.TryGetValue(s, out p)) cStrings[s] = p = Marshal.StringToHGlobalAnsi(s);
        return p;
    }

    static void Call(string name, params object[] args) { calls.Add(name + "(" + string.Join(",", args) + ")"); }

    public static void RegisterCallBack() { Call("RegisterCallBack"); inited = true; }
    public static void U8SDKUnityNativeSetOnCallbackInfo(string objName, string funcName) { Call("SetOnCallbackInfo", objName, funcName); }
    public static bool U8SDKUnityNativeIsInitSDK() { return inited; }

    /// <summary>Signs in as this device's local user; there is no account server.</summary>
    public static void U8SDKUnityNativeLogin(string data)
    {
        Call("Login", data);
        logined = true;
        userId = SystemInfo.deviceUniqueIdentifier;
    }

    public static void U8SDKUnityNativeLogout(string data) { Call("Logout", data); logined = false; userId = null; }
    public static void U8SDKUnityNativeSwitchAccount(string data) { Call("SwitchAccount", data); logined = false; userId = null; }
    public static void U8SDKUnityNativeExit() { Call("Exit"); }
    /// <summary>A payment request is only recorded: nothing is ever paid.</summary>
    public static void U8SDKUnityNativeDeal(string data) { Call("Deal", data); }
    public static void U8SDKUnityNativeShare(string data) { Call("Share", data); }
    public static void U8SDKUnityNativeCallOtherFunction(int functionType, string data) { Call("CallOtherFunction", functionType, data); }
    public static void U8SDKUnityNativeSubmitExtendData(string data) { Call("SubmitExtendData", data); }

    public static IntPtr U8SDKUnityNativeGetValue(string key)
    {
        string v;
        return CString(key != null && values.TryGetValue(key, out v) ? v : "");
    }

    public static IntPtr U8SDKUnityNativeGetAppInfo() { return CString(appInfo); }
    public static bool U8SDKUnityNativeIsLogin() { return logined; }
    public static IntPtr U8SDKUnityNativeGetUserID() { return CString(userId); }
    public static IntPtr U8SDKUnityNativeGetSubChannel() { return CString(subChannel); }
    public static IntPtr U8SDKUnityNativeGetMainChannel() { return CString(mainChannel); }
    public static int U8SDKUnityNativeGetAppID() { return appId; }

    /// <summary>No camera here: the request is recorded and the permission stays as it was.</summary>
    public static bool GetCameraPermissionState() { return cameraGranted; }
    public static void ReqCameraPermission() { Call("ReqCameraPermission"); }
    public static void SavePhotoLibrary(string filePath, string saveStr) { Call("SavePhotoLibrary", filePath, saveStr); }
    public static void OpenPhotoLibrary(bool isCut) { Call("OpenPhotoLibrary", isCut); }
    public static void _copyTextToClipboard(string text) { Call("CopyText", text); }
}
