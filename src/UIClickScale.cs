/*
 * Shrinks the object to pressScale of its starting scale while it is pressed, then tweens it back
 * on release. Both tweens use EaseOut, and the tweens are ignored while the component is disabled.
 */
using UnityEngine;

public class UIClickScale : MonoBehaviour {

    public float pressScale = 0.9f;
    public float duration = 0.06f;  // 默认缩放后时长
    Vector3 vecOriginalScale;
    Vector3 vecPressScale;
    TweenScale tmp;
    bool vaild = true;

    void Awake()
    {
        vecOriginalScale = transform.localScale;
        // The target scale is captured once in Awake; for example, a scale of (1,1,1) with 0.9
        // presses to (0.9,0.9,0.9). Later scale changes are not picked up.
        vecPressScale = vecOriginalScale * pressScale;
    }

    void OnEnable()
    {
        // A tween left running when the object was disabled is finished and reset here, so the
        // object does not reappear stuck mid-scale.
        if (tmp != null)
        {
            tmp.Finish();
            tmp.SetStartToCurrentValue();
            tmp = null;
        }
        vaild = true;
    }

    void OnDisable()
    {
        vaild = false;
    }

    void OnPress(bool isPressed)
    {
        if (!vaild)
        {
            return;
        }
        if (isPressed) 
        {
            tmp = TweenScale.Begin(gameObject, duration, vecPressScale);
            tmp.method = UITweener.Method.EaseOut;
            return;
        }
        // The release tween runs 0.1s longer than the press, so the default is 0.16s.
        tmp = TweenScale.Begin(gameObject, duration + 0.1f, vecOriginalScale);
        tmp.method = UITweener.Method.EaseOut;
    }
}
