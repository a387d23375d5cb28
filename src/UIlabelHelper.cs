/*
 * Extension helpers for NGUI labels: one swaps a label's text for its translated string when it
 * has a language key, the other maps a LabelColor to a Unity colour.
 */
using UnityEngine;
/// <summary>
/// 颜色处理
/// </summary>
public static  class UIlabelHelper
{//挂在这上面是为了调用方便
    /// <summary>
    /// UILabel专用初始化方法
    /// </summary>
    /// <param name="label"></param>
    public static void ForExpandStart(this UILabel label)
    {
       // Skipped when not playing, so in the editor the stored text stays as authored.
       if (!string.IsNullOrEmpty(label.mMulLanguage) && Application.isPlaying)
        {
            label.text = LuaConfigHelp.GetUIText(label.mMulLanguage, label.text);
        }
    }

    public static Color GetColorByEnum(LabelColor color)
    {
        switch (color)
        {
            case LabelColor.Color_HongSe:
            return Color.red;
            case LabelColor.Color_LanSe:
            return Color.blue;
            // Any value not listed gives white.
            default:
            return Color.white;
        }
    }
}
