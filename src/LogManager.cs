/*
 * Queues Unity error and exception log entries and shows them one at a time in a popup loaded from
 * Resources. isHanding marks that a popup is open; while it is set, new entries only wait in the
 * queue. LogWindow clears the flag and calls ShowLog on close to show the next entry, or calls
 * Clear to drop the rest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LogManager : MonoBehaviour
{

    private Queue<LogInfo> queueInfos = new Queue<LogInfo>();

    public string path = "UI/ErrorLogWindow";

    public bool isHanding;

    string curStr = null;

    public class LogInfo
    {
        public string condition;
        public string stackTrace;
        public LogType type;
    }

    void Awake()
    {
        Application.logMessageReceived += LogHandler;
    }

    void OnDestroy()
    {
        Application.logMessageReceived -= LogHandler;
    }

    public void Clear()
    {
        queueInfos.Clear();
        isHanding = false;
    }

    /// <summary>
    /// Warnings and info entries are ignored.
    /// </summary>
    void LogHandler(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception || type == LogType.Error)
        {
            LogInfo info = new LogInfo();
            info.condition = condition;
            info.stackTrace = stackTrace;
            info.type = type;
            queueInfos.Enqueue(info);
            ShowLog();
        }
    }

    public void ShowLog()
    {
        if (isHanding)
        {
            return;
        }

        ShowNextLog();
    }

    /// <summary>
    /// 显示下一条数据
    /// </summary>
    protected void ShowNextLog()
    {
        curStr = null;
        if (queueInfos.Count == 0)
        {
            return;
        }
        isHanding = true;
        LogInfo info = queueInfos.Dequeue();
        // The popup is kept across scene loads. NGUI input stays blocked until the window is
        // closed.
        GameObject go = Instantiate(Resources.Load(path)) as GameObject;
        DontDestroyOnLoad(go);
        LogWindow win = go.GetComponent<LogWindow>();
        string str = info.type.ToString() + "\n\n" + info.condition + "\n\n" + info.stackTrace;
        UICamera.ignoreAllEvents = true;
        win.SetText(str);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
