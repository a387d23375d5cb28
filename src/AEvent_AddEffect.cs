/*
 * Spawns a configured visual effect when a skill event starts, and skips it for launchers other
 * than the main one when quality settings limit others' effects or the launcher is hidden.
 * CreateEffect either binds the effect to the owner or the target, or places it in the scene near
 * the target position. A scene effect faces along the line from the hero to that point, with a
 * small random yaw. The effect recovers itself when it finishes. Attached and follow effects are
 * also put in the act's container, so clearing the act recovers them.
 */
using UnityEngine;

public class AEvent_AddEffect : AEvent_Base
{
    public override void Start()
    {
        if (!needShow())
            return;

        PBFightConfig.EData_AddEffect data = eventData.data_AddEffect;
        EffectThing effect = null;
        effect = CreateEffect(); 

        if (effect == null)
        {
            return;
        }

        // The defaults give a non-looping effect with no life limit. isLoop 1 takes priority over
        // lifeTime, and lifeTime only applies when it is positive.
        effect.maxLifeTime = 0f;
        effect.isLoop = false;

        if (data.isLoop == 1)
        {
            effect.isLoop = true;
        }
        else if (data.lifeTime > 0)
        {
            effect.maxLifeTime = data.lifeTime;
        }
        effect.SetAutoRecover();

        //由于act数据会重复使用，让act的Clear方法帮助recover
        if (data.targetType == SeatType.Scene)
        {
            if (data.seatType == SeatType.AttachRole || data.seatType == SeatType.followTarget)
            {
                shareData.effectContainer.AddEffect(effect);
            }
        }
    }

    public EffectThing CreateEffect()
    {
        PBFightConfig.EData_AddEffect data = eventData.data_AddEffect;

        FightData fightData = shareData.fightData;
        IFightThing owner = null;
        EffectThing effect = null;
        if (data.targetType == Skill_TargetType.self)
            owner = shareData.owner;
        else if (data.targetType == Skill_TargetType.enemy)
            owner = FightControl.GetFightRole(fightData.targetId);

        // Scene placement is used for friend targets and for enemy targets that cannot be found.
        // The configured bind position is treated as an offset from fightData.tPosition.
        if ((data.targetType == Skill_TargetType.enemy && owner == null) || data.targetType == Skill_TargetType.friend)
        {
            BindInfo info = BindInfo.Create(data.bindInfo);
            info.position = fightData.tPosition + info.position;
            Vector3 moveDir = info.position - shareData.heroCharacter.transform.position;
            moveDir.y = 0;
            moveDir.Normalize();

            float lookAngle = Quaternion.LookRotation(moveDir).eulerAngles.y;

            Vector3 dir = Quaternion.Euler(new Vector3(0f, lookAngle, 0f)) * Vector3.forward;

            // The yaw gets a random integer from -10 to 9 degrees, because integer Random.Range
            // excludes its maximum.
            info.eulerAngle = Quaternion.LookRotation(dir).eulerAngles + new Vector3(0, UnityEngine.Random.Range(-10, 10), 0);
            info.scale = BattleTools.ConvertPVec3ToVec3(data.bindInfo.scale);

            effect = EffectManager.ins.AddEffectToScene(data.effectName, info);
        }
        else
        {
            effect = EffectManager.ins.CreateEffectCommon(data.effectName, BindInfo.Create(data.bindInfo), owner, data.seatType);
        }

        // The effect plays at the fight data's rate whenever that rate differs from 1.
        if (effect != null && shareData.fightData.rate != 1f)
        {
            effect.playSpeed = shareData.fightData.rate;
        }

        return effect;
    }


    /// <summary>
    /// The main launcher always shows effects. Other known launchers show them only when they are
    /// visible and not limited by quality settings. An unknown launcher depends on the quality
    /// limit alone.
    /// </summary>
    bool needShow()
    {
        var l = FightControl.GetFightRole(shareData.fightData.launchId);
        if (l != null)
        {
            if(l.isMain)
            {
                return true;
            }
           

            if (GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_EFFECT))
            {
                return false;
            }

            if (!l.isShow)
            {
                return false;
            }
        }
        return GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_EFFECT) ? false : true;
    }
}
