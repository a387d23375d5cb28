/*
 * Turns server damage notices into on-screen feedback. HandlerHitTarget is the entry point, and it
 * routes each notice one of three ways. Notices matching an attacker and skill held by
 * SetTimeOutHit are added up per target by CacheHit, then replayed scaled through PlayerRatioHit.
 * Skills registered with SetTimeOutSplitHit are split into timed partial displays. All other
 * notices go straight to HandlerHit. HandlerHit works out a direction and screen offset, calls
 * CreateHitEffect for the number and hit effects, plays the hurt animation, fires a scene event
 * and notifies Lua when the main character is involved. HandlerAoeRelease places area effects on
 * its own.
 */
using System.Collections.Generic;
using ConfigData;
using map;
using PBFightConfig;
using UnityEngine;

/// <summary>
/// Pairs a notice with the share of its damage to show at one scheduled time; instances are pooled
/// and reused.
/// </summary>
class SplitHitInfo
{
    public static List<SplitHitInfo> pool = new List<SplitHitInfo>();

    public HpChangeNewNtf hitInfo;
    public float ratio;

    public static SplitHitInfo GetSplitHitInfo()
    {
        if (pool.Count > 0)
        {
            // Taken from the front of the pool; any instance will do since both fields are
            // overwritten before use.
            SplitHitInfo item = pool[0];
            pool.RemoveAt(0);
            return item;
        }
        else
        {
            return new SplitHitInfo();
        }
    }

    public static void ReturnToPool(SplitHitInfo item)
    {
        // Dropping the notice reference lets it be collected while this instance waits in the
        // pool.
        item.hitInfo = null;
        pool.Add(item);
    }
}

class HitTimeOutInfo
{
    /// <summary>
    /// uint.MaxValue means no skill is being held back for this attacker, so CacheHit matches
    /// nothing.
    /// </summary>
    public uint skillId = uint.MaxValue;
    /// <summary>
    /// Accumulated notices keyed by target player id.
    /// </summary>
    public Dictionary<uint, HpChangeNewNtf> hitNtfs = new Dictionary<uint, HpChangeNewNtf>();
}

public class HitScript
{
    static Vector3 helpVector3 = Vector3.zero;

    /// <summary>
    /// Hold state keyed by attacker id.
    /// </summary>
    static Dictionary<uint, HitTimeOutInfo> cacheHitDic = new Dictionary<uint, HitTimeOutInfo>();
    /// <summary>
    /// Split display settings keyed by skill id.
    /// </summary>
    static Dictionary<int, Edata_TimeOutSplitHit> cacheSplitHitDic = new Dictionary<int, Edata_TimeOutSplitHit>();
    /// <summary>
    /// One shared notice reused for every scaled replay; its contents last only until the next
    /// CopyInfoToHelp, so HandlerHit and its listeners must not keep it.
    /// </summary>
    static HpChangeNewNtf helpHit = new HpChangeNewNtf();

    public static void SetTimeOutSplitHit(int skillId, Edata_TimeOutSplitHit data)
    {
        // The first registration for a skill wins; later ones are ignored.
        if (cacheSplitHitDic.ContainsKey(skillId))
            return;
        cacheSplitHitDic.Add(skillId, data);
    }

    public static void SetTimeOutHit(uint playerId, uint skillId)
    {
        HitTimeOutInfo info;
        if (!cacheHitDic.TryGetValue(playerId, out info))
        {
            info = new HitTimeOutInfo();
            cacheHitDic.Add(playerId, info);
        }
        // Starting a new hold discards whatever was gathered for the previous skill.
        info.skillId = skillId;
        info.hitNtfs.Clear();
    }

    public static void ClearTimeOutHit(uint playerId)
    {
        HitTimeOutInfo info;
        if (cacheHitDic.TryGetValue(playerId, out info))
        {
            info.skillId = uint.MaxValue;
            info.hitNtfs.Clear();
        }
    }

