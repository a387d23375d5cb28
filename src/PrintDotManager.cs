/*
 * Reports one-time startup milestones and passes role action data to the sign-in SDK. The
 * singleton's constructor decides once whether milestones are sent at all, which happens only
 * while the "old.user" preference is empty. It also decides whether the ThinkingData path is
 * active, through a global switch or a listed main channel, and initialises ThinkDataManager in
 * that case. PrintDot then sends each milestone type at most once per process to the enabled
 * sinks. The Print...Action methods pass a Hashtable to PrintDotGALMERIO.PrintAction only when SDK
 * login is on and the bridge reports the matching main channel and, for some, sub channel.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 预埋点管理定义
/// </summary>
public class PrintDotManager
{
    private static PrintDotManager _ins;

    public static PrintDotManager ins
    {
        get
        {
            // Created on first access, so the flags below reflect the preferences, bridge and game
            // switches at that moment and are never re-read.
            if (_ins == null) { _ins = new PrintDotManager(); }
            return _ins;
        }
    }

    // 是否埋点统计腾讯接口
    private bool m_needGALMERIODot;
    // 是否埋点统计数数接口
    private bool m_needShuShuDot;
    // 是否需要发送点
    private bool m_needDot;

    private Dictionary<EnumPrintDotType, bool> m_dotHistory = new Dictionary<EnumPrintDotType, bool>();

    public PrintDotManager()
    {
        // GetString falls back to an empty string here, so a missing "old.user" entry also counts
        // as a new player.
        m_needDot = LocalPrefs.GetString("old.user", "").Length <= 0;

        // 埋点统计
        PluginsBridge.BridgeControl bridgeCtl = PluginsBridge.BridgeControl.Instance;
        string mainChannel = "gm";
        // Without a bridge the channel stays "gm", which is not in the ThinkingData channel list.
        if (bridgeCtl != null && bridgeCtl.bridge != null) { mainChannel = bridgeCtl.bridge.getMainChannel(); }
        m_needGALMERIODot = GameVars.isUseSdkLogin;
        m_needShuShuDot = GameVersion.isOpenShuShu || IsOpenShuShuChannel(mainChannel);
        if (m_needShuShuDot)
        {
            ThinkDataManager.CreateInstrance(mainChannel);
        }
    }

    private bool IsOpenShuShuChannel(string mainChannel)
    {
        if (mainChannel == "ty-sgp" ||
            mainChannel == "sipu-cn" ||
            mainChannel == "muzi-cn" ||
            mainChannel == "qiyu-cn" ||
            mainChannel == "ujoy-kr" ||
            mainChannel == "eyou-tha" ||
            mainChannel == "lchy-cn" ||
            mainChannel == "daw-cn" ||
            mainChannel == "efun-tw" ||
            mainChannel == "ct-en" ||
            mainChannel == "vtc-vn" ||
            mainChannel == "mqw-cn" ||
            mainChannel == "mqwgc-cn" ||
            mainChannel == "mqw-uwp" ||
            mainChannel == "wyy-cn" ||
            mainChannel == "xxhy-cn" ||
            mainChannel == "eyou-tha")
        { return true; }
        return false;
    }

    public void PrintDot(EnumPrintDotType dotType)
    {
        Debug.Log("devlog :: Print Dot : " + ThinkDataManager.GetDotName(dotType));
        if (!m_needDot) { return; }
        // History is written before either sink runs, so any later call for the same type returns
        // here for the rest of the process.
        if (m_dotHistory.TryGetValue(dotType, out _)) { return; }
        m_dotHistory[dotType] = true;
        if (m_needGALMERIODot) { PrintGALMERIODot(dotType); }
        if (m_needShuShuDot) { PrintShuShuDot(dotType); }
    }

    private void PrintGALMERIODot(EnumPrintDotType dotType)
    {
    }

    private void PrintShuShuDot(EnumPrintDotType dotType)
    {
        ThinkDataManager.SendThinkingAnalyticsEvent(ThinkDataManager.GetDotName(dotType));
    }

    public void PrintGALMERIOAction(EnumPrintDotActionType actionType, System.Collections.Hashtable data)
    {
        if (GameVars.isUseSdkLogin)
        {
            PrintDotGALMERIO.PrintAction(actionType, data);
        }
    }

    public void PrintEYouAction(EnumPrintDotActionType actionType, System.Collections.Hashtable data)
    {
        // Both the main channel and one of the two sub channel codes must match; the bridge is
        // read directly, so BridgeControl.Instance and its bridge must exist whenever SDK login is
        // on.
        if (GameVars.isUseSdkLogin && PluginsBridge.BridgeControl.Instance.bridge.getMainChannel() == "eyou-tha")
        {
            if (PluginsBridge.BridgeControl.Instance.bridge.getSubChannel() == "500210000" ||
    PluginsBridge.BridgeControl.Instance.bridge.getSubChannel() == "500220000")
            {
                PrintDotGALMERIO.PrintAction(actionType, data);
            }
        }
    }

    public void PrintXCAction(EnumPrintDotActionType actionType, System.Collections.Hashtable data)
    {
        if (GameVars.isUseSdkLogin && PluginsBridge.BridgeControl.Instance.bridge.getMainChannel() == "xc-tw")
        {
            PrintDotGALMERIO.PrintAction(actionType, data);
        }
    }

    public void PrintOPPOAction(EnumPrintDotActionType actionType, System.Collections.Hashtable data)
    {
        if (GameVars.isUseSdkLogin && PluginsBridge.BridgeControl.Instance.bridge.getMainChannel() == "mqw-cn" && PluginsBridge.BridgeControl.Instance.bridge.getSubChannel() == "4600000")
        {
            PrintDotGALMERIO.PrintAction(actionType, data);
        }
    }
}
