/*
 * Runs one character's automatic fighting loop once SetOnStart supplies the character and its
 * skill ids. Update polls at a jittered interval, rolls a random skill and asks the container for
 * the nearest opposing character. It then either walks toward a point inside the skill's range or
 * plays the skill and reports the hit to RaceMirrorFightModule. A state field blocks new decisions
 * while a skill animation runs, until the finish callback resets it, and main-side characters
 * outside fixed x bounds first walk back to a fixed start point. After Dead, the character is
 * removed from the container 1.5 seconds later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RaceAutoFightControl : MonoBehaviour
{
    public List<int> skillIdList;
    public int _skillId;
    public int skillIndex = 0;
    bool isStart = false;
    DummyCharacter owner;
    /// <summary>
    /// Looked up again from skillId on every access; it is null when the id has no skill config,
    /// and Update answers that by rolling another skill.
    /// </summary>
    SkillItemData skillItemData { get { return PlayerSkillData.GetSkillItemCfg(skillId); } }
    float lastSkillT = 0;
    float checkDis = 0;
    bool _isDead = false;
    float _deadT = 0;
    RaceFightState fightState = RaceFightState.None;
    static Vector3 helpVec3;

    void Update()
    {
        // Nothing runs until SetOnStart has set isStart and the skill list.
        if (!isStart || skillIdList == null) return;
        if (owner == null) return;
        if (_isDead)
        {
            // Removal waits 1.5 s of real time after Dead; clearing owner makes the check above
            // end all later updates.
            if (_deadT + 1.5f < Time.realtimeSinceStartup)
            {
                RaceMirrorFightModule.ins.thingsContainer.DelCharacter(owner.info.id);
                owner = null;
            }
            return;
        }
        checkDis += Time.deltaTime;
        // The threshold is drawn fresh on each check, so the wait between decisions varies between
        // 0.05 and 0.25 s.
        if (checkDis < 0.2f * UnityEngine.Random.value + 0.05f) return;
        checkDis = 0;
        // Only OnFnSkillFinish clears Skilling, so no move or cast is chosen until the animation
        // callback fires.
        if (fightState == RaceFightState.Skilling) return;
        if (skillItemData == null)
        {
            OnRandomSkillID();
            return;
        }

        // A decision needs real time past lastSkillT plus 0.2 plus the skill's global cooldown;
        // with a cooldown of 1.0 and a cast at 10.0, the next comes after 11.2.
        if (Time.realtimeSinceStartup - skillItemData.globleCDTime > lastSkillT + 0.2f)
        {
            // The skill is rolled before the range test, so the distance is checked against the
            // newly chosen skill's useDistance.
            OnRandomSkillID();
            if (skillItemData == null) return;
            DummyCharacter tnow = RaceMirrorFightModule.ins.thingsContainer.SearchNearestEnemy(owner.info.id);
            if (tnow != null)
            {
                float dis = BattleTools.GetDistanceFor2D(tnow.cacheTransform.position, owner.cacheTransform.position);
                // Only non-main characters chase; main characters fall through to the position
                // checks and then cast whatever the distance.
                if (!owner.isMain && dis > skillItemData.useDistance)
                {
                    owner.LookAtPosition(tnow.transform.position);
                    Vector3 targetPos;
                    // The move target lies 60% of the skill range short of the foe, so the
                    // character stops well inside range.
                    GetTargetForSkill(tnow.cacheTransform.position, skillItemData.useDistance, out targetPos, 0.6f);
                    owner.StartPhysicMove(targetPos, ((CCharacterInfo_Fight)owner.info).moveSpeed);
                    // The state is set only from None, so repeated chase steps do not restart the
                    // Run animation.
                    if (fightState == RaceFightState.None)
                    {
                        owner.CrossFade("Run", 0.15f);
                        fightState = RaceFightState.Runing;
                    }
                }
                else
                {
                    if (owner.isMain)
                    {
                        // On reaching the start point within 0.03, the main character goes back to
                        // None and acts on the next check.
                        if (fightState == RaceFightState.RunToPos && BattleTools.GetDistanceFor2D(roleRaceFightSoulStartPos, owner.cacheTransform.position) < 0.03f)
                        {
                            fightState = RaceFightState.None;
                            return;
                        }
                        // Leaving the x range -103 to -98.5 sends a main character back to the
                        // start point before it may cast.
                        if (owner.cacheTransform.position.x < screenLeftPos || owner.cacheTransform.position.x > screenRightPos)
                        {
                            owner.LookAtPosition(roleRaceFightSoulStartPos);
                            owner.StartPhysicMove(roleRaceFightSoulStartPos, ((CCharacterInfo_Fight)owner.info).moveSpeed);
                            if (fightState == RaceFightState.None)
                            {
                                owner.CrossFade("Run", 0.15f);
                                fightState = RaceFightState.RunToPos;
                            }
                            return;
                        }
                    }

                    owner.LookAtPosition(tnow.transform.position);
                    OnChangeRaceFightState(RaceFightState.Skilling);
                    owner.skillControl.UseSkillAni(skillItemData.playID, tnow.transform.position, OnFnSkillFinish);
                    lastSkillT = Time.realtimeSinceStartup;

                    // Damage is resolved as soon as the cast starts, not when the animation lands;
                    // isMain decides in the module which side takes the damage.
                    RaceMirrorFightModule.ins.OnMonsterBeAttack(tnow, owner, owner.isMain);
                }
            }
        }
    }

    public void Dead()
    {
        owner.Play("Dead");
        _isDead = true;
        _deadT = Time.realtimeSinceStartup;
    }

    void OnChangeRaceFightState(RaceFightState state)
    {
        fightState = state;
    }
    void OnFnSkillFinish()
    {

        owner.skillControl.SkillFinish();
        OnChangeRaceFightState(RaceFightState.None);
    }

    /// <summary>
    /// When the roll repeats the current index, the index advances by one and wraps, so with two or
    /// more skills the same skill never comes twice in a row; for example, with 3 skills and
    /// current index 2, a roll of 2 gives 0. The list must be non-empty.
    /// </summary>
    void OnRandomSkillID()
    {
        if (skillIdList.Count > 1)
        {
            int temp = UnityEngine.Random.Range(0, skillIdList.Count);
            if (temp == skillIndex)
            {
                if (skillIndex + 1 > skillIdList.Count - 1)
                    skillIndex = 0;
                else
                    skillIndex++;
            }
            else
            {
                skillIndex = temp;
            }
            skillId = skillIdList[skillIndex];
        }
        else
        {
            skillIndex = 0;
            skillId = skillIdList[skillIndex];
        }
    }

    public int skillId { get { return _skillId; } set { _skillId = value; } }

    /// <summary>
    /// Must be called before Update does anything; the list is kept by reference, not copied.
    /// </summary>
    public void SetOnStart(DummyCharacter owner, List<int> skillIdList)
    {
        this.owner = owner;
        this.skillIdList = skillIdList;
        isStart = true;
    }



    /// <summary>
    /// Puts a point on the xz line from the owner to the target, activeDis * offSet short of the
    /// target, and takes y from the target. For example, owner at x 0, target at x 10, activeDis 5
    /// and offSet 0.6 give x 7.
    /// </summary>
    public void GetTargetForSkill(Vector3 targetPos, float activeDis, out Vector3 result, float offSet = 0.8f)
    {
        result.x = targetPos.x - owner.cacheTransform.localPosition.x;
        result.y = targetPos.y;
        result.z = targetPos.z - owner.cacheTransform.localPosition.z;
        float tmp;
        tmp = Mathf.Sqrt(result.x * result.x + result.z * result.z);
        float a = result.x / tmp;
        float b = result.z / tmp;
        result.x -= a * activeDis * offSet;
        result.z -= b * activeDis * offSet;
        result.x = owner.cacheTransform.localPosition.x + result.x;
        result.z = owner.cacheTransform.localPosition.z + result.z;
    }
    /// <summary>
    /// The fixed start point and x bounds that main-side characters are held to.
    /// </summary>
    Vector3 roleRaceFightSoulStartPos = new Vector3(-100.39f, -100f, -106.9f);
    float screenLeftPos = -103;
    float screenRightPos = -98.5f;
}
