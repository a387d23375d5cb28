using System;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using LuaInterface;

/// <summary>
/// 通过钉钉大机器人推送服务器bug
/// </summary>
public class HttpPostDingDingRobot : MonoBehaviour
{
    public enum ADDRESSFAM
    {
        IPv4,
        IPv6
    }
    private string msgInfo = "{\"msgtype\":\"text\",\"text\":{\"title\":\"tornevex_bug\", \"content\":\"tornevex_bug:{0}\"}}";
    private List<string> m_errorInfoList = new List<string>();
    private Action<bool, string> _callBack;

    public static HttpPostDingDingRobot instance
    {
        get
        {
            return _instance;
        }
    }
    public static HttpPostDingDingRobot CreatePost()
    {
        if (_instance != null)
        {
            return _instance;
        }

        GameObject go = new GameObject("HttpPostWebRequest");

        if (PluginsBridge.BridgeControl.Instance != null)
            go.transform.SetParent(PluginsBridge.BridgeControl.Instance.transform);
        else
            go.hideFlags = HideFlags.HideAndDontSave;

        _instance = go.AddComponent<HttpPostDingDingRobot>();

        return _instance;
    }

    private static HttpPostDingDingRobot _instance = null;
    public static string DingDingRobotURL = "https://oapi.dingtalk.com/robot/send?access_token=YOUR_ACCESS_TOKEN";
    public static string DingDingRobotErrorURL = "https://oapi.dingtalk.com/robot/send?access_token=YOUR_ACCESS_TOKEN";
    private int _count = 0;

    private void OnEnable()
    {
        m_errorInfoList.Clear();
        Application.logMessageReceived += Logger;
    }
    private void OnDisable()
    {
        Application.logMessageReceived -= Logger;
    }
    int m_soundErrorInfoCount = 0, m_soundErrorInfoSendLimitCount = 100;
    /// <summary>
    /// 错误上报
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="stackTrace"></param>
    /// <param name="type"></param>
    private void Logger(string msg, string stackTrace, LogType type)
    {
        if (type == LogType.Exception || type == LogType.Error)
        {
            SendErrorReport(msg + stackTrace);
        }
    }
    [ContextMenu("测试发送bug")]
    private void TestReport()
    {
        try
        {
            m_errorInfoList.Clear();
            int[] arr = new int[1];
            int a = arr[2];
        }
        catch (Exception e)
        {
            SendErrorReport(e.Message + e.StackTrace);
        }
    }

    [ContextMenu("测试bug")]
    public void TestBug()
    {
        m_errorInfoList.Clear();
        int[] arr = new int[1];
        int a = arr[2];
    }

    public void SendErrorReport(string errorInfo)
    {
        if (!gameObject.activeInHierarchy) return;
        if(CheckIsSoundErrorInfo(errorInfo))
        {
            return;
        }
        if (CheckIsSameErrorInfo(errorInfo))
        {
            return;
        }

        string channel = "gm";
        if (GameVars.isUseSdkLogin)
        {
            channel = PluginsBridge.BridgeControl.Instance.bridge.getMainChannel();
        }

        LuaFunction m_getglobalVersionFun = LuaPort.GetLuaFun("LuaPort_GetGlobalVersion");
        if (m_getglobalVersionFun != null)
        {
            m_getglobalVersionFun.Invoke<string>();
        }
        string resVersion = GameVars.updateAssetHelp.currVersion != null ? GameVars.updateAssetHelp.currVersion.resVersion : "";
        string IPMsg = $"IP[{GetIP()}] System[{SystemInfo.operatingSystem}] DName[{SystemInfo.deviceName}] Channel[{channel}] ResVersion[{resVersion}]";
        
        //如果不在登录界面，打bug提交角色id
        if (GameDataManager.Inst.playerBaseData.isLoginIn)
        {
            IPMsg = $"IP[{GetIP()}] System[{SystemInfo.operatingSystem}] RoleId[{GameDataManager.Inst.playerBaseData.userId.ToString()}] Channel[{channel}] ResVersion[{resVersion}]";
        }

        errorInfo = $"{IPMsg}\n{errorInfo}";

        while (errorInfo.Contains(@"\"))
        {
            errorInfo = errorInfo.Replace(@"\", "//");
        }

        errorInfo = msgInfo.Replace("{0}", errorInfo.Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t"));

        StartCoroutine(SendReport(errorInfo));
    }
    public static string GetIP()
    {
        return GetIP(ADDRESSFAM.IPv4);
    }
    public static string GetIP(ADDRESSFAM Addfam)
    {
        //Return null if ADDRESSFAM is Ipv6 but Os does not support it
        if (Addfam == ADDRESSFAM.IPv6 && !Socket.OSSupportsIPv6)
        {
            return null;
        }
        string output = "";

        foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
        {
            {
#if UNITY_ANDROID || UNITY_IOS || UNITY_WEBGL
                foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                {
                    //IPv4
                    if (Addfam == ADDRESSFAM.IPv4)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                        }
                    }

                    //IPv6
                    else if (Addfam == ADDRESSFAM.IPv6)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            output = ip.Address.ToString();
                        }
                    }
                }
#else
                for (int i = 0; i < item.GetIPProperties().UnicastAddresses.Count; i++)
                {
                    UnicastIPAddressInformation ip = item.GetIPProperties().UnicastAddresses[i];
                    //IPv4
                    if (Addfam == ADDRESSFAM.IPv4)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                        }
                    }

                    //IPv6
                    else if (Addfam == ADDRESSFAM.IPv6)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            output = ip.Address.ToString();
                        }
                    }
                }
