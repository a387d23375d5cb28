/*
 *@AEvent_Jump
 跳跃效果
 */
using UnityEngine;

public class AEvent_Jump : AEvent_Base
{
    /// <summary>
    /// Integrates the arc: Start loads speed and gravity, and Update advances it and returns the
    /// offset to apply.
    /// </summary>
    MotionUtils motionUtils = new MotionUtils();
    float startTime;
    /// <summary>
    /// These multiply the frame time in the falling and rising halves of the arc; a configured 0
    /// becomes 1.
    /// </summary>
    float downSpeedScale;
    float upSpeedScale;
    /// <summary>
    /// Flat distance still allowed when jumping to a target; Update subtracts each step from it.
    /// </summary>
    float maxMoveDis;

    public override void Start()
    {
        startTime = Time.time;
        motionUtils.Clear();
        maxMoveDis = float.MaxValue;
        PBFightConfig.EData_Jump jumpData = eventData.data_Jump;
        motionUtils.speedVec = BattleTools.ConvertPVec3ToVec3(jumpData.speedVec);
        motionUtils.gravityVec.y = jumpData.gravity == 0 ? BattleTools.gravity.y : jumpData.gravity;
        downSpeedScale = jumpData.downSpeedScale;
        upSpeedScale = jumpData.upSpeedScale;
        if (downSpeedScale == 0) { downSpeedScale = 1f; }
        if (upSpeedScale == 0) { upSpeedScale = 1f; }
        // The horizontal speed is recomputed only when there is a target id, so the arc lands on
        // the ground under mPosition; otherwise the configured speed vector is kept.
        if (jumpData.jumpToTarget && shareData.fightData.targetId != 0)
        {
            //计算自己和目标位置，运行时间
            Vector3 srcPos = shareData.owner.transform.position;
            Vector3 targetPos = shareData.fightData.mPosition;
            targetPos.y = BattleTools.GetGroundHeight(targetPos.x, targetPos.z);
            //计算高度
            float timeVal = GetAirTime(motionUtils.speedVec.y, motionUtils.gravityVec.y, srcPos.y, targetPos.y);
            Vector3 distance = targetPos - srcPos;
            distance.y = 0;
            maxMoveDis = distance.magnitude;
            // Example: a target 6 units away on the flat with 1.5 s in the air gives speed 4, put
            // on the forward axis while the configured vertical speed is kept.
            float speed = maxMoveDis / timeVal;
            var speedY = motionUtils.speedVec.y;
            motionUtils.speedVec.y = 0;
            motionUtils.speedVec = Vector3.forward * speed;
            motionUtils.speedVec.y = speedY;
            // Bullets turn with LookAt along the flat offset, skipped when it is zero; characters
            // use LookAtPosition.
            if (shareData.owner is BulletThing)
            {
                var trans = shareData.owner.transform;
                if (distance.magnitude > 0)
                {
                    trans.LookAt(srcPos + distance);
                }
            }
            else
            {
                shareData.heroCharacter.LookAtPosition(targetPos);
            }
        }
    }
    public override bool Update(float sectionTime, float deltaTime)
    {
        PBFightConfig.EData_Jump jumpData = eventData.data_Jump;
        //计算速度下降和速度增加
        if (motionUtils.speedVec.y < 0)
        {
            // The falling and rising phases advance with their own time scale, so a scale above 1
            // makes that phase play faster.
            deltaTime *= downSpeedScale;
        }
        else
        {
            deltaTime *= upSpeedScale;
        }
        Vector3 posOff = motionUtils.Update(deltaTime);

        if (jumpData.jumpToTarget)
        {
            Vector3 tempVec = new Vector3(posOff.x, 0, posOff.z);
            //向目标冲锋
            float moveDis = tempVec.magnitude;
            maxMoveDis -= moveDis;
            // Clamp the step that crosses the limit: 0.5 left and a 0.8 step make maxMoveDis -0.3
            // and moveDis 0.5.
            if (maxMoveDis < 0)
            {
                moveDis += maxMoveDis;
                maxMoveDis = 0;
            }
            tempVec = tempVec.normalized * moveDis;
            tempVec.y = posOff.y;
            posOff = tempVec;
        }
        MoveThing(posOff);
        //着地检测
        if (motionUtils.speedVec.y < 0)
        {
            var trans = shareData.owner.transform;
            var controller = shareData.owner.characterController;
            var curPos = trans.position;
            float groundHeight = BattleTools.GetGroundHeight(curPos.x, curPos.z);
            //自身下降法相速度做特殊处理
            if (motionUtils.speedVec.y < 0)
            {
                // Landed when within onGroundHeight of the ground, or when the character
                // controller reports grounded.
                if (curPos.y - groundHeight <= BattleTools.onGroundHeight || (controller != null && controller.isGrounded))
                {
                    // Without a controller the owner is snapped onto the ground; returning false
                    // ends the event.
                    if (controller == null)
                    {
                        curPos.y = groundHeight;
                        trans.position = curPos;
                    }
                    return false;
                }
            }
        }
        return true;

    }
    public override bool IsDone(float sectionTime)
    {
        return base.IsDone(sectionTime);
    }

    /// <summary>
    /// 返回落地时间，发起速度为正
    /// </summary>
    /// <returns></returns>
    public static float GetAirTime(float startSpeedY, float speedG, float startY, float endY)
    {
        //t = (x - v)/a
        float timeUp = startSpeedY / Mathf.Abs(speedG);
        //t = (-v+-sqrt(v^2+2ax))/a
        float timeDown = Mathf.Sqrt(2 * ((startSpeedY * startSpeedY) / (2 * (Mathf.Abs(speedG))) - (endY - startY)) / (Mathf.Abs(speedG)));
        // Rise time v/|g| plus the fall from the apex, which is v²/(2|g|) above start, down to
        // endY. Example: v 10, g -20 and equal heights give 0.5 + sqrt(2·2.5/20) = 1.0 s. The
        // result is real only while endY - startY stays under the apex height.
        return timeUp + timeDown;
    }

}
