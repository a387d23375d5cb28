/*
 * Sets the owner's main animator playback speed to the configured value when the event starts, if
 * an animator exists.
 */
using UnityEngine;

public class AEvent_AnimationSpeed : AEvent_Base
{
    public override void Start()
    {
        base.Start();
        if (shareData.heroCharacter.avatarControl.mainAnimator != null)
            shareData.heroCharacter.avatarControl.mainAnimator.speed = eventData.data_AnimationSpeed.speed;
    }
}
