/*
 * Runs skills for one character through a single ActionTimeLine. Key input goes through
 * UseSkillByKeyId, UseSkill, CanUseSkill and StartSkill into NowStartSkill; server messages enter
 * through NetUseSkill and go straight to NowStartSkill. UseSkillAni and UseJumpPosSkill start the
 * timeline from a built FightData. Every path fills helpFightData, points the timeline at it and
 * calls Start, and Update then advances the timeline each frame unless the owner is paused. A
 * skill ends when the timeline calls its finish callback (SkillFinish by default) or through
 * StopSkill; both restore the owner through Reset and raise the hero's done event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillControl
{
    public bool isRuning;
    public Dictionary<int, int> dicKeySkill = new Dictionary<int, int>();
    public ActionTimeLine skTimeLine;
    public FightCharacter owner;
    /// <summary>
    /// Seconds spent paused since the current skill started. It is reset to 0 at every start and
    /// subtracted from Time.time in UseSkillByKeyId.
    /// </summary>
    private float pauseTime;

    /// <summary>
    /// Reused as the FightData of every start, so no new FightData is allocated per skill.
    /// </summary>
    public FightData helpFightData = new FightData();

    /// <summary>
    /// Set to false while an animation or jump skill runs, which makes a non-forced
    /// TryInterruptSkill do nothing. Reset and NowStartSkill set it back to true.
    /// </summary>
    private bool _canInterrupt = true;

    private int _lastSkillId = -1;

    public bool pauseFixedWalk;

    public static bool isShowDamegeBox = false;

    public SkillControl()
    {
        skTimeLine = new ActionTimeLine();
    }

    /// <summary>
    /// Reads 0 whenever no skill runs, whatever id the timeline last held.
    /// </summary>
    public int CurRuningSkillId
    {
        get
        {
            if (!isRuning)
                return 0;
            return skTimeLine.curSkillId;
        }
    }

    public SkillItemData CurRuningSkill
    {
        get
        {
            if (!isRuning)
                return null;
            return PlayerSkillData.GetSkillItemCfg(skTimeLine.curSkillId);
        }
    }
    /// <summary>
    /// 上一个技能ID
    /// </summary>
    public int lastSkillId
    {
        get { return _lastSkillId; }
    }

    public void UpdatePause(bool value)
    {
        if (isRuning)
        {
            skTimeLine.shareActData.effectContainer.PauseAll(value);
        }
    }

    bool isPause
    {
        get { return owner.isPause; }
    }

    public bool canInterrupt
    {
        get { return _canInterrupt; }
    }

    /// <summary>
    /// While the owner is paused the timeline does not advance, and the frame time is added to
    /// pauseTime instead.
    /// </summary>
    public void Update()
    {
        if (isRuning)
        {
            if (isPause)
            {
                pauseTime += Time.deltaTime;
                return;
            }

            skTimeLine.Update(Time.deltaTime);
        }
    }

    /// <summary>
    /// 使用技能
    /// </summary>
    /// <param name="skillId">技能Id</param>
    /// <param name="target">目标对象</param>
    /// <param name="isCombo">是否在连击中</param>
    /// <param name="pointTarget">目标点</param>
    /// <param name="pointMove">移动点</param>
    public bool UseSkill(int skillId, FightCharacter target = null, bool isCombo = false, Vector3 pointTarget = default(Vector3), Vector3 pointMove = default(Vector3), int playID = 0, float rate = 1f)
    {
        // A riding owner never starts a skill, whatever CanUseSkill would say.
        if (owner.isRide)
        {
            return false;
        }

        if (CanUseSkill(skillId, target))
        {
            owner.ClearWalkAttack();
            StartSkill(skillId, target, pointTarget, pointMove, playID, rate);
            return true;
        }

        return false;
    }

    public static bool CanUseSkillByRole(uint roleId, int skillId, FightCharacter target, bool showUITips = false)
    {
        if (target != null && target.isDead)
            return false;
        FightCharacter dis = MainCityModule.instance.thingsContainer.GetCharacter(roleId) as FightCharacter;
        if (dis == null || dis.isDead)
            return false;
        return true;
    }

    public bool CanUseSkill(int skillId, FightCharacter target = null)
    {
        if (owner.isPause)
            return false;
        return CanUseSkillByRole(owner.info.id, skillId, target);
    }
    //通过按键Id使用技能
    public bool UseSkillByKeyId(int keyId)
    {
        // Paused time is removed from Time.time before the combo windows are checked. With
        // Time.time at 10.0 and 0.5 s spent paused, the windows are tested at 9.5.
        float mTime = Time.time - pauseTime;
        if (isRuning)
        {
            List<ComboInputData> list = skTimeLine.shareActData.comboList;
            for (int i = 0; i < list.Count; i++)
            {
                ComboInputData cbData = list[i];
                // Only an entry for the pressed key whose window contains mTime and whose
                // executeType is 0 starts its param1 skill as a combo. The first such entry in the
                // list wins, and a press outside every window returns false.
                if (cbData.keyID == keyId && mTime >= cbData.startTime && mTime <= cbData.endTime)
                {
                    if (cbData.executeType == 0)
                    {
                        return UseSkill((int)cbData.param1, null, true);
                    }
                }
            }
        }
        else
        {
            // When no skill runs, keyId must have an entry in dicKeySkill; otherwise the indexer
            // throws KeyNotFoundException.
            int skillId = dicKeySkill[keyId];
            return UseSkill(skillId);
        }

        return false;
    }

    public void NetUseSkill(FightData data)
    {
        data.CopyTo(this.helpFightData);
        data = this.helpFightData;
        // All current states are stopped before the server position and facing are applied.
        owner.StopAllState(true);
        if (data.sPosition.y <= -30000)
        {
            //因为遮挡好多， 服务器直接把y取极值，客户端根据x，z 采样正常的点
            if (BattleTools.GetDistanceFor2D(data.sPosition, owner.cacheTransform.position) > 1)
            {
                owner.SetPosition(data.sPosition.x, data.sPosition.z);
            }
        }
        else
        {
            // If the owner is within 1 unit of the server start point it stays put; only a larger
            // gap snaps it. For example, a 0.8 gap is ignored.
            if (Vector3.Distance(data.sPosition, owner.cacheTransform.position) > 1)
            {
                owner.cacheTransform.position = data.sPosition;
            }
        }

        owner.LookAtEuler(data.lookEuler);

        NowStartSkill(data);
    }

    public void UseSkillAni(int skillAniId, Vector3 mTarget = new Vector3(), Action fnSkillFinish = null)
    {
        // A zero vector counts as no target, so an explicit point at the world origin is also
        // replaced by the owner's position.
        if (mTarget == new Vector3())
            mTarget = owner.transform.position;
        helpFightData = BattleTools.GetDefaultFightData(skillAniId, mTarget, owner, helpFightData);
        skTimeLine.Stop();
        HitScript.ClearTimeOutHit(owner.info.id);
        owner.IsFighting = false;
        pauseTime = 0;
        _canInterrupt = false;
        pauseFixedWalk = false;
        isRuning = true;
        skTimeLine.shareActData.owner = owner;
        skTimeLine.shareActData.act_startTime = Time.realtimeSinceStartup;
        // A missing act config logs a warning and falls back to act 200, whereas UseJumpPosSkill
        // throws in the same case.
        skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(helpFightData.skillId);
        if (skTimeLine.skActData == null)
        {
            Debug.LogWarning("技能不存在" + "\tskillId:" + skillAniId);
            skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(200);
        }

        if (fnSkillFinish != null)
        {
            skTimeLine.fnSkillFinish = fnSkillFinish;
        }
        else
        {
            skTimeLine.fnSkillFinish = SkillFinish;
        }

        skTimeLine.shareActData.fightData = helpFightData;
        skTimeLine.Start();
    }

    public void UseJumpPosSkill(MapJumpPathItemData jumpItem, Action fnSkillFinish)
    {
        helpFightData = BattleTools.CoverJumpDataToFightData(jumpItem, owner, helpFightData);
        skTimeLine.Stop();
        HitScript.ClearTimeOutHit(owner.info.id);
        owner.IsFighting = false;
        pauseTime = 0;
        _canInterrupt = false;
        pauseFixedWalk = false;
        isRuning = true;
        skTimeLine.shareActData.owner = owner;
        skTimeLine.shareActData.act_startTime = Time.realtimeSinceStartup;
        skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(helpFightData.skillId);
        if (skTimeLine.skActData == null)
        {
            throw new Exception("技能不存在" + "\tskillId:" + helpFightData.skillId);
        }

        skTimeLine.fnSkillFinish = fnSkillFinish;
        skTimeLine.shareActData.fightData = helpFightData;
        skTimeLine.Start();
    }

    private void NowStartSkill(FightData data)
    {
        // Recorded first, so lastSkillId follows both server starts and local starts.
        _lastSkillId = data.skillId;
        // Clears any timeout hit left by the previous skill. A new one is registered further down
        // only when the act's cacheHit is positive.
        HitScript.ClearTimeOutHit(owner.info.id);
        SkillItemData skCfg = PlayerSkillData.GetSkillItemCfg(data.skillId);
        // Collect skills leave IsFighting unchanged; all other skills set it to true.
        if (PlayerSkillData.IsCollectSkill(data.skillId) == false)
        {
            owner.IsFighting = true;
        }

        pauseTime = 0;
        _canInterrupt = true;
        pauseFixedWalk = false;
        isRuning = true;
        // data.rate was already inverted by StartSkill, so a requested rate of 2 arrives here as
        // 0.5 and becomes the animation speed.
        owner.animationSpeed = data.rate;

        skTimeLine.shareActData.owner = owner;
        skTimeLine.shareActData.act_startTime = Time.realtimeSinceStartup;

        // A positive playID selects the act config to play instead of the skill's own id. With
        // playID 0 the act is looked up by skCfg.id.
        int playID = data.playID > 0 ? data.playID : skCfg.id;
        skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(playID);
        if (skTimeLine.skActData == null)
        {
            Debug.LogWarning("技能不存在" + "\tskillId:" + data.skillId);
            skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(200);
        }

        skTimeLine.fnSkillFinish = SkillFinish;
        skTimeLine.shareActData.fightData = data;

        //设置超时伤害
        if (skTimeLine.skActData.cacheHit > 0)
            HitScript.SetTimeOutHit(owner.info.id, (uint)data.skillId);
        skTimeLine.Start();
    }

    /// <summary>
    /// Unlike StartSkill, this does not interrupt the running skill, reset pauseTime or raise the
    /// hero start event. It also sets isRuning only after Start has been called.
    /// </summary>
    public void TestStartSkill(int skillId, FightCharacter target = null, Vector3 pointTarget = default(Vector3))
    {
        FightData testSKData = helpFightData;
        owner.ClearWalkAttack();
        testSKData.launchId = owner.info.id;
        testSKData.skillId = skillId;
        testSKData.sPosition = owner.transform.position;
        testSKData.tPosition = (pointTarget == default(Vector3)) ? owner.transform.position : pointTarget;
        testSKData.mPosition = testSKData.tPosition;
        testSKData.lookEuler = owner.transform.eulerAngles;
        testSKData.targetId = 0;

        testSKData.lookEuler = owner.transform.eulerAngles;

        skTimeLine.shareActData.owner = owner;
        skTimeLine.shareActData.act_startTime = Time.realtimeSinceStartup;
        skTimeLine.skActData = ConfigManager.GetConfigData_ItemById<PBFightConfig.PBSkillActInfo>(testSKData.skillId);
        if (skTimeLine.skActData == null)
        {
            throw new Exception("技能不存在" + "\tskillId:" + testSKData.skillId);
        }

        skTimeLine.fnSkillFinish = SkillFinish;
        skTimeLine.shareActData.fightData = testSKData;

        skTimeLine.Start();
        isRuning = true;
    }

    private void StartSkill(int skillId, FightCharacter target = null, Vector3 pointTarget = default(Vector3), Vector3 pointMove = default(Vector3), int playID = 0, float rate = 1f)
    {
        SkillItemData skCfg = PlayerSkillData.GetSkillItemCfg(skillId);

        // Any running skill is stopped unconditionally before the new one is set up.
        TryInterruptSkill(true);

        //播放技能前先停止一些状态
        owner.StopAllState(!skCfg.canMove);
        owner.ClearLookTween();

        // Each normal skill the main hero casts increments the combo counter on the hero's
        // useSkillHelpControl.
        if (owner.isMain && skCfg.isNormalSkill)
        {
            MainCityModule.GetHero().useSkillHelpControl.normalComboIndex++;
        }

        Vector3 navPos = Vector3.zero;

        FightData fightData = helpFightData;
        fightData.launchId = owner.info.id;
        fightData.skillId = skillId;
        fightData.playID = playID;
        fightData.sPosition = owner.transform.position;

        // Stores the inverse of the requested speed factor: rate 2 gives 0.5, and rate 0.5 gives
        // 2.
        fightData.rate = 1f / rate;

        // A zero pointTarget means no point was given, so the skill is aimed at the owner's own
        // position.
        if (pointTarget == default(Vector3))
        {
            fightData.tPosition = owner.transform.position;
        }
        else
        {
            fightData.tPosition = pointTarget;
        }

        fightData.lookEuler = owner.transform.eulerAngles;
        fightData.mPosition = pointMove;
        fightData.targetId = 0;

        //只跟随目标点的话，就看向目标点
        if (skCfg.targetType == SkillTargetType.To_Position)
        {
            // The owner turns toward the point only while standing still; a moving owner keeps its
            // facing.
            if (owner.moveControl.isMoving == false)
            {
                owner.LookAtPosition(pointTarget);
            }

            // If the point can be sampled on the nav mesh, the sampled point replaces it;
            // otherwise pointTarget stays as tPosition.
            if (NavPathUtils.SampleNavPosition(pointTarget, out navPos) == true)
            {
                fightData.tPosition = navPos;
            }
        }
        else if (target != null)
        {
            fightData.targetId = target.info.id;
            // The owner does not turn toward itself, does not turn while moving, and does not turn
            // for direction-type skills.
            if (target != owner && owner.moveControl.isMoving == false &&
                skCfg.targetType != SkillTargetType.To_Direction)
            {
                owner.LookAtPosition(target.cacheTransform.position);
            }

            fightData.tPosition = target.cacheTransform.position;
            if (NavPathUtils.SampleNavPosition(target.cacheTransform.position, out navPos) == true)
            {
                fightData.tPosition = navPos;
            }
        }
        else
        {
            fightData.lookEuler = owner.transform.eulerAngles;
        }

        // The hero's start event is dispatched after fightData is complete and before the timeline
        // starts, so listeners see the final values.
        if (owner == MainCityModule.instance.thingsContainer.heroRole)
        {
            if (BaseSceneLogic.sceneEventDispatcher.HasEventListener("SceneLogic_Event_MyHeroStartUseSkill"))
                BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_MyHeroStartUseSkill", fightData);
        }

        NowStartSkill(fightData);
    }

    void TriggerDoneSkill()
    {
        if (owner == MainCityModule.instance.thingsContainer.heroRole)
        {
            if (BaseSceneLogic.sceneEventDispatcher.HasEventListener("SceneLogic_Event_MyHeroDoneUseSkill"))
            {
                BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_MyHeroDoneUseSkill", null);
            }

            LuaFacade.SendNotification("EVENT_MY_HERO_DONE_USE_SKILL");
        }
    }

    /// <summary>
    /// Returns the owner to its idle values: animator speed 1, gravity on, avatar shown, free move
    /// and look lock off, and move speed taken from the fight info.
    /// </summary>
    void Reset()
    {
        if (owner.avatarControl.mainAnimator != null)
        {
            owner.avatarControl.mainAnimator.speed = 1;
        }
        

        owner.enableAutoGravity = true;
        owner.isAvatarShow_Fight = true;
        owner.isFreeMoveBySkill = false;
        owner.isLockLookBySkill = false;
        owner.moveControl.moveSpeed = (owner.info as CCharacterInfo_Fight).moveSpeed;
        if (owner.isPhysicsMove)
        {
            owner.physicMoveSpeed = (owner.info as CCharacterInfo_Fight).moveSpeed;
        }

        _canInterrupt = true;
        // The camera animation is reset only for the hero.
        if (owner == MainCityModule.GetHero())
        {
            CameraAnimator.Reset();
        }
    }

    /// <summary>
    /// 设置当前的时间，一般用于在击中目标，顿帧
    /// </summary>
    /// <param name="t"></param>
    public void ResetSkillToTime(float t)
    {
        skTimeLine.resetToTime(t);
    }

    public void TryInterruptSkill(bool mustStop = true)
    {
        if (isRuning == false)
            return;

        // A non-forced interrupt is ignored while canInterrupt is false.
        if (mustStop == false && canInterrupt == false)
            return;

        // A non-forced interrupt of an act with a positive cancelReleaseTime does not stop the
        // skill. With cancelReleaseTime 0.6 and curTime 0.2, the timeline jumps to 0.6; once
        // curTime has passed 0.6, nothing happens.
        if (mustStop == false && skTimeLine.skActData.cancelReleaseTime > 0)
        {
            if (skTimeLine.skActData.cancelReleaseTime > skTimeLine.curTime)
            {
                skTimeLine.resetToTime(skTimeLine.skActData.cancelReleaseTime);
            }
        }
        else
        {
            // In every other case the skill stops, and the owner falls back to its run or stand
            // animation.
            StopSkill();
            if (owner.isMoving)
            {
                owner.PlayRun();
            }
            else
            {
                owner.PlayStand();
            }
        }
    }

    /// <summary>
    /// Default timeline finish callback. It clears isRuning before Reset and, unlike StopSkill,
    /// does not stop the timeline itself.
    /// </summary>
    public void SkillFinish()
    {
        isRuning = false;
        Reset();
        if (owner.isMoving == true)
        {
            owner.PlayRun();
        }
        else
        {
            owner.PlayStand();
        }

        TriggerDoneSkill();
    }

    /// <summary>
    /// Does nothing when no skill runs, so it can be called without checking isRuning first.
    /// </summary>
    public void NowFinish()
    {
        if (isRuning == false)
            return;
        SkillFinish();
    }


    /// <summary>
    /// Stops the timeline and restores the owner but plays no animation; TryInterruptSkill picks
    /// run or stand afterwards.
    /// </summary>
    public void StopSkill()
    {
        if (isRuning == false)
            return;
        isRuning = false;
        skTimeLine.Stop();
        Reset();
        TriggerDoneSkill();
    }
}
