/*
 * Update counts duration down by each frame's delta and ends once it reaches zero. Start returns
 * early outside editor mode and otherwise only reads the hit and fight data.
 */
using UnityEngine;
using PBFightConfig;

public class AEvent_Hit : AEvent_Base
{
    float duration;
    public override void Start()
    {
        if(!MainCityModule.isEditorMode)
        {
            return;
        }

        EData_Hit data_Hit = eventData.data_Hit;
        FightData fightData = shareData.fightData;
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        duration -= deltaTime;
        if (duration <= 0)
        {
            return false;
        }

        return true;
    }

    public override void Done()
    {
        base.Done();
    }
}
