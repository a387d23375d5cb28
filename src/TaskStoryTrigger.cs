/*
 * Starts a story on a task event: taskType 1 reacts to the task starting, 2 to its submission and
 * 3 to its end. Type 3 fires only when limitMap is zero or below or equals the current map. All
 * three events are subscribed together, and any event whose data parses to the configured taskID
 * is checked against the type. Triggering removes all three listeners, so the story fires once.
 */
using com.zalrivia.proto;


public class TaskStoryTrigger : BaseStroyTrigger
{
    private TaskTriggerProto taskTrigger;

    public TaskStoryTrigger(TriggerProto trigger, int storyId) : base(trigger, storyId)
    {
        taskTrigger = trigger.taskTrigger;
        AddListener();
    }

    public override void AddListener()
    {
        UEventDispatcher eventDispatcher = StoryModuleLogic.stroyEventDispatcher;
        eventDispatcher.AddEventListener("TRIGGER_TASK_START", Handle_TaskStart);
        eventDispatcher.AddEventListener("TRIGGER_TASK_SUBMIT", Handle_TaskSubmit);
        eventDispatcher.AddEventListener("TRIGGER_TASK_END", Handle_TaskEnd);
    }

    void Handle_TaskStart(UEventData eventData)
    {
        // Event data is turned to text and parsed as a long, so a payload that is not a whole
        // number throws FormatException here.
        if(long.Parse(eventData.data.ToString()) == taskTrigger.taskID
            && taskTrigger.taskType == 1)
        {
            TriggerStory();
        }
    }

    void Handle_TaskSubmit(UEventData eventData)
    {
        if (long.Parse(eventData.data.ToString()) == taskTrigger.taskID
            && taskTrigger.taskType == 2)
        {
            TriggerStory();
        }
    }

    void Handle_TaskEnd(UEventData eventData)
    {
        if (long.Parse(eventData.data.ToString()) == taskTrigger.taskID
            && taskTrigger.taskType == 3)
        {
            if(taskTrigger.limitMap <= 0 || taskTrigger.limitMap == MainCityModule.instance.mapId)
            {
                TriggerStory();
            }
        }
    }

    public override void TriggerStory()
    {
        base.TriggerStory();
        RemoveListener();
    }

    public override void RemoveListener()
    {
        UEventDispatcher eventDispatcher = StoryModuleLogic.stroyEventDispatcher;
        eventDispatcher.RemoveEventListener("TRIGGER_TASK_START", Handle_TaskStart);
        eventDispatcher.RemoveEventListener("TRIGGER_TASK_SUBMIT", Handle_TaskSubmit);
        eventDispatcher.RemoveEventListener("TRIGGER_TASK_END", Handle_TaskEnd);
    }
}