    public static void CacheHit(HpChangeNewNtf data)
    {
        HitTimeOutInfo hitInfo;
        // Only notices whose attacker and skill match an active hold are kept; all others are
        // dropped here.
        if (cacheHitDic.TryGetValue(data.attackerID, out hitInfo) && hitInfo.skillId == data.skillTypeID)
        {
            HpChangeNewNtf hitNtfInfo;
            if (hitInfo.hitNtfs.TryGetValue(data.playerID, out hitNtfInfo))
            {
                // The first notice for a target is stored itself and later ones add into it; e.g.
                // -100 then -50 leave -150 on the stored notice.
                hitNtfInfo.changeHp += data.changeHp;
            }
            else
            {
                hitInfo.hitNtfs.Add(data.playerID, data);
            }
        }
    }

    static void CopyInfoToHelp(HpChangeNewNtf data)
    {
        helpHit.playerID = data.playerID;
        helpHit.changeHp = data.changeHp;
        helpHit.attackerID = data.attackerID;
        helpHit.skillTypeID = data.skillTypeID;
        helpHit.atkFeedback = data.atkFeedback;
        helpHit.spAtkFeedback = data.spAtkFeedback;
        helpHit.fullHpFlyText = data.fullHpFlyText;
        helpHit.dead = data.dead;
        helpHit.hitEffId = data.hitEffId;
        helpHit.hitFlashEffId = data.hitFlashEffId;
        helpHit.blockRate = data.blockRate;
    }

    /// <summary>
    /// Replays each held notice with its damage scaled by ratio; the cast truncates toward zero, so
    /// -151 at 0.5 shows -75. Held notices are not cleared here, so repeated calls each replay a
    /// share of the same totals until needRemove, ClearTimeOutHit or a new SetTimeOutHit.
    /// </summary>
    public static bool PlayerRatioHit(uint playerId, float ratio, bool needRemove = false)
    {
        if (cacheHitDic.Count <= 0)
            return false;
        HitTimeOutInfo hitInfo;
        if (cacheHitDic.TryGetValue(playerId, out hitInfo))
        {
            if (hitInfo.hitNtfs != null)
            {
                using (var e = hitInfo.hitNtfs.GetEnumerator())
                {
                    while (e.MoveNext())
                    {
                        CopyInfoToHelp(e.Current.Value);
                        helpHit.changeHp = (long)(helpHit.changeHp * ratio);
                        HandlerHit(helpHit);
                    }
                }
            }
            if (needRemove)
            {
                cacheHitDic.Remove(playerId);
            }
            // True only when at least one held notice was replayed.
            if (hitInfo.hitNtfs != null && hitInfo.hitNtfs.Count > 0)
            {
                return true;
            }
        }
        return false;
    }

    public static void HandlerHitTarget(HpChangeNewNtf data)
    {
        HitTimeOutInfo hitInfo;
        bool hitped = false;
        // Dead notices are never held back, so a kill is always shown without waiting.
        if (!data.dead&&cacheHitDic.TryGetValue(data.attackerID, out hitInfo) && hitInfo.skillId == data.skillTypeID)
        {
            // CacheHit repeats the same match check and stores or adds the notice.
            CacheHit(data);
            hitped = true;
        }
        if (!hitped)
        {
            Edata_TimeOutSplitHit hitTimeData;
            if (cacheSplitHitDic.TryGetValue((int)data.skillTypeID, out hitTimeData))
            {
                if (hitTimeData.showTimes.Count > 0)
                {
                    // showRatios is read with the same index, so it needs at least as many entries
                    // as showTimes; e.g. two times with ratios 0.5 and 0.5 show the damage as two
                    // halves.
                    for (int i = 0, max = hitTimeData.showTimes.Count; i < max; ++i)
                    {
                        SplitHitInfo info = SplitHitInfo.GetSplitHitInfo();
                        // Every scheduled part points at the same notice object; each copies it
                        // into helpHit when it fires.
                        info.hitInfo = data;
                        info.ratio = hitTimeData.showRatios[i];
                        GameVars.tickUtils.SetTimeOut(hitTimeData.showTimes[i], SplitTimeOut, info);
                    }
                }
                else
                {
                    // A registered skill with no times falls back to one immediate full display.
                    HandlerHit(data);
                }
            }
            else
            {
                HandlerHit(data);
            }
        }
    }