#endif
            }
        }
        return output;
    }

    bool CheckIsSoundErrorInfo(string errorInfo)
    {
        if(errorInfo.IndexOf("Sound") >= 0)
        {
            return true;
        }
        return false;
    }
    bool CheckIsSameErrorInfo(string errorInfo)
    {
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        byte[] inputBytes = Encoding.UTF8.GetBytes(errorInfo);
        byte[] hash = md5.ComputeHash(inputBytes);
        string hashNumberString = BitConverter.ToString(hash).Replace("-", String.Empty);
        if (m_errorInfoList.Count == 0)
        {
            m_errorInfoList.Add(hashNumberString);
            return false;
        }
        else
        {
            bool existErrorInfo = false;
            int index = 0;
            for (int i = 0; i < m_errorInfoList.Count; i++)
            {
                if (String.Compare(m_errorInfoList[i], hashNumberString) == 0)
                {
                    existErrorInfo = true;
                    index = i;
                }

            }
            if (existErrorInfo)
            {
                m_errorInfoList.RemoveAt(index);
                m_errorInfoList.Add(hashNumberString);
                return true;
            }
            else
            {
                //接存储的bug大于等于5条时，则移除最早的一条
                if (m_errorInfoList.Count >= 5)
                {
                    m_errorInfoList.RemoveAt(0);
                }
                m_errorInfoList.Add(hashNumberString);
                return false;
            }
        }
    }
    IEnumerator SendReport(string sendInfo)
    {
        string url = DingDingRobotURL;
        if (MainCityModuleCommand.isFirstEnterMap || GameScene.instance.isBusy)
            url = DingDingRobotErrorURL;
        
        using (UnityWebRequest w = UnityWebRequest.PostWwwForm(url, sendInfo))
        {
            w.SetRequestHeader("Content-Type", "application/json");
            w.method = "POST";
            w.timeout = 10;
            byte[] uploadBytes = Encoding.UTF8.GetBytes(sendInfo);
            UploadHandler uploadHandler = new UploadHandlerRaw(uploadBytes);
            w.uploadHandler = uploadHandler;
            yield return w.SendWebRequest();

            if (w.isNetworkError || w.isHttpError)
            {
                Debug.LogWarning(w.error);
                _count++;
                if (_count >= 3)
                {
                    _count = 0;
                    if (_callBack != null)
                        _callBack(false, "nil");
                }
                else
                {
                    yield return SendReport(sendInfo);
                }
            }
            else
            {
                Debug.LogFormat("Send Success : {0}", w.downloadHandler.text);
                _count = 0;

                if (_callBack != null)
                    _callBack(true, w.downloadHandler.text);
            }
        }

        yield return 0;
    }
}

public class HttpPostHandler : CertificateHandler
{
    protected override bool ValidateCertificate(byte[] certificateData)
    {
        try
        {
            X509Certificate2 certificate = new X509Certificate2(certificateData);
            X509Chain chain = new X509Chain();
            return chain.Build(certificate);
        }
        catch (Exception)
        {
            return false;
        }
    }
}

/// <summary>
/// 服务器推送
/// </summary>
public class HttpPostWebRequest : MonoBehaviour
{
    private Dictionary<string, string> formDic = new Dictionary<string, string>();
    private Action<bool, string> _callBack;
    public static HttpPostWebRequest CreatePost()
    {
        GameObject go = new GameObject("HttpPostWebRequest");

        if (PluginsBridge.BridgeControl.Instance != null)
            go.transform.SetParent(PluginsBridge.BridgeControl.Instance.transform);
        else
            go.hideFlags = HideFlags.HideAndDontSave;

        return go.AddComponent<HttpPostWebRequest>();
    }

    /// <summary>
    /// 添加需要提交的键值对
    /// </summary>
    /// <param name="key"></param>
    /// <param name="val"></param>
    public void AddPOSTValue(string key, string val)
    {
        if (!formDic.ContainsKey(key))
        {
            formDic.Add(key, val);
        }
        else
        {
            formDic[key] = val;
        }
    }

    /// <summary>
    /// 清空POST信息
    /// </summary>
    public void Clear()
    {
        formDic.Clear();
    }

    /// <summary>
    /// 销毁物体，释放资源
    /// </summary>
    public void Destroy()
    {
        DestroyImmediate(gameObject);
    }
    int _count = 0;
    public void SendRequest(string url, Action<bool, string> callBack)
    {
        _callBack = callBack;
        _count = 0;

        StartCoroutine(SendWebRequest(url));
    }

    /// <summary>
    /// 由表单开始创建请求数据
    /// </summary>
    /// <returns>The by parm.</returns>
    private WWWForm CreateByParam()
    {
        WWWForm mPostForm = new WWWForm();

        var itr = formDic.GetEnumerator();
        while (itr.MoveNext())
        {
            mPostForm.AddField(itr.Current.Key, itr.Current.Value);
        }

        return mPostForm;
    }

    IEnumerator SendWebRequest(string url, WWWForm _wwwForm = null)
    {
        if (_wwwForm == null)
        {
            _wwwForm = CreateByParam();
        }

        using (UnityWebRequest w = UnityWebRequest.Post(url, _wwwForm))
        {
            w.method = "POST";
            w.timeout = 10;
            w.certificateHandler = new HttpPostHandler();
            yield return w.SendWebRequest();

            if (w.isNetworkError || w.isHttpError)
            {
                Debug.LogErrorFormat("url : {0}, error info : {1}", url, w.error);
                _count++;

                if (_count >= 3)
                {
                    if (_callBack != null)
                        _callBack(false, "nil");
                }
                else
                {
                    yield return SendWebRequest(url, _wwwForm);
                }
            }
            else
            {
                if (_callBack != null)
                    _callBack(true, w.downloadHandler.text);
            }
        }
    }
}
