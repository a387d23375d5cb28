/*
 * Carries a tip dialog's text, button callbacks and layout type.
 */
using System;

public class LoadingTipData
{
    public LoadingTipType tipType = LoadingTipType.SINGLE_BTN;
    public Action cancelFun = null;
    public Action okFun = null;
    public string label;
}
