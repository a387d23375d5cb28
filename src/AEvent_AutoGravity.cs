/*
 * Applies the configured auto-gravity switch to the owner on its first update, then returns false
 * so the event ends at once.
 */
using UnityEngine;

public class AEvent_AutoGravity : AEvent_Base
{
    public override bool Update(float sectionTime, float deltaTime)
    {
        PBFightConfig.EData_AutoGravity data = eventData.data_AutoGravity;
        shareData.heroCharacter.enableAutoGravity = data.isEnable ;
        return false;
    }
}
