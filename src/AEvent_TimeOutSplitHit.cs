/*
 * Hands the split-hit config to HitScript under the skill id when it has at least one ratio.
 */
using UnityEngine;

public class AEvent_TimeOutSplitHit : AEvent_Base
{
    public override void Start()
    {
        PBFightConfig.Edata_TimeOutSplitHit data = eventData.data_TimeSplitOutHit;
        if (data.showRatios.Count > 0)
        {
            HitScript.SetTimeOutSplitHit(shareData.fightData.skillId, data);
        }
    }
}
