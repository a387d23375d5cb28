/*
 * Editor colour helpers that turn packed 0xRRGGBB integers and small integer codes into Unity
 * colours. They also map a label colour enum to a fixed palette, which is built from hex values
 * when the class is first used.
 */
using UnityEngine;

public static class ColorUtil
{
    private static int bit(int a,int b)
    {
        // Yields 0 or 1: bit(6,1) is (6 & 2) >> 1 = 1.
        return (a & (1 << b)) >> b;
    }

    public static Color HexToColor(int hex, float alpha = 1)
    {
        float k = 1.0f / 255.0f;
        // Bits above the low 24 are dropped: 0xFF8000 gives r 1, g 128/255 ≈ 0.502 and b 0. Alpha
        // comes from the argument, not the integer.
        float r = k * ((hex >> 16) & 0xFF);
        float g = k * ((hex >> 8) & 0xFF);
        float b = k * (hex & 0xFF);
        
        return new Color(r, g, b, alpha);
    }

    public static Color IntToColor(int i, float alpha = 1.0f)
    {
        // Each channel takes two bits of i plus 1, giving 1 to 4 steps of 63/255 (63, 126, 189 or
        // 252 in bytes). Only the low six bits matter, so there are 64 colours. For i = 5 (bits 0
        // and 2 set), r = 1, g = 2 and b = 2, giving (63, 126, 126)/255.
        float r = (bit(i,1) + bit(i,3) * 2 + 1);
        float g = (bit(i,2) + bit(i,4) * 2 + 1);
        float b = (bit(i,0) + bit(i,5) * 2 + 1);
        return new Color(63f / 255f * r, 63f / 255f * g, 63f / 255f * b, alpha);
    }

    public static Color Color_def_HeiZongSe=ColorUtil.HexToColor(0x513636);
    public static Color Color_def_QianZongSe = ColorUtil.HexToColor(0xA35F0E);

    public static Color Color_HuiSe=ColorUtil.HexToColor(0x949494);
    public static Color Color_FenSe = ColorUtil.HexToColor(0xFF2ED0);
    public static Color Color_HongSe = ColorUtil.HexToColor(0xEB2D43);
    public static Color Color_ChengSe= ColorUtil.HexToColor(0xFB662B);
    public static Color Color_ZiSe=ColorUtil.HexToColor(0xC972F4);
    public static Color Color_LanSe = ColorUtil.HexToColor(0x6CC8F0);
    public static Color Color_LvSe = ColorUtil.HexToColor(0x46962B);
    public static Color Color_LvSe_OutLine = ColorUtil.HexToColor(0x28CF28);
    public static Color Color_ShenHeSe=ColorUtil.HexToColor(0x4D3827);
    public static Color Color_DanHuangSe=ColorUtil.HexToColor(0xF2E3B8);
    public static Color Color_QianHuangSe=ColorUtil.HexToColor(0xF5D46F);
    public static Color Color_QianHeSe=ColorUtil.HexToColor(0xFBE7BF);
    public static Color Color_MiBaiSe = ColorUtil.HexToColor(0xFEF7EB);

    public static Color GetColorByEnum(LabelColor color)
    {
        if (color == LabelColor.Color_HuiSe)
            return Color_HuiSe;
        if (color == LabelColor.Color_FenSe)
            return Color_FenSe;
        if (color == LabelColor.Color_HongSe)
            return Color_HongSe;
        if (color == LabelColor.Color_ChengSe)
            return Color_ChengSe;
        if (color == LabelColor.Color_ZiSe)
            return Color_ZiSe;
        if (color == LabelColor.Color_LanSe)
            return Color_LanSe;
        if (color == LabelColor.Color_LvSe)
            return Color_LvSe;
        if (color == LabelColor.Color_def_HeiZongSe)
            return Color_def_HeiZongSe;
        if (color == LabelColor.Color_def_QianZongSe)
            return Color_def_QianZongSe;
        if (color == LabelColor.Color_LvSe_OutLine)
            return Color_LvSe_OutLine;
        if (color == LabelColor.Color_ShenHeSe)
            return Color_ShenHeSe;
        if (color == LabelColor.Color_DanHuangSe)
            return Color_DanHuangSe;
        if (color == LabelColor.Color_QianHuangSe)
            return Color_QianHuangSe;
        if (color == LabelColor.Color_QianHeSe)
            return Color_QianHeSe;
        if (color == LabelColor.Color_MiBaiSe)
            return Color_MiBaiSe;

        // Any enum value not matched above yields white.
        return Color.white;
    }
}
