/*
 * Passes while the owner is moving downward, judged only by a negative vertical component of the
 * shared speed vector.
 */
using UnityEngine;

public class Condition_Drop : BaseCondition
{
    public override bool IsOK(ShareActData shareData, float deltaTime)
    {
        Vector3 p = shareData.heroCharacter.transform.position;
        float y = BattleTools.GetGroundHeight(p.x, p.z);
        if (shareData.speedVec.y < 0f)
        {
            return true;
        }
        return false;
    }
}
