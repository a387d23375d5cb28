/*
 * Marks the owner as free to move by the skill and, when both action names are set, hands them to
 * SetWalkAttack.
 */
using UnityEngine;

public class AEvent_WalkAttack : AEvent_Base
{
    public override void Start()
    {
        PBFightConfig.EData_WalkAttack data = eventData.data_WalkAttack;
        FightCharacter character = shareData.owner as FightCharacter;
        character.isFreeMoveBySkill = true;
        if (!string.IsNullOrEmpty(data.normalAction) && !string.IsNullOrEmpty(data.insteadAction))
        {
            character.SetWalkAttack(data.normalAction, data.insteadAction);
        }
    }
}
