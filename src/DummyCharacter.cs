/*
 * Moves a server-controlled fighter from reported start and target points. NetGotoPosition ignores
 * small changes, then either follows a navmesh path, snaps to the sampled start when no path
 * exists, or saves the move for JumpEnd while a jump is running. StopMove sets up a short delayed
 * stand, which LateUpdate plays unless movement resumes or the unit is dead. CreateModel adds born
 * and selection effects from monster config, and the born effect is recovered when the unit is
 * hidden or the avatar update returns 31.
 */
using System;
using UnityEngine;
using ConfigData;

public class DummyCharacter : FightCharacter
{
    /// <summary>
    /// StopMove sets this flag and LateUpdate clears it. lateStandTime is the real-time deadline
    /// for the stand.
    /// </summary>
    private bool isLateStand = false;
    private float lateStandTime = 0;

    /// <summary>
    /// These hold the move reported during a jump until JumpEnd. They are compared with world
    /// positions.
    /// </summary>
    private Vector3 jumpNetGoToTargetLocalPos = Vector3.zero;
    private Vector3 jumpNetGoToStartLocalPos = Vector3.zero;

    /// <summary>
    /// Start adds one and OnDestroy removes one, so this counts started, undestroyed instances
    /// across all objects.
    /// </summary>
    public static int characterCount = 0;

    /// <summary>
    /// If the unit lands farther than this from the reported start, JumpEnd moves it there before
    /// pathing.
    /// </summary>
    private float distanceLength = 1f;

    protected override void Start()
    {
        base.Start();
        ++characterCount;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        --characterCount;
    }

