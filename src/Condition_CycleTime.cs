/*
 * A timer condition that passes once per interval, counting down by each frame's delta and passing
 * at once on its first check.
 */
using UnityEngine;
using PBFightConfig;

public class Condition_CycleTime : BaseCondition
{
    public float tInterval;
    private float totalTime;

    public override bool IsOK(ShareActData shareData, float deltaTime)
    {
        totalTime -= deltaTime;
        if (totalTime <= 0)
        {
            // Adding the interval instead of resetting keeps any overshoot; an interval of 0.5
            // with 0.2 steps passes on calls 1, 3 and 5.
            totalTime += tInterval;
            return true;
        }
        return false;
    }

    public override void FillData(PCondition data)
    {
        base.FillData(data);
        tInterval = data.param1;
        totalTime = 0f;
    }
}
