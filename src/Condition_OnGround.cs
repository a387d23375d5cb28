/*
 * Passes when the owner is falling and is either within onGroundHeight of the sampled ground
 * height or reported as grounded by its character controller.
 */
using UnityEngine;

public class Condition_OnGround : BaseCondition
{
    public override bool IsOK(ShareActData shareData, float deltaTime)
    {
        FightCharacter fc = shareData.heroCharacter;
        Vector3 p = fc.transform.position;
        float y = BattleTools.GetGroundHeight(p.x, p.z);
        if (shareData.speedVec.y < 0f)
        {
            if (p.y - y <= BattleTools.onGroundHeight
                || fc.characterController.isGrounded)
            {
                return true;
            }
        }
        return false;
    }
}