    static void SplitTimeOut(object data)
    {
        SplitHitInfo info = data as SplitHitInfo;
        // The notice is copied before the instance goes back to the pool, which clears its
        // hitInfo.
        CopyInfoToHelp(info.hitInfo);
        helpHit.changeHp = (long)(helpHit.changeHp * info.ratio);
        HandlerHit(helpHit);
        SplitHitInfo.ReturnToPool(info);
    }

    public static void CreateHitEffect(HpChangeNewNtf data, float hitAngleY, float disX)
    {
        // Marks whether the hurt number belongs to the local player.
        bool isMain = data.playerID == GameDataManager.Inst.playerBaseData.userId;
        FightCharacter targetRole = MainCityModule.instance.thingsContainer.GetFightRole(data.playerID);
        if (targetRole == null)
        {
            return;
        }
        FightCharacter attackerRole = MainCityModule.instance.thingsContainer.GetFightRole(data.attackerID);
        // Only damage (negative changeHp) puts attacker and target into the fighting state;
        // healing does not.
        if (attackerRole != null && data.changeHp < 0)
        {
            attackerRole.IsFighting = true;
        }
        if (data.changeHp < 0)
        {
            targetRole.IsFighting = true;
        }
        // The number is anchored at half the character controller's height above the target's
        // transform origin.
        helpVector3.y = targetRole.characterController.height * 0.5f;
        helpVector3.x = targetRole.transform.position.x;
        helpVector3.y += targetRole.transform.position.y;
        helpVector3.z = targetRole.transform.position.z;
        // The number is shown without its sign, e.g. -250 becomes "250"; ShowHurtNumber still
        // receives the full notice.
        long changeHp = data.changeHp;
        if (changeHp < 0)
        {
            changeHp = -changeHp;
        }
        DamageTipsManager.ins.ShowHurtNumber(isMain, changeHp.ToString(), helpVector3, data, disX);
        ShowHitEffect((int)data.skillTypeID, targetRole, hitAngleY, data.attackerID, (int)data.hitEffId, (int)data.hitFlashEffId);
    }

    private static void ShowHitEffect(int skillId, FightCharacter target, float offY, uint atackeId = 0, int hitEffId = 0, int hitFlashId = 0)
    {
        // Notices without a positive skill id show no hit effect.
        if (skillId <= 0)
        {
            return;
        }

        SkillItemData skillCfg = PlayerSkillData.GetSkillItemCfg(skillId);
        // Zero means take the effect from the skill config; a non-zero id from the notice
        // overrides it.
        int hitEfftId = hitEffId == 0 ? (skillCfg != null ? skillCfg.hitEffId : 0) : hitEffId;
        if (hitEfftId <= 0)
        {
            return;
        }
        // Turns the yaw from HandlerHit into a flat direction; e.g. 90 gives world +X.
        Vector3 attackDir = Quaternion.Euler(new Vector3(0, offY, 0)) * Vector3.forward;
        EffectInfo effectInfo = ConfigManager.GetConfigData_ItemById<EffectInfo>(hitEfftId);
        BindInfo bindInfo;
        bindInfo = new BindInfo();
        bindInfo.FillData(effectInfo);
        if (effectInfo.hasDir == 1 && attackDir != Vector3.zero)
        {
            // Random.Range with ints excludes the upper bound, so the added jitter is -10 to 9
            // degrees.
            bindInfo.eulerAngle = Quaternion.LookRotation(attackDir).eulerAngles + new Vector3(0, Random.Range(-10, 10), 0);
        }
        if (string.IsNullOrEmpty(bindInfo.boneName))
        {
            bindInfo.boneName = "__FootBone";
        }
        EffectManager.ins.CreateEffectCommon(effectInfo.imgId, bindInfo, target, effectInfo.seatType).SetAutoRecover();

        int hitFlashEffId = hitFlashId == 0 ? (skillCfg != null ? skillCfg.hitFlashEffId : 0) : hitFlashId;
        // The flash chain is keyed by attacker id, so successive targets hit by one attacker
        // within two seconds are linked.
        if (atackeId > 0 && hitFlashEffId > 0)
        {
            HitFlashEffectUtil.hitFlash((int)atackeId, target.transform.position, hitEfftId, hitFlashEffId, attackDir, target);
        }
    }

