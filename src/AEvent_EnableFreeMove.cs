/*
 * When the event starts, sets on the owner character whether the skill allows free movement and
 * locked facing, and can also stop its current move.
 */
using UnityEngine;
using PBFightConfig;

public class AEvent_EnableFreeMove : AEvent_Base {
    public override void Start() {
        ignoreWaitEnd = true;
        EData_EnableFreeMove data = eventData.data_EnableFreeMove;
        bool isEnable = data.isEnable == 1;
        bool isFixedLook = data.isFixedLook == 1;
        FightCharacter role = shareData.owner as FightCharacter;
        role.isFreeMoveBySkill = isEnable;
        role.isLockLookBySkill = isFixedLook;

        if (data.isInterruptedMove == 1) {
            role.StopMove();
        }

    }
}
