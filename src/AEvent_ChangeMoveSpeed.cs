/*
 * Overrides a character's move speed for a duration, and Done restores the base speed from its
 * fight info.
 */
using UnityEngine;
using PBFightConfig;

public class AEvent_ChangeMoveSpeed : AEvent_Base
{
    float totalTime = 0f;
    float durationTime = 0f;
    public override void Start()
    {
        base.Start();
        ignoreWaitEnd = true;
        totalTime = 0f;
        EData_ChangeMoveSpeed data = eventData.data_ChangeMoveSpeed;
        FightCharacter role = shareData.owner as FightCharacter;

        // A duration of zero or less keeps the override until Done, since Update can never reach
        // float.MaxValue.
        durationTime = data.duration > 0 ? data.duration : float.MaxValue;
        if (role != null)
        {
            // A positive fixed speed takes priority; otherwise the base speed is scaled, so base 5
            // with ratio 1.2 gives 6.
            if (data.speed > 0)
            {
                role.moveControl.moveSpeed = data.speed;
            }
            else
            {
                role.moveControl.moveSpeed = (role.info as CCharacterInfo_Fight).moveSpeed * data.speedRatio;
            }

            // The physics speed is only updated while the character can move.
            if (role.isCanMove)
            {
                role.physicMoveSpeed = role.moveControl.moveSpeed;
            }
        }
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        EData_ChangeMoveSpeed data = eventData.data_ChangeMoveSpeed;
        totalTime += deltaTime;
        if (totalTime >= durationTime)
        {
            return false;
        }

        return true;
    }

    public override void Done()
    {
        FightCharacter role = shareData.owner as FightCharacter;
        if (role != null)
        {
            role.moveControl.moveSpeed =  role.GetInfo<CCharacterInfo_Fight>().moveSpeed;
            if (role.isCanMove)
            {
                role.physicMoveSpeed = role.moveControl.moveSpeed;
            }
        }
        base.Done();
    }
}
