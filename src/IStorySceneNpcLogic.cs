/*
 * Story scene NPC contract: skip and trigger calls, read-only enabled, hierarchy and id state, and
 * a settable animal link and pause flag.
 */
using UnityEngine;

public interface IStorySceneNpcLogic {
    void Handle_Skip();
    void OnTrigger();
    bool isEnabled
    {
        get;
    }

    bool activeInHierarchy
    {
        get;
    }


    int instanceID
    {
        get;
    }

    IStorySceneNpcLogic animalLogic
    {
        get;
        set;
    }

    int animalId
    {
        get;
    }
    bool Pause
    {
        get;
        set;
    }
}
