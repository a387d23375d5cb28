/*
 * Starts a story when the hero comes within a set distance of a point on a given map. The
 * constructor subscribes to player-move events only if the trigger repeats (effectTime above zero)
 * or the story has not yet been triggered. Each move event checks the map and the distance. On a
 * hit, once the prerequisite stories have triggered, it fires the story and unsubscribes, and a
 * repeating trigger schedules ReAddListener to subscribe again after effectTime.
 */
using com.zalrivia.proto;
using UnityEngine;

public class MoveStoryTrigger : BaseStroyTrigger
{
    private TriggerProto trigger;
    private uint delayKey;
    private Vector3 helpPos;

    public MoveStoryTrigger(TriggerProto trigger, int storyId) : base(trigger, storyId)
    {
        this.trigger = trigger;

        if (this.trigger.moveTrigger.effectTime > 0 || !StoryModuleLogic.ins.GetStoryHasTrigger(storyId))
        {
            helpPos = new Vector3(trigger.moveTrigger.posX, trigger.moveTrigger.posY, trigger.moveTrigger.posZ);
            AddListener();
        }    
    }

    private void ReAddListener(object data)
    {
        AddListener();
    }

    public override void AddListener()
    {
        if(delayKey > 0)
        {
            GameVars.tickUtils.ClearForId(delayKey);
        }

        StoryModuleLogic.stroyEventDispatcher.AddEventListener("TRIGGER_PLYAER_MOVE", Handle_PlayerMove);
    }

    public void Handle_PlayerMove(UEventData eventData)
    {
        Handle_PlayerMove();
    }

    public void Handle_PlayerMove()
    {
        if(MainCityModule.GetHero() == null)
        {
            return;
        }
        // Distance is measured from the hero's localPosition to the configured point; with
        // effectDis 3, a hero 2.5 units away triggers and one exactly 3 away does not.
        if (MainCityModule.instance.mapId == trigger.moveTrigger.mapID &&
            (Vector3.Distance(MainCityModule.GetHero().transform.localPosition, helpPos) < trigger.moveTrigger.effectDis))
        {
            TriggerStory();
        }    
    }

    public override void TriggerStory()
    {
        // If the prerequisite is not met, the listener stays in place so a later move can try
        // again.
        if (!StoryModuleLogic.ins.GetStoryHasTrigger(trigger.preStorys))
        {
            return;
        }

        base.TriggerStory();
        RemoveListener();

        if (trigger.moveTrigger.effectTime > 0)
        {
            delayKey = GameVars.tickUtils.SetTimeOut(trigger.moveTrigger.effectTime, ReAddListener);
        }    
    }

    public override void RemoveListener()
    {
        StoryModuleLogic.stroyEventDispatcher.RemoveEventListener("TRIGGER_PLYAER_MOVE", Handle_PlayerMove);
    }
}
