/*
 * Raises a scene event when the skill starts and the opposite one when it is done. The event
 * carries the owner's info, the target's info when present, and the config. A param3 of "0" shows
 * the skill UI for the duration; any other value hides it.
 */
using UnityEngine;
/// <summary>
/// 显示释放UI p
/// </summary>
public class AEvent_ShowUI : AEvent_Base
{
    bool isValid;
    float totalTime;
    Skill_ShowUIData uiEventData;
    public override void Start()
    {
        base.Start();
        var data = eventData.data_ShowUI;
        totalTime = data.duration;

        uiEventData = new Skill_ShowUIData();

        FightCharacter targetCharacter = FightControl.GetFightRole(shareData.fightData.targetId);
        if (targetCharacter != null)
        {
            uiEventData.targetInfo = targetCharacter.info;
        }

        FightCharacter sourCharacter = shareData.owner as FightCharacter;
        uiEventData.ownerInfo = sourCharacter.info;

        uiEventData.data = data;

        string eventName = null;
        if (data.param3 == "0")
        {
            eventName = "SceneLogic_Event_ShowSkillUI";
        }
        else
        {
            eventName = "SceneLogic_Event_HideSkillUI";
        }
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent(eventName, uiEventData);
    }

    public override bool Update(float sectionTime, float deltaTime)
    {
        // The event stays alive until the configured duration has run out.
        totalTime -= deltaTime;
        return totalTime > 0;
    }

    public override void Done()
    {
        var data = eventData.data_ShowUI;
        string eventName = null;
        if (data.param3 == "0")
        {
            eventName = "SceneLogic_Event_HideSkillUI";
        }
        else
        {
            eventName = "SceneLogic_Event_ShowSkillUI";
        }
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent(eventName, uiEventData);
        // Replaces the dispatched object instead of reusing it.
        uiEventData = new Skill_ShowUIData();
        base.Done();
    }
}
