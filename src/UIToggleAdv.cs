/*
 * NGUI toggle that also recolours a label and fades a widget whenever its state is set. The label
 * takes selectedColor when on and the colour captured in Awake when off. normalUIWidget is hidden
 * when on and shown when off.
 */
using System;
using UnityEngine;

public class UIToggleAdv : UIToggle
{
    public UILabel label;
    [NonSerialized]
    public Color normalColor = Color.white;
    public Color selectedColor = Color.red;
    public UIWidget normalUIWidget;

    void Awake()
    {
        // normalColor is not serialized, so each run captures the label's own colour at Awake;
        // without a label it stays white.
        if (Application.isPlaying && label != null) normalColor = label.color;
    }

    public override void Set(bool state, bool notify = true)
    {
        base.Set(state, notify);

        if (label != null) label.color = value ? selectedColor : normalColor;
        if (normalUIWidget != null)
        {
            // The alpha is set at once when instantTween is set or the toggle is inactive;
            // otherwise TweenAlpha fades it over 0.15 seconds.
            if (instantTween || !NGUITools.GetActive(this))
            {
                normalUIWidget.alpha = value ? 0 : 1;
            }
            else
            {
                TweenAlpha.Begin(normalUIWidget.gameObject, 0.15f, value ? 0 : 1, 0f);
            }
        }
    }
}
