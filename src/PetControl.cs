/*
 * Makes a pet follow its master: on Init it asks FollowTargetControl to follow the masterId from
 * its character info at followDistance (4 units), and StopFollow cancels that.
 */
using UnityEngine;

public class PetControl : BaseComControl
{
    public float teleportDistance = 20;
    public float followDistance = 4;
    public PetAiState state;

    public override void Init()
    {
        base.Init();
        StartFollow();
    }

    public override void Update()
    {
        base.Update();
    }

    public void StartFollow()
    {
        owner.GetCustomControl<FollowTargetControl>().StartFollowTarget(owner.GetInfo<CCharacterInfo_Fight>().masterId, followDistance);
    }

    public void StopFollow()
    {
        owner.GetCustomControl<FollowTargetControl>().StopFollow();
    }
}
