/*
 * Moves the owner along a quadratic Bezier arc from its current position to the fight data's move
 * position, raised at the midpoint by offsetHeight. Start builds the curve, and for eased types it
 * starts a tween whose t value drives progress; the linear type advances by accumulated frame time
 * instead. For character owners the end point is snapped to the nav mesh, and the move is skipped
 * if no nav position is found. Done stops the tween and puts a character exactly on the end point.
 */
using UnityEngine;
using DG.Tweening;
using PBFightConfig;

public class AEvent_BezierMove : AEvent_Base
{
    public float totalTime;
    public float offsetHeight;
    public int easeTweenType;
    public Vector3 tPosition;
    public BezierData bezierUtil;
    public float executeTime;
    public bool isFixed;

    public override void Start()
    {
        base.Start();
        isFixed = true;
        EData_BezierMove data = eventData.data_BezierMove;
        totalTime = data.duration;
        offsetHeight = data.offsetHeight;
        easeTweenType = data.easeTweenType;
        Vector3 p1 = shareData.owner.transform.position;
        Vector3 p3 = shareData.fightData.mPosition;
        executeTime = 0f;
        if(shareData.heroCharacter != null)
        {
            if (NavPathUtils.SampleNavPosition(p3, out Vector3 pos))
            {
                p3 = pos;
            }
            else
            {
                isFixed = false;
                return;
            }
        }

        // Only nonzero ease types start the tween. An unknown nonzero type falls back to
        // Ease.Linear but still reads its progress from the tween.
        if (easeTweenType != 0)
        {
            Ease ease = Ease.Linear;
            if (easeTweenType == BezierMove_TweenType.Ease_InQuad)
            {
                ease = Ease.InQuad;
            }
            else if (easeTweenType == BezierMove_TweenType.Ease_InCubic)
            {
                ease = Ease.InCubic;
            }
            tweenMoveUtil.Start(ease, totalTime);
        }
        Vector3 centerP = Vector3.Lerp(p1, p3, 0.5f);
        centerP.y += offsetHeight;
        bezierUtil = new BezierData();
        bezierUtil.SetData(p1, centerP, p3);
        tPosition = p3;
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        if (!isFixed)
            return false;
        Vector3 pos = Vector3.zero;
        float pathValue = 0f;
        if (easeTweenType == BezierMove_TweenType.Linear)
        {
            executeTime += deltaTime;
            // For example, a duration of 0.5 after 0.2 seconds gives a path value of 0.4. The
            // event keeps updating until the value reaches 1.
            pathValue = Mathf.Clamp01(executeTime / totalTime);
        }
        else
        {
            pathValue = tweenMoveUtil.t;
        }
        pos = bezierUtil.Lerp(pathValue);
        shareData.owner.transform.position = pos;
        return pathValue < 1f;
    }

    public override void Done()
    {
        tweenMoveUtil.Stop();
        if (isFixed && shareData.heroCharacter != null)
        {
            shareData.owner.transform.position = tPosition;
        }
        base.Done();
    }

    public TTweenMoveUtil tweenMoveUtil = new TTweenMoveUtil();
}
