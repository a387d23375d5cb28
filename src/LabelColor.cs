/*
 * Named label colours: Select is zero, and the colours count up from 1 in order, so inserting one
 * renumbers all later ones.
 */
using UnityEngine;

public enum LabelColor
{
    Select = 0,
    Color_def_HeiZongSe = 1,
    Color_def_QianZongSe,
    Color_HuiSe,
    Color_FenSe,
    Color_HongSe,
    Color_ChengSe,
    Color_ZiSe,
    Color_LanSe,
    Color_LvSe,
    Color_ShenHeSe,
    Color_DanHuangSe,
    Color_QianHuangSe,
    Color_QianHeSe,
    Color_MiBaiSe,
    Color_LvSe_OutLine,
}