    public override void CreateModel(string bodyKey, string aniId = null)
    {
        base.CreateModel(bodyKey, aniId);
        //出生特效
        if (info.type == CharacterType.Monster || info.type == CharacterType.TRANSFORMER)
        {
            int effectId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "bornEffectID"));
            if ((effectId > 0) && (gameObject.layer != GameLayer.AVATAR_HIDE))
            {
                // The effect is kept in bornEffectThing so that UpdateShow and UpdateAvatarShow
                // can recover it later.
                bornEffectThing = EffectManager.ins.CreateEffectCommon(effectId, this, true);
                float bornEffectScale = (float)Convert.ToDouble(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "bornEffectScale"));
                if (bornEffectScale > 0)
                {
                    bornEffectThing.transform.localScale = Vector3.one * bornEffectScale;
                }
            }
        }

        //创建自定义选中特效
        int selecteffectId = SceneHeroInterationLogic.GetDiySelectEffectID(this);
        if (selecteffectId > 0)
        {
            var iEffectCtrl = EffectManager.ins.CreateEffectCommon(selecteffectId, this, false);
            iEffectCtrl.isLoop = true;
            float selecteffectScale = (float)Convert.ToDouble(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "selectEffectScale"));
            if (selecteffectScale > 0)
            {
                iEffectCtrl.transform.localScale = Vector3.one * selecteffectScale;
                // The scale is also written into the bind info so effectLogic uses it too. For
                // example, selectEffectScale 1.5 gives a scale of (1.5, 1.5, 1.5).
                var effectInfo = ConfigManager.GetConfigData_ItemById<EffectInfo>(selecteffectId);
                if (effectInfo != null)
                {
                    var info1 = BindInfo.Create();
                    info1.FillData(effectInfo);
                    info1.scale = Vector3.one * selecteffectScale;
                    effectLogic.UpdateEffectBindInfo(iEffectCtrl, info1);
                }
            }
        }
    }


    public void NetGotoPosition(Vector3 sPos, Vector3 tPos)
    {
        // A repeat is skipped when the unit is already moving and the new target is within 0.3 of
        // the current destination in 2D. For example, a destination of (10,0,5) and a target of
        // (10.2,0,5) are 0.2 apart.
        if (isMoving && BattleTools.GetDistanceFor2D(moveControl.GetDestination(), tPos) <= 0.3f)
        {
            return;
        }

        if (!isFreeMoveBySkill)
        {
            StopAllState(false);
        }

        // A target within 0.5 stops the unit here, which also schedules the delayed stand.
        if (BattleTools.GetDistanceFor2D(tPos, cacheTransform.position) <= 0.5f)
        {
            StopMove();
            return;
        }

        // Only the latest pair reported during a jump is kept.
        if (moveControl.isJumping)
        {
            this.jumpNetGoToTargetLocalPos = tPos;
            this.jumpNetGoToStartLocalPos = sPos;
            this.isHaveJumpNetGoToPos = true;
            return;
        }
        // With no path, the unit snaps to a navmesh point within 20 of the reported start. If
        // sampling fails, it stays where it is.
        if (!NavPathUtils.FindPath(transform.position, tPos, null, -1, 10f))
        {
            var sourceP = Vector3.zero;
            if(NavPathUtils.SampleNavPosition(sPos,out sourceP, -1, 20f)){
                cacheTransform.position = sourceP;
            }
            return;
        }

        // FindPath leaves its result in the shared helpsNavMeshPath, so this call must directly
        // follow a successful FindPath.
        moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);
    }

    public override void StopMove()
    {
        if (moveControl.isMoving)
        {
            moveControl.Stop();
            if (!isFreeMoveBySkill)
            {
                // The stand is delayed 0.06 s of real time. If movement starts again before then,
                // LateUpdate drops it.
                lateStandTime = Time.realtimeSinceStartup + 0.06f;
                isLateStand = true;
            }
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();

        if (!isLateStand)
        {
            return;
        }

        if (moveControl.isMoving)
        {
            isLateStand = false;
            return;
        }

        // A dead unit keeps the flag set but never plays the stand.
        if (isDead)
        {
            return;
        }
        if (Time.realtimeSinceStartup >= lateStandTime)
        {
            PlayStand(true);
            isLateStand = false;
        }
    }


    public void UseSkill(FightData data)
    {
        skillControl.NetUseSkill(data);
    }

    public override void JumpEnd()
    {


        base.JumpEnd();
        if (this.isHaveJumpNetGoToPos)
        {
            this.isHaveJumpNetGoToPos = false;
            Vector3 worldTargetTemp = jumpNetGoToTargetLocalPos;
            Vector3 worldStartTemp = jumpNetGoToStartLocalPos;
            // If the unit landed away from the reported start, it moves onto the navmesh near that
            // start and paths from there. If no such point lies within 20, it goes straight to the
            // target.
            if (Vector3.Distance(transform.position, worldStartTemp) > distanceLength)
            {
                var worldStartTemp1 = Vector3.zero;
                if(NavPathUtils.SampleNavPosition(worldStartTemp, out worldStartTemp1, -1, 20f)){
                    if (!NavPathUtils.FindPath(worldStartTemp1, worldTargetTemp, null, -1, 10f))
                    {
                        cacheTransform.position = worldTargetTemp;//说明是起点和终点都不合法的两点之间在不可导区域中直线距离过近了，直接瞬移过去。
                        return;
                    }
                    
                    cacheTransform.position = worldStartTemp1;
                }
                else
                {
                    cacheTransform.position = worldTargetTemp;
                    return;
                }
                
            }
            else if (!NavPathUtils.FindPath(transform.position, worldTargetTemp, null, -1, 10f))
            {
                cacheTransform.position = worldTargetTemp;//说明是起点合法和终点不合法的两点之间在不可导区域中直线距离过近了，直接瞬移过去。
                return;
            }

            moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);
            this.isHaveJumpNetGoToPos = false;
        }

    }

    protected override int UpdateAvatarShow()
    {
        int curRecordSortOrder = base.UpdateAvatarShow();
        // The born effect is recovered and the reference cleared, so the effect is not recovered
        // twice.
        if (curRecordSortOrder == 31)
        {
            if (bornEffectThing != null)
            {
                EffectManager.ins.RecoverEffect(bornEffectThing);
                bornEffectThing = null;
            }
        }
        return curRecordSortOrder;
    }

    protected override void UpdateShow()
    {
        base.UpdateShow();
        if (isShow == false)
        {
            if (bornEffectThing != null)
            {
                EffectManager.ins.RecoverEffect(bornEffectThing);
                bornEffectThing = null;
            }
        }
    }

    /// <summary>
    /// NetGotoPosition sets this when a move arrives during a jump, and JumpEnd consumes it.
    /// </summary>
    private bool isHaveJumpNetGoToPos = false;
    /// <summary>
    /// 出生特效
    /// </summary>
    private EffectThing bornEffectThing;
}
