/*
 * Lets the main character turn toward its control direction during a skill, for a set duration, or
 * with no time limit when the duration is zero.
 */
using UnityEngine;
using PBFightConfig;

public class AEvent_EnableChangeFace : AEvent_Base
{
    Vector3 oldDir;
    bool isForbid;
    float totalTime;
    float duration;
    public override void Start()
    {
        ignoreWaitEnd = true;
        EData_EnableChangeFace data = eventData.data_EnableChangeFace;
        totalTime = 0;
        // Non-main characters are not turned, and their Update ends on its first call.
        isForbid = !shareData.heroCharacter.isMain;
        duration = data.duration == 0 ? float.MaxValue : data.duration;
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        EData_EnableChangeFace data = eventData.data_EnableChangeFace;
        totalTime += deltaTime;
        if(isForbid || totalTime >= duration)
        {
            return false;
        }
        FightCharacter fc = shareData.heroCharacter;

        Vector3 forward = fc.transform.forward.normalized;
        Vector3 controlDir = fc.controlDir;
        // Turns only when there is input and it differs from the current facing by more than one
        // degree.
        bool isTurned = controlDir != Vector3.zero && Vector3.Angle(forward, controlDir) > 1f;

        if(isTurned)
        {
            fc.transform.forward = controlDir;
        }
        return true;
    }
}
