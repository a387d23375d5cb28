/*
 * One item-gained tip row driven from LateUpdate on real time: after SetStart's delay it fades in
 * over 0.5 seconds, holds, and fades out over 0.5 seconds starting 1.8 seconds after the delay.
 */
using UnityEngine;

public class SystemGotTipItem : MonoBehaviour
{
    public RichLabel richLabel;
    public UIWidget selfWidget;
    public UISprite uiSprite;
    float _showAlphaT;
    float _hideAlphaT;
    float _maxAlpha = 1;
    bool isShow;
    void LateUpdate()
    {
        if (isShow)
        {
            if (_hideAlphaT > 0 && Time.realtimeSinceStartup > _hideAlphaT)
            {
                float t = Mathf.Lerp(_maxAlpha, 0, (Time.realtimeSinceStartup - _hideAlphaT) / 0.5f);
                selfWidget.alpha = t;
            }
        }
        else
        {
            if (_showAlphaT > 0 && Time.realtimeSinceStartup > _showAlphaT)
            {
                float t = Mathf.Lerp(0, _maxAlpha, (Time.realtimeSinceStartup - _showAlphaT) / 0.5f);
                selfWidget.alpha = t;
                // Mathf.Lerp clamps its factor, so t reaches exactly _maxAlpha and the row
                // switches to the fade-out phase.
                if (t == _maxAlpha)
                {
                    isShow = true;
                }
            }
        }
    }

    public void SetContent(string value)
    {
        richLabel.text = value;
        // The background is 50 wider than the printed text and at least 36 high.
        uiSprite.SetDimensions((int)richLabel.label.printedSize.x + 50, Mathf.Max(richLabel.label.height, 36));
    }

    public void SetStart(float delayTime = 0)
    {
        // With SetStart(0.3) at time T, the fade-in runs from T+0.3 to T+0.8 and the fade-out from
        // T+2.1 to T+2.6.
        _hideAlphaT = Time.realtimeSinceStartup + 1.8f + delayTime;
        _showAlphaT = Time.realtimeSinceStartup + delayTime;
        isShow = false;
        selfWidget.alpha = 0;
    }

    [ContextMenu("ExecuteText")]
    private void ExecuteText()
    {
        SetContent(LuaConfigHelp.GetUIText("UI_TEXT_SYSTEM_GOT_TIP_ITEM_LABEL"));
    }

    void Update()
    {
    }
}
