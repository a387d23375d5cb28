/*
 * A debug holder for per-role hit and add text, plus a frame-count and clock stamp helper.
 */
using UnityEngine;

/// <summary>
/// 主要调试角色体积和碰撞范围,===端看显示效果
/// </summary>
public class TmpDebugRole : MonoBehaviour
{
    public string txtHit;
    public string txtAdd;

    static public string GetID()
    {
        return Time.frameCount + "\t" + System.DateTime.Now + ":";
    }
}
