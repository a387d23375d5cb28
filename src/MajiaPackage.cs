/*
 * Decides whether the running build is a re-skinned package by comparing the SDK bridge's app id
 * with one fixed value, and gives out a dedicated loading texture name only for such builds.
 */
using PluginsBridge;
using UnityEngine;

/// <summary>
/// 马甲包识别辅助。改这个文件即可快速扩展更多马甲包。
/// </summary>
public class MajiaPackage
{
    /// <summary>是否为马甲包</summary>
    public static bool IsMajiaPackage()
    {
        if (GameVars.isUseSdkLogin)
        {
            BridgeControl bc = BridgeControl.Instance;
            IBridge b = bc != null ? bc.bridge : null;
            // A missing BridgeControl or bridge yields id 0, which does not match, so the result
            // is false.
            int appId = b != null ? b.getAppID(null) : 0;
            bool isMajia = appId == 5100000;
            Debug.Log("[MajiaPackage] IsMajiaPackage appID=" + appId + " ret=" + isMajia);
            return isMajia;
        }
        else
        {
            return false;
        }

    }

    /// <summary>马甲包专用加载图名称，非马甲包返回 null</summary>
    public static string GetMajiaLoadingTextureName()
    {
        if (!IsMajiaPackage()) return null;
        return "mqw-cn_loading_1_majia";
    }
}
