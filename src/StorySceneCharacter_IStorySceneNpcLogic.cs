// StorySceneCharacter.cs's second copy of IStorySceneNpcLogic (IStorySceneNpcLogic.cs holds the fuller one built): left out of the build.
using UnityEngine;

public interface IStorySceneNpcLogic
{
    bool isEnabled { get; }
    bool activeInHierarchy { get; }
    int instanceID { get; }
    int animalId { get; }
    bool Pause { set; get; }
    void Handle_Skip();
    void OnTrigger();
}
