/*
 * Trigger contract with calls to add and remove listeners and a TriggerStory call.
 */
using UnityEngine;
//trigger的作用是在特定条件下触发剧情。


public interface IStoryTrigger {

    void AddListener();
    void RemoveListener();
    void TriggerStory();
}
