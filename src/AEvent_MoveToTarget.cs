/*
 * Homes the owner onto a target each frame and snaps onto that point when the next step would
 * reach it. It follows the heart bone while the target exists, and the last known position once
 * the target is gone.
 */
using UnityEngine;
/// <summary>
/// 使对象移动，到目的地停止
/// </summary>
public class AEvent_MoveToTarget : AEvent_Base
{
    float speed;
    Vector3 cacheTargetPos;
    bool isFirst;
    public override void Start()
    {
        base.Start();
        isFirst = true;
        speed = eventData.data_MoveToTarget.speed;
        cacheTargetPos = shareData.fightData.tPosition;
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        var targetFightCharacter = FightControl.GetFightRole(shareData.fightData.targetId);
        Vector3 targetPos = targetFightCharacter != null ? targetFightCharacter.effectLogic.GetBonePos("__HeartBone") : cacheTargetPos;
        cacheTargetPos = targetPos;
        Vector3 pos = shareData.owner.transform.position;
        Vector3 dis = targetPos - pos;
        float distance = dis.magnitude;
        if (distance <= 0.001f)
        {
            return false;
        }
        //面向目标
        Vector3 targetNowDis = dis;
        targetNowDis.y = 0;
        targetNowDis.Normalize();
        // Characters turn only around the vertical axis; other owners also pitch toward the point.
        if (shareData.owner is BaseCharacter)
        {
            shareData.owner.transform.LookAt(pos + targetNowDis);
        }
        else
        {
            shareData.owner.transform.LookAt(targetPos);
        }
        dis.Normalize();
        dis = dis * speed * deltaTime;
        dis = Vector3.ClampMagnitude(dis, distance);
        float halfSize = 0;
        if (shareData.owner is BulletThing)
        {
            halfSize = (shareData.owner as BulletThing).configInfo.width;
        }
        //到达给定目标，到向目标位置冲刺，钳在上限
        if (speed * deltaTime + halfSize >= distance)
        {
            shareData.owner.transform.localPosition = targetPos;
            return false;
        }
        MoveThing(dis, false, false);

        return true;
    }
}
