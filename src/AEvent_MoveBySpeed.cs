/*
 * Moves the owner through a list of timed speed segments, each with its own velocity and
 * acceleration. Start primes the first segment. Update spends the frame time across segments,
 * feeding each slice to the motion integrator and publishing the current velocity in
 * shareData.speedVec, which Done resets to zero.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 使对象移动
/// </summary>
public class AEvent_MoveBySpeed : AEvent_Base
{
    List<PBFightConfig.EItem_MoveBySpeed> items;
    float cDuration;
    int inx;
    MotionUtils motion = new MotionUtils();

    public override void Start()
    {
        items = eventData.data_MoveBySpeed.items;
        inx = -1;
        GoNextItem();
    }

    /// <summary>
    /// 转换移动速度
    /// </summary>
    /// <returns></returns>
    public bool GoNextItem()
    {
        inx++;
        if (inx >= items.Count) { return false; }
        var item = items[inx];
        motion.speedVec = new Vector3(item.speedX, item.speedY, item.speedZ);
        motion.accSpeedVec = new Vector3(item.accSpeedX, item.accSpeedY, item.accSpeedZ);
        cDuration = item.duration;
        return true;
    }

    public override void Done()
    {
        shareData.speedVec = Vector3.zero;
    }

    private void MoveByTime(float deltaTime)
    {
        var posOff = motion.Update(deltaTime);
        shareData.speedVec = motion.speedVec;
        MoveThing(posOff);
    }

    private float MoveStep(float deltaTime)
    {
        return 0;
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        //当前时间内，将数据更新完成
        while (deltaTime > 0)
        {
            cDuration -= deltaTime;
            float cTime = deltaTime;
            // Overflow is carried on: 0.1 s left in a segment and a 0.25 s frame move 0.1 s here,
            // then 0.15 s in the next segment.
            if (cDuration < 0)
            {
                cTime = cDuration + deltaTime;
                cDuration = 0;
                deltaTime = deltaTime - cTime;
            }
            else
            {
                deltaTime = 0;
            }
            MoveByTime(cTime);
            // The event ends once the last segment is used up.
            if (cDuration <= 0 && !GoNextItem())
            {
                return false;
            }
        }
        return true;
    }
}
