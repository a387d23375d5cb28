/*
 * Defines the condition objects that skill events poll every frame, and the group that combines
 * them. ConditionGroup.FillData rebuilds its list from protobuf config, creating one condition
 * object for each known type. IsOk then evaluates the conditions in order under AND or OR rules.
 */
using System.Collections.Generic;
using PBFightConfig;

public class BaseCondition
{
    /// <summary>
    /// The default condition always passes. Subclasses override it with their own test and may keep
    /// state that changes on every call.
    /// </summary>
    public virtual bool IsOK(ShareActData shareData, float deltaTime)
    {
        return true;
    }

    public virtual void FillData(PCondition data)
    {

    }
}

public class ConditionGroup
{
    public List<BaseCondition> conditionList = new List<BaseCondition>();
    public int conditionCombType;

    /// <summary>
    /// Evaluation stops early: AND returns false at the first failure and OR returns true at the
    /// first success. Later conditions are then not called that frame, which matters for stateful
    /// ones such as cycle timers.
    /// </summary>
    public bool IsOk(ShareActData shareData, float deltaTime)
    {
        bool value = true;

        for (int i = 0; i < conditionList.Count; i++)
        {
            value = conditionList[i].IsOK(shareData, deltaTime);

            if (conditionCombType == (int)ConditionCombType_EM.AND)
            {
                if (!value)
                    return false;
            }
            else if (conditionCombType == (int)ConditionCombType_EM.OR)
            {
                if (value)
                    return true;
            }
        }

        // OR fails when nothing passed. An empty list, an AND list with no failure, or any other
        // combine type returns true, and in that last case every condition has been called.
        if (conditionCombType == (int)ConditionCombType_EM.OR && conditionList.Count > 0)
            return false;

        return true;
    }

    public void FillData(PGroupCondition data)
    {
        conditionList.Clear();

        conditionCombType = data.conditionCombType;
        // Config entries whose type is not OnGround, Drop or CycleTime are skipped, and nothing
        // takes their place.
        for (int i = 0; i < data.conditionList.Count; i++)
        {
            PCondition cData = data.conditionList[i];
            ConditionType_EM type = (ConditionType_EM)cData.type;
            if (type == ConditionType_EM.OnGround)
            {
                Condition_OnGround cond = new Condition_OnGround();
                cond.FillData(cData);
                conditionList.Add(cond);
            }
            else if (type == ConditionType_EM.Drop)
            {
                Condition_Drop cond = new Condition_Drop();
                cond.FillData(cData);
                conditionList.Add(cond);
            }
            else if (type == ConditionType_EM.CycleTime)
            {
                Condition_CycleTime cond = new Condition_CycleTime();
                cond.FillData(cData);
                conditionList.Add(cond);
            }
        }
    }
}
