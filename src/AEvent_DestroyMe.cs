/*
 * Flags the act for destruction on its first update and ends immediately.
 */
using UnityEngine;

public class AEvent_DestroyMe : AEvent_Base
{
    public override bool Update(float sectionTime, float deltaTime)
    {
        shareData.callDestroyMe = true;
        return false;
    }
}
