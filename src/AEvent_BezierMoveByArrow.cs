/*
 * Flies the owner along a quadratic Bezier curve from its position to the target's heart bone,
 * like an arrow. The control point sits at centerValue along the straight line and is raised by
 * offsetHeight in a direction rotated around that line by a random angle between minAngle and
 * maxAngle, so each flight curves differently. Without a target, the event ends on its first
 * update. For the linear type, progress comes from elapsed time over the duration.
 */
using UnityEngine;
using DG.Tweening;
using PBFightConfig;

public class AEvent_BezierMoveByArrow : AEvent_Base
{
    public float totalTime;
    public float offsetHeight;
    public int easeTweenType;
    public Vector3 tPosition;
    public BezierData bezierUtil;
    public float executeTime;
    private bool isOver;
    private bool lookByMoveDir;

    public override void Start()
    {
        isOver = false;
        executeTime = 0f;
        EData_BezierMoveByArrow data = eventData.data_BezierMoveByArrow;
        totalTime = data.duration;
        offsetHeight = data.offsetHeight;
        easeTweenType = data.easeTweenType;
        lookByMoveDir = data.lookByMoveDir == 1;
        FightCharacter target = FightControl.GetFightRole(shareData.fightData.targetId);
        if (target == null)
        {
            isOver = true;
            return;
        }
        
        Vector3 heartPos = target.effectLogic.GetBonePos("__HeartBone");
        Vector3 p1 = shareData.owner.transform.position;
        Vector3 arrow = (heartPos - p1).normalized;
     
        float minAngle = data.minAngle;
        float maxAngle = data.maxAngle;

        float randomAngle = Random.Range(minAngle, maxAngle);

        // The direction is zero when the owner already stands at the heart bone; using the forward
        // vector instead gives AngleAxis a usable axis.
        if (arrow == Vector3.zero)
            arrow = shareData.owner.transform.forward;

        Vector3 centerP = Vector3.Lerp(p1, heartPos, data.centerValue);
        centerP = Quaternion.AngleAxis(randomAngle, arrow) * Vector3.up * offsetHeight + centerP;
        bezierUtil = new BezierData();
        bezierUtil.SetData(p1, centerP, heartPos);
    
        tPosition = heartPos;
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
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        if (isOver)
            return false;
        Vector3 pos = Vector3.zero;
        float pathValue = 0f;
        if (easeTweenType == BezierMove_TweenType.Linear)
        {
            executeTime += deltaTime;
            pathValue = Mathf.Clamp01(executeTime / totalTime);
        }
        else
        {
            pathValue = tweenMoveUtil.t;
        }
        pos = bezierUtil.Lerp(pathValue);
        Vector3 oldPos = shareData.owner.transform.position;
        shareData.owner.transform.position = pos;
        // Turning only when the position changed avoids calling LookAt on a zero-length step.
        if (lookByMoveDir && Vector3.SqrMagnitude(pos - oldPos) > 0f)
        {
            shareData.owner.transform.LookAt(pos + (pos - oldPos));
        }
        return pathValue < 1f;
    }

    public override void Done()
    {
        tweenMoveUtil.Stop();
        base.Done();
    }

    public TTweenMoveUtil tweenMoveUtil = new TTweenMoveUtil();
}
