/*
 * Moves the owner in a straight line from the fight's source position toward its destination, then
 * snaps it onto the destination once the time runs out.
 */
using UnityEngine;
/// <summary>
/// 使对象移动到目的地
/// </summary>
public class AEvent_MoveToDestination : AEvent_Base
{
    float speed;
    float totalTime;
    Vector3 forward;

    public override void Start()
    {
        var eventMoveData = eventData.data_MoveToDestination;
        Vector3 position = shareData.fightData.mPosition;
        Vector3 sour = shareData.fightData.sPosition;
        var dis = BattleTools.GetDistanceFor2D(sour, position);
        totalTime = eventMoveData.duration;
        speed = eventMoveData.speed;
        var dif = position - sour;
        // A positive speed fixes the time from the 3D distance (offset 3,0,4 at speed 5 takes 1
        // s); otherwise speed comes from the flat distance over the configured duration.
        if (speed > 0)
        {
            totalTime = Vector3.Magnitude(dif) / speed;
        }
        else
        {
            speed = dis / totalTime;
        }
        forward = dif.normalized;
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        totalTime -= deltaTime;
        if (totalTime < 0)
        {
            shareData.owner.transform.localPosition = shareData.fightData.mPosition;
            return false;
        }
        Vector3 pos = forward * deltaTime * speed;
        MoveThing(pos, false);
        return totalTime > 0;
    }
}
