/*
 * Starts a single camera shake, then ends at once by returning false; shakes from non-main fight
 * characters that are not monsters are dropped.
 */
using UnityEngine;

public class AEvent_ShakeCamera : AEvent_Base
{
    public override bool Update(float sectionTime, float deltaTime)
    {
        if (shareData.owner is FightCharacter && !(shareData.owner as FightCharacter).isMain && (shareData.owner as FightCharacter).info.type != BaseCharacterInfo.TYPE_MONSTER)
        {
            return false;
        }
        //当前时间点执行，仅执行一次
        PBFightConfig.EData_ShakeCamera data = eventData.data_ShakeCamera;
        // The offset and acceleration have no z part.
        Vector3 pos = new Vector3(data.shakeOffsetX, data.shakeOffsetY);
        Vector3 accSpeed = new Vector3(data.accSpeedX, data.accSpeedY);
        MainCityModule.instance.cameraController.cameraShake.StartShake(data.duration, pos, accSpeed);
        return false;
    }
}
