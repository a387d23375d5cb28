/*
 * Starts the configured animation on the hero, cross-faded in play mode 1 and played directly
 * otherwise. When a next action is named, it passes a callback that cross-fades into that action
 * over 0.15.
 */
using UnityEngine;
using System;

/// <summary>
/// 播放动作
/// </summary>
public class AEvent_PlayAnimation : AEvent_Base
{
    public override void Start()
    {
        PBFightConfig.EData_PlayAnimation data = eventData.data_PlayAnimation;
        string nextAct = data.nextActName;
        int skillId = shareData.fightData.skillId;
        var role = shareData.heroCharacter;
        Action fn = null;
        if (!string.IsNullOrEmpty(nextAct))
        {
            fn = () =>
            {
                role.CrossFade(nextAct, 0.15f);
            };
        }
        if (data.playMode == 1)
        {
            shareData.heroCharacter.CrossFade(data.actName, data.crossFadeTime, fn);
        }
        else
        {
            shareData.heroCharacter.Play(data.actName, fn);
        }
    }
}
