/*
 * Keeps the owning fight character within a set 2D distance of another character by issuing move
 * or stop orders each frame while enabled.
 */
using UnityEngine;

/// <summary>
/// 跟随目标
/// </summary>
public class FollowTargetControl : BaseComControl
{

    /// <summary>
    /// 跟随的目标
    /// </summary>
    public uint targetId;

    public float distance;




    public void StartFollowTarget(uint targetId,float distance)
    {
        this.enabled = true;
        this.distance = distance;
        this.targetId = targetId;
    }

    public override void Update()
    {
        base.Update();

        //find target
        BaseCharacter target = MainCityModule.instance.thingsContainer.GetCharacter(targetId);
        if (target == null)
        {
            return;
        }

        float tarDis = BattleTools.GetDistanceFor2D(this.owner.transform.position, target.transform.position);

        // A 0.7-unit band prevents flicker between chasing and stopping. With distance 3, the
        // character chases beyond 3, stops at 2.3 or closer, and is left alone in between.
        if (tarDis > distance)
        {
            FightCharacter fightChar = this.owner as FightCharacter;
            if (!fightChar.isCanMove)
            {//不可移动时不做处理
                return;
            }
            if (fightChar.isMoving)
            {
                // A current path ending within 1 unit of the target is kept rather than reissuing
                // a move every frame.
                if (BattleTools.GetDistanceFor2D(fightChar.moveControl.GetDestination(), target.transform.position) <= 1)
                {
                    return;
                }
            }
            fightChar.GotoPosition(target.transform.position);
        }
        else if (tarDis <= distance - 0.7f)
        {
            FightCharacter fightChar = this.owner as FightCharacter;
            //stop
            if (fightChar.isMoving)
            {
                fightChar.StopMove();
            }
        }
    }

    public void StopFollow()
    {
        this.enabled = false;
    }
}
