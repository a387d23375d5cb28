/*
 * Fires one bullet when the skill starts, either homing on the target character or aimed at the
 * target position. The bullet is created through the things container, with a spawn point derived
 * from the hero's transform and the configured local offset.
 */
using UnityEngine;
/// <summary>
/// 发射子弹
/// </summary>
public class AEvent_ShootBullet : AEvent_Base
{
    public override void Start()
    {
        base.Start();
        PBFightConfig.EData_ShootBullet data = eventData.data_ShootBullet;
        // A shootMinDis of 0 or less falls back to 1.8.
        float minDis = data.shootMinDis > 0 ? data.shootMinDis : 1.8f;
        uint targetId = 0;
        if (data.targetMode == 0)
        {
            targetId = shareData.fightData.targetId;
            FightCharacter targetCharacter = FightControl.GetFightRole(targetId);
            // With a live target, shooters that are not roles hold fire inside the minimum
            // distance; roles always shoot, homing on the target id.
            if (targetCharacter != null)
            {
                //远程职业怪，不处理
                if (shareData.heroCharacter.info.type != BaseCharacterInfo.TYPE_ROLE && BattleTools.GetDistanceFor2D(targetCharacter.cacheTransform.position, shareData.heroCharacter.cacheTransform.position) < minDis)
                {
                    return;
                }
                ShootSingle(targetId);
            }
            else
            {
                // With the target gone, any shooter fires at the fight's target position, but only
                // when it is farther away than the minimum distance.
                if (BattleTools.GetDistanceFor2D(shareData.fightData.tPosition, shareData.heroCharacter.cacheTransform.position) > minDis)
                {
                    ShootSingle(0);
                }
            }
        }
        else if (data.targetMode == 1)
        {
            //远程职业怪，不处理
            if (shareData.heroCharacter.info.type != BaseCharacterInfo.TYPE_ROLE && BattleTools.GetDistanceFor2D(shareData.fightData.tPosition, shareData.heroCharacter.cacheTransform.position) < minDis)
            {
                return;
            }
            // Mode 1 shoots at the position only, with the same hold-fire rule for non-roles;
            // other modes fire nothing.
            ShootSingle(0);
        }
    }
    void ShootSingle(uint targetId)
    {
        PBFightConfig.EData_ShootBullet data = eventData.data_ShootBullet;
        ThingsContainer thingsContainer = MainCityModule.instance.thingsContainer;
        long lauchId = shareData.fightData.launchId;
        var heroTrans = shareData.heroCharacter.container.transform;
        // The configured offset and angle are composed with the hero container's world transform;
        // only the resulting yaw is given to the bullet.
        var bindTransInfo = FightControl.GetTransInfo(heroTrans.position, heroTrans.eulerAngles, heroTrans.lossyScale,
            BattleTools.ConvertPVec3ToVec3(data.position), BattleTools.ConvertPVec3ToVec3(data.eulerAngle), Vector3.one);
        var pos = bindTransInfo.position;
        var angle = bindTransInfo.eulerAngle;
        BulletThingInfo bulletInfo = BulletThing.CreateBulletInfo(true);
        bulletInfo.pos = pos;
        bulletInfo.fight_TargetId = targetId;
        bulletInfo.angle = angle.y;
        bulletInfo.heroId = (uint)lauchId;
        bulletInfo.fight_heroPos = heroTrans.transform.position;
        bulletInfo.fight_tPosition = shareData.fightData.tPosition;
        bulletInfo.temp_Id = data.bulletId;
        bulletInfo.data = data;
        bulletInfo.hitSound = data.hitSound;
        thingsContainer.CreateBullet(bulletInfo);
    }
}
