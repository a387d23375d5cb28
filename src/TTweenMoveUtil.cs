/*
 * Animates a public progress value t from 0 to 1 with DOTween over a given duration and ease.
 * Start resets t and kills any running tween first; completion or Stop clears the tween reference.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 封装dotween移动方法
/// </summary>
public class TTweenMoveUtil
{
    public float t;
    public Tween tween;


    public void Start(Ease easeType, float duration)
    {
        t = 0;
        Stop();
        tween = DOTween.To(GetFun, SetFun, 1f, duration).SetEase(easeType).OnComplete(OnComplete);
    }

    public void OnComplete()
    {
        tween = null;
    }

    public void SetFun(float v)
    {
        t = v;
    }

    public float GetFun()
    {
        return t;
    }

    public void Stop()
    {
        if (tween == null)
        {
            return;
        }
        tween.Kill();
        tween = null;
    }


}
