/*
 * Waits for a dead monster's death animation and death effect to finish, then deletes the
 * character from the scene container. Go computes the wait and starts the effect. Update counts
 * the wait down and stops early if the character is no longer dead.
 */
using UnityEngine;

/// <summary>
/// 死亡后,移除的时间
/// 等待死亡动作及死亡特效播放完毕后移除
/// </summary>
public class DeadClearControl : BaseComControl
{
    //死亡消失时间,参考动作时间
    public float deadTime;

    uint newId;
    public override void Go()
    {
        base.Go();
        // The wait is the death animation's length plus 0.2 s, raised to the death effect's
        // lifetime if that is longer. A 1.5 s animation with a 3 s effect gives 3 s.
        deadTime = (owner as FightCharacter).GetAnimationTime("Dead") + 0.2f;

        //死亡特效
        var hconfig = LuaConfigHelp.GetDBTableSingleConfig("monster", ((owner as FightCharacter).info).tmpId);
        if (hconfig != null)
        {
            int dieEffectID = System.Convert.ToInt32(hconfig["deathEffectID"]);
            if (dieEffectID > 0)
            {
                float time = (float)System.Convert.ToDouble(hconfig["deathEffectLifeTime"]);
                EffectManager.ins.CreateEffectCommon(dieEffectID, owner, true);

                deadTime = (deadTime > time ? deadTime : time);
            }
        }

        newId = MainCityModule.instance. thingsContainer.ResetCharacterID(owner.info.id);
    }

    public override void Update()
    {
        if (!(owner as FightCharacter).isDead)
        {
            enabled = false;
            return;
        }

        deadTime -= Time.deltaTime;

        //模型消失.
        if (deadTime <= 0)
        {
            enabled = false;
            MainCityModule.instance. thingsContainer.DelCharacter(owner.info.id, true);
        }
    }
}
