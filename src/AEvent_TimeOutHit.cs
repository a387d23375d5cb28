/*
 * Shows a ratio hit for the hero through HitScript when the configured ratio is above 0.
 */
using UnityEngine;

public class AEvent_TimeOutHit : AEvent_Base
{
    public override void Start()
    {
        PBFightConfig.Edata_TimeOutHit data = eventData.data_TimeOutHit;
        if (data.showRatio > 0)
        {
            HitScript.PlayerRatioHit(shareData.heroCharacter.info.id, data.showRatio);
        }
    }
}