    public static void HandlerAoeRelease(ReleaseAoeNtf data)
    {
        // Nothing is placed while the scene is busy or before the hero exists.
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
        {
            return;
        }
        if (data.posList.Count > 0)
        {
            SkillItemData skillInfo = PlayerSkillData.GetSkillItemCfg((int)data.typeID);
            if (skillInfo == null)
                return;
            AoeItemData aoeInfo = AoeConfigUtil.GetAoeItemCfg(skillInfo.aoeId);
            if (aoeInfo == null)
                return;

            EffectInfo effectInfo = ConfigManager.GetConfigData_ItemById<EffectInfo>(aoeInfo.effectId);
            if (effectInfo == null)
                return;
            // One BindInfo is reused for all points; only its position changes per point.
            BindInfo bindInfo = BindInfo.Create();
            bindInfo.FillData(effectInfo);

            for (int i = 0, max = data.posList.Count; i < max; ++i)
            {
                Vector3 pos = Vector3.zero;
                // Each server point has its height corrected before the effect is placed.
                BattleTools.GetFixYPosition(data.posList[i], out pos);
                bindInfo.position = pos;
                EffectThing eff = EffectManager.ins.AddEffectToScene(effectInfo.imgId, bindInfo);
                eff.SetAutoRecover();
            }
        }
    }

    public static void HandlerHit(HpChangeNewNtf data)
    {
        // These lookups go through FightControl; the hurt animation below uses the ThingsContainer
        // lookup instead.
        FightCharacter target = FightControl.GetFightRole(data.playerID);
        FightCharacter source = FightControl.GetFightRole(data.attackerID);
        if (target == null && source == null)//無效技能  自殺
        {
            return;
        }
        float sAngle = 0;
        float dtAngleY = 0;
        if (target != null && source != null)
        {
            // sAngle is the target's screen X minus the attacker's, passed as the horizontal
            // offset for the hurt number; it is positive when the target is right of the attacker
            // on screen.
            Vector3 targetScreenPos = GameVars.mainCamera.WorldToScreenPoint(source.transform.position);
            sAngle = GameVars.mainCamera.WorldToScreenPoint(target.transform.position).x - targetScreenPos.x;

            Vector3 dirHelper = target.transform.position - source.transform.position;
            // Height is flattened so it does not tilt the yaw; if both share a ground position the
            // direction stays zero and the yaw stays 0.
            dirHelper.y = 0;
            dirHelper.Normalize();
            if (dirHelper != Vector3.zero)
            {
                dtAngleY = Quaternion.LookRotation(dirHelper).eulerAngles.y;
            }
        }
        else if (target != null)
        {

            // Without an attacker the target's own facing is used.
            dtAngleY = target.cacheTransform.eulerAngles.y;
        }
        else
        {
            dtAngleY = 0;
        }
        CreateHitEffect(data, dtAngleY, sAngle);

        uint uid = data.playerID;
        ThingsContainer things = MainCityModule.instance.thingsContainer;
        FightCharacter go = MainCityModule.instance.thingsContainer.GetFightRole(uid);
        if (go == null)
        {
            return;
        }
        CCharacterInfo_Fight info = go.GetInfo<CCharacterInfo_Fight>();
        // The hurt animation plays only for damage on a living, free character whose fight info
        // does not limit hurt actions.
        if (data.changeHp < 0 &&
            !go.isDead &&
            go.isFree &&
            !info.hurtActLimit)
        {
            go.PlayHurt();
        }
        // The scene event fires for every handled notice, damage or heal.
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_SkillHit", data);

        // && binds tighter than ||, so this reads: the attacker is main, or the target is main.
        if (source != null && source.isMain || target != null && target.isMain)
        {
            LuaFacade.SendNotification("MAP_CHARACTER_BE_ATTACK_TO_LUA", data.playerID);
            //是主角被攻击，则缓存攻击者并通知ui
            if (target != null && target.isMain)
            {
                things.CacheEnemyPlayerCharacter(data.attackerID, source);
                LuaFacade.SendNotification("MAP_MAIN_CHARACTER_BE_ATTACK_TO_LUA", data.attackerID);
            }
        }
    }
}
