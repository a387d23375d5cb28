/*
 * When the event starts, hands the owner character to FightControl.FixedWalk.
 */
using UnityEngine;
using PBFightConfig;
public class AEvent_FixedWalkArea : AEvent_Base
{
    public override void Start()
    {
        base.Start();
        FightControl.FixedWalk(shareData.heroCharacter);
    }
}
