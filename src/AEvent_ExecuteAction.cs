/*
 * Polls a condition group on each update for a set time. When the group passes, it either marks
 * the section done or queues a trigger id taken from param1. Without repeatExecute it ends after
 * the first success, and a zero duration means it polls with no time limit.
 */
using UnityEngine;
using PBFightConfig;

public class AEvent_ExecuteAction : AEvent_Base
{
    float totalTime;
    float duration;
    bool repeatExecute;
    ConditionGroup groupCondition = new ConditionGroup();

    public AEvent_ExecuteAction()
    {
        ignoreWaitEnd = true;
    }

    public override void Start()
    {
        totalTime = 0;
        duration = eventData.data_ExecuteAction.duration;
        if (duration == 0)
        {
            duration = float.MaxValue;
        }
        repeatExecute = eventData.data_ExecuteAction.repeatExecute;
        // The group's conditions are rebuilt on every Start, which also resets their cycle timers.
        groupCondition.FillData(eventData.data_ExecuteAction.groupCondition);
    }
    public override bool Update(float sectionTime, float deltaTime)
    {
        EData_ExecuteAction data = eventData.data_ExecuteAction;
        totalTime += deltaTime;
        if(totalTime > duration)
        {
            return false;
        }

        if(groupCondition.IsOk(shareData, deltaTime))
        {
            if (data.actionType == ExecuteActionType.GoToNextSection)
            {
                SetSectionDone();
            }
            else if (data.actionType == ExecuteActionType.TriggerEvent)
            {
                shareData.triggerIdList.Add((int)data.param1);
            }
            if (!repeatExecute)
                return false;
        }
        
        return true;
    }
}
