/*
 * One system tip line that pops in at the top slot and is moved down slot by slot by ToIndex, each
 * lower slot smaller and fainter. SetStart kills the running tweens, resets the line to the top
 * with a pop-scale, and schedules a real-time fade that starts 1.8 seconds later.
 */
using UnityEngine;
using DG.Tweening;
public class SystemTipItem : MonoBehaviour
{
    readonly Vector3 TOP_TIP_POS = new Vector3(0, 188, 0);
    readonly int[] PER_TIP_DIS = new int[] { 33, 29 };
    public RichLabel richLabel;
    public TweenAlpha tweenAlpha;
    public TweenPosition tweenPosition;
    public UIWidget selfWidget;
    Sequence _sequence;
    Tweener _alphaTween;
    Tweener _posTween;
    float _hideAlphaT;
    float _maxAlpha = 1;
    private int m_depth = 500;
    FaceTextInfo faceInfo;

    void LateUpdate()
    {
        if (_hideAlphaT > 0 && Time.realtimeSinceStartup > _hideAlphaT)
        {
            // The fade takes 0.5 seconds from the current _maxAlpha down to 0, and Lerp clamping
            // keeps it at 0 afterwards.
            float t = Mathf.Lerp(_maxAlpha, 0, (Time.realtimeSinceStartup - _hideAlphaT) / 0.5f);
            selfWidget.alpha = t;
        }
    }

    public void SetContent(string value)
    {
        richLabel.text = value;
    }

    public Vector3 GetIndexPos(int index)
    {
        // Gaps are summed, reusing the last gap past the end of the table: index 0 gives y 188, 1
        // gives 155, 2 gives 126 and 3 gives 97.
        int heigth = 0;
        for (int i = 0; i < index; i++)
        {
            if (PER_TIP_DIS.Length > i)
            {
                heigth += PER_TIP_DIS[i];
            }
            else
            {
                heigth += PER_TIP_DIS[PER_TIP_DIS.Length - 1];
            }
        }

        Vector3 pos = TOP_TIP_POS;
        pos.y -= heigth;
        return pos;
    }

    public void ToIndex(int index)
    {
        if (index > 0)
        {
            Vector3 pos = GetIndexPos(index);
            _alphaTween = transform.DOLocalMove(pos, 0.2f);
            // Slot 1 scales to 0.9 and every slot below it to 0.81; alpha drops 0.1 per slot, e.g.
            // 0.7 at slot 3, and the later fade starts from that value.
            Vector3 scale = index > 1 ? Vector3.one * 0.81f : Vector3.one * 0.9f;
            _posTween = transform.DOScale(scale, 0.2f);
            selfWidget.alpha = 1 - index * 0.1f;
            _maxAlpha = selfWidget.alpha;
        }
    }

    public void SetStart()
    {
        KillTween();
        _hideAlphaT = Time.realtimeSinceStartup + 1.8f;
        transform.localPosition = TOP_TIP_POS;
        transform.localScale = Vector3.one * 0.7f;
        selfWidget.alpha = 1f;
        _maxAlpha = 1f;
        _sequence = DOTween.Sequence();
        _sequence.Append(transform.DOScale(Vector3.one * 1.3f, 0.15f));
        _sequence.Append(transform.DOScale(Vector3.one, 0.05f));
    }

    [ContextMenu("ExecuteText")]
    private void ExecuteText()
    {
        SetContent(LuaConfigHelp.GetUIText("UI_TEXT_SYSTEM_GOT_TIP_ITEM_LABEL"));
    }

    void Update()
    {
    }


    void KillTween()
    {
        if (_sequence != null)
        {
            _sequence.Kill();
        }

        if (_posTween != null)
        {
            _posTween.Kill();
        }

        if (_alphaTween != null)
        {
            _alphaTween.Kill();
        }
    }

    void OnDestroy()
    {
        _sequence = null;
        _posTween = null;
        _alphaTween = null;
    }
}
