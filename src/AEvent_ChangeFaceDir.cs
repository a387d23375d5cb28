/*
 * When the event starts, turns the owner character toward one point chosen by config: the fight's
 * start, move or target position, or the target role's current position. The isTween setting is
 * passed through to the look call.
 */
using UnityEngine;
using PBFightConfig;

public class AEvent_ChangeFaceDir : AEvent_Base
{
    /// <summary>
    /// Values follow the declaration order 0 to 3, so a config faceDir of 2 means the target role
    /// and 3 means the target position.
    /// </summary>
    enum ChangeDirType
    {
        START_POS,
        MOVE_POS,
        TARGET_ROLE,
        TARGET_POS,
    }

    public override void Start()
    {
        EData_ChangeFaceDir data = eventData.data_changeFaceDir;
        if (data.faceDir == (int)ChangeDirType.START_POS)
        {
            (shareData.owner as FightCharacter).LookAtPosition(shareData.fightData.sPosition, data.isTween);
        }
        else if (data.faceDir == (int)ChangeDirType.MOVE_POS)
        {
            (shareData.owner as FightCharacter).LookAtPosition(shareData.fightData.mPosition, data.isTween);
        }
        else if (data.faceDir == (int)ChangeDirType.TARGET_POS)
        {
            (shareData.owner as FightCharacter).LookAtPosition(shareData.fightData.tPosition, data.isTween);
        }
        else if (data.faceDir == (int)ChangeDirType.TARGET_ROLE)
        {
            // If the target role is missing, the facing is left unchanged.
            FightCharacter fc = FightControl.GetFightRole(shareData.fightData.targetId);
            if (fc != null)
            {
                (shareData.owner as FightCharacter).LookAtPosition(fc.cacheTransform.position, data.isTween);
            }
        }
        else
        {
            Debug.LogError($"AEvent_ChangeFaceDir Config Error with faceDir : {data.faceDir}");
        }
    }
}
