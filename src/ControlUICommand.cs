/*
 * Routes four PureMVC notifications to handlers that turn joystick drags, skill keys, skill
 * buttons and drag-release aims into skill requests. Each skill handler rejects input when the
 * hero is missing or dead, when a sent request is still pending (isMsgSending), or when the state
 * forbids skills and the skill is not a pet-array one. Normal attacks take the combo path, which
 * picks the combo step and an auto target. Other skills go through one of two WantUseSkill
 * overloads, which resolve the target id, point or facing from the skill's target type. All sends
 * go through the shared ControlUIProxy.
 */
using PureMVC;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class ControlUICommand : SimpleCommand
{
    /// <summary>
    /// Maps notification names to handlers. It is filled once in the constructor, so a name
    /// registered by the group but missing here does nothing in Execute.
    /// </summary>
    private Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();

    private ControlUIProxy m_proxy;
    /// <summary>
    /// Looks up the registered proxy on first use and caches it. If the lookup returned null, it is
    /// tried again on the next access.
    /// </summary>
    private ControlUIProxy ControlProxy {
        get {
            if (m_proxy == null) {
                m_proxy = AppFacade.instance.GetProxy<ControlUIProxy>(ControlUIProxy.ProxyName);
            }
            return m_proxy;
        }
    }

    public ControlUICommand()
    {
        // Keys must match the names ControlUIGroup registers for this command, and Dictionary.Add
        // throws on a duplicate key.
        m_dicRegHandle.Add("CONTROL_CHANGE_JGGOLE_POINT_POS", Handle_CONTROL_CHANGE_JGGOLE_POINT_POS);
        m_dicRegHandle.Add("WANT_USE_SKILL_BY_ID", Handle_WANT_USE_SKILL_BY_ID);
        m_dicRegHandle.Add("WANT_USE_SKILL_BY_KEY", Handle_WANT_USE_SKILL_BY_KEY);
        m_dicRegHandle.Add("CONTROL_WANT_USE_SKILL", Handle_CONTROL_WANT_USE_SKILL);
    }

    public override void Execute(INotification notification)
    {
        base.Execute(notification);
        var eventName = notification.Name;
        var data = notification.Body;
        Action<object> action;
        // A notification name with no handler falls through with no effect.
        if (m_dicRegHandle.TryGetValue(eventName, out action))
        {
            action(data);
        }
    }

    private void Handle_CONTROL_CHANGE_JGGOLE_POINT_POS(object data)
    {
        // The body must be a boxed Vector3, or the unbox throws. The joystick's 2D y becomes the
        // world z of the move direction, and moveDir.y is left as it was.
        Vector3 localPos = (Vector3)data;
        UIPanelMainCity.moveDir.x = localPos.x;
        UIPanelMainCity.moveDir.z = localPos.y;
    }

    /// <summary>
    /// Key-press path. Only this path both stops auto pathing and checks for a cancel before
    /// casting.
    /// </summary>
    private void Handle_WANT_USE_SKILL_BY_KEY(object data)
    {
        //通知服务器停止自动寻路
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        HeroCharacter hero = MainCityModule.GetHero();
        if (hero == null || hero.isDead) { return; }
        if (hero.useSkillHelpControl.isMsgSending) { return; }

        // Convert.ToInt32 accepts any boxed number or numeric string. The config is looked up by
        // this base skill id.
        int srcSkillId = System.Convert.ToInt32(data);
        SkillItemData skillCfg = PlayerSkillData.GetSkillItemCfg(srcSkillId);
        //判断当前状态是否能释放法术
        if (!hero.stateControl.canReleaseSkill && !skillCfg.isPetArraySkill) { return; }

        // While any skill is in progress, pressing a cancellable skill sends a cancel for that id
        // and stops, so the key cancels rather than recasts.
        if (GameDataManager.Inst.playerSkillData.isSkilling && skillCfg.canCancel)
        {
            ControlProxy.SendCanCelSkill(srcSkillId);
            return;
        }
        //普通连招判断
        if (skillCfg.isNormalSkill)
        {
            WantKeyUseNormalSkill(srcSkillId);
            return;
        }

        //目标检测是否可释放，如不需要动，则发送至服务器
        WantUseSkill(srcSkillId);
    }

    /// <summary>
    /// Same guards and combo split as the key path, but with no stop-pathing notice and no cancel
    /// check. It passes autoFight, so ranged skills also run the approach check.
    /// </summary>
    private void Handle_WANT_USE_SKILL_BY_ID(object data)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        if (hero == null || hero.isDead) { return; }
        if (hero.useSkillHelpControl.isMsgSending) { return; }

        int srcSkillId = System.Convert.ToInt32(data);
        SkillItemData skillCfg = PlayerSkillData.GetSkillItemCfg(srcSkillId);
        //判断当前状态是否能释放法术
        if (!hero.stateControl.canReleaseSkill && !skillCfg.isPetArraySkill) { return; }

        //普通连招判断
        if (skillCfg.isNormalSkill)
        {
            WantKeyUseNormalSkill(srcSkillId);
            return;
        }

        //目标检测是否可释放，如不需要动，则发送至服务器
        WantUseSkill(srcSkillId, true);
    }

    /// <summary>
    /// The cast id is the base id plus 100 per combo step: base 1001 at normalComboIndex 2 gives
    /// 1201. The index is reset to 0 when the current fight target is no longer found, which
    /// restarts the chain at the base id.
    /// </summary>
    void WantKeyUseNormalSkill(int srcSkillId)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        uint targetId = hero.useSkillHelpControl.fightTargetId;
        FightCharacter ed = FightControl.GetFightRole(targetId);
        if (ed == null)
        {
            hero.useSkillHelpControl.normalComboIndex = 0;
        }
        
        int skillId = srcSkillId + (hero.useSkillHelpControl.normalComboIndex * 100);
        // A false result means the skill cannot start now, so the else branch stores the base id
        // as the wait skill.
        if (GameDataManager.Inst.playerSkillData.ExcuteSkill(skillId))
        {
            PlayerSkillItemData skillItem = GameDataManager.Inst.playerSkillData.GetSkillItem(skillId);
            //自动判断支线
            if (ed == null)
            {
                // With no live target, the nearest enemy around the hero is searched. The distance
                // limit is passed squared, e.g. autoSelectDis 8 gives 64.
                ed = MainCityModule.instance.thingsContainer.SearchPosNearestEnemy(hero.cacheTransform.localPosition, GameDataManager.Inst.playerBaseData.autoSelectDis * GameDataManager.Inst.playerBaseData.autoSelectDis, -1, hero.useSkillHelpControl.lastFocusTargetGroupType);
                targetId = (ed == null) ? 0 : ed.info.id;
            }
            // If no enemy is found, canAttackNull skills swing at empty air and all other skills
            // show the no-target tip.
            if (targetId <= 0 || ed == null) 
            {
                if (skillItem.skillData.canAttackNull)
                {
                    if (GameDataManager.Inst.playerSkillData.ExcuteNullNormalSkill())
                    {
                        GameDataManager.Inst.playerSkillData.ExcuteSkill(skillId, true, 0.05f, GameDataManager.Inst.playerSkillData.gongSuRate);
                        // The aim point lies useDistance ahead along the hero's forward: from
                        // (10,0,5) with forward (0,0,1) and useDistance 3, it is (10,0,8).
                        Vector3 aimPoint = hero.cacheTransform.localPosition + hero.cacheTransform.forward * skillItem.skillData.useDistance;
                        // A mounted hero is dismounted locally: the mount id is cleared, the
                        // vehicle avatar part is emptied and the mount state is turned off before
                        // the skill plays.
                        if (hero != null && hero.isRide)
                        {
                            (hero.info as CCharacterInfo_Fight_Hero).m_mounts = 0;
                            hero.SetAvatarCell((int)BODY_PART.BODY_PART_VEHICLE, 0);
                            GameDataManager.Inst.playerSkillData.ChangeMountState(false);
                        }
                        // This empty-air attack plays only on the client with a null target, and
                        // no request is sent to the server on this branch.
                        hero.skillControl.UseSkill(skillId, null, false, aimPoint);
                        hero.useSkillHelpControl.SetWaitSkillId(0);
                    } else
                    {
                        hero.useSkillHelpControl.SetWaitSkillId(srcSkillId);
                    }
                } else
                {
                    PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetUIText("UI_TEXT_SCENE_SKILL_NO_TARGET"), false);
                }
            } else
            {
                // A found target becomes the focus. The request carries the combo-step id and pet
                // slot 0, and it is sent only when CheckAndAIToUseSkill allows it.
                hero.useSkillHelpControl.SetFocusCharacter(targetId);

                //检查是否可以释放
                if (hero.useSkillHelpControl.CheckAndAIToUseSkill(srcSkillId))
                {
                    ControlProxy.SendUseSkill(skillId, targetId, 0);
                }
            }
        } else
        {
            hero.useSkillHelpControl.SetWaitSkillId(srcSkillId);
        }
    }

    /// <summary>
    /// Drag-release path. The release point is converted to a world position and snapped to the nav
    /// mesh, and dash skills have it cut short where the straight path is blocked.
    /// </summary>
    private void Handle_CONTROL_WANT_USE_SKILL(object data)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        if (hero == null || hero.isDead) { return; }
        if (hero.useSkillHelpControl.isMsgSending) { return; }

        SkillDragReleaseInfo info = (data as SkillDragReleaseInfo);
        SkillItemData skillCfg = PlayerSkillData.GetSkillItemCfg(info.skillId);
        //判断当前状态是否能释放法术
        if (!hero.stateControl.canReleaseSkill && !skillCfg.isPetArraySkill) { return; }

        //通知服务器停止自动寻路
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        Vector3 targetPos = UseSkillHelpControl.CalcSkillDispPos(info.skillId, info.pressPoint);
        // If the point cannot be sampled onto the nav mesh, the whole request is dropped with no
        // tip.
        if (NavPathUtils.SampleNavPosition(targetPos, out targetPos))
        {
            // NavMesh.Raycast returns true when the line from hero to point is blocked. The hit
            // position is then sampled again, so a moveToTarget skill aims at the blocking point.
            if (skillCfg.moveToTarget && UnityEngine.AI.NavMesh.Raycast(hero.cacheTransform.localPosition, targetPos, out NavMeshHit navHit, NavPathUtils.areaMask))
            {
                NavPathUtils.SampleNavPosition(navHit.position, out targetPos);
            }
            //目标检测是否可释放，如不需要动，则发送至服务器
            WantUseSkill(info.skillId, targetPos, info);
        }
    }

    /// <summary>
    /// Cast path for presses with no aimed point. On success it resolves the target, auto-searching
    /// the nearest enemy for needRunTo skills, and lets CheckAndAIToUseSkill veto the cast when an
    /// approach may be needed. It then sends the proxy overload that fits targetType. On failure it
    /// shows a power tip or queues the skill.
    /// </summary>
    private void WantUseSkill(int skillId, bool autoFight = false)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        if (hero == null || hero.isDead) { return; }

        if (GameDataManager.Inst.playerSkillData.ExcuteSkill(skillId))
        {
            PlayerSkillItemData skillItem = GameDataManager.Inst.playerSkillData.GetSkillItem(skillId);
            // Only pet-array skills carry a slot index, and 0 means no slot. The proxy skips
            // setting isMsgSending for slot 1.
            int petArrayPos = 0;
            if (skillItem.skillData.isPetArraySkill)
            {
                petArrayPos = skillItem.skillData.skillArrayIndex;
            }
            uint targetId = hero.useSkillHelpControl.fightTargetId;
            //自动判断支线
            if (targetId <= 0 && skillItem.skillData.needRunTo)
            {
                FightCharacter ed = MainCityModule.instance.thingsContainer.SearchNearestEnemy();
                if (ed != null)
                {
                    targetId = ed.info.id;
                    hero.useSkillHelpControl.SetFocusCharacter(targetId);
                }
            }

            FightCharacter target = FightControl.GetFightRole(targetId);
            //检查是否可以释放
            if ((skillItem.skillData.needRunTo || (autoFight && skillItem.skillData.useDistance > 0)) && targetId > 0)
            {
                if (!hero.useSkillHelpControl.CheckAndAIToUseSkill(skillId))
                {
                    return;
                }
            }

            if (skillItem.skillData.targetType == SkillTargetType.To_Target)
            {
                if (targetId <= 0)
                {
                    PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetUIText("UI_TEXT_SCENE_SKILL_NO_TARGET"), false);
                    return;
                }
                ControlProxy.SendUseSkill(skillId, targetId, petArrayPos);
            }
            else if (skillItem.skillData.targetType == SkillTargetType.Self)
            {
                // Self skills take their angle from the hero's own rotation, and targetId is
                // passed along even when it is 0.
                ControlProxy.SendUseSkill(skillId, targetId, petArrayPos, true);
            }
            else if (skillItem.skillData.targetType == SkillTargetType.To_Position)
            {
                // A position skill defaults to the hero's own spot when no target is found.
                Vector3 targetPos = hero.cacheTransform.localPosition;
                if (target != null)
                {
                    if (skillItem.skillData.moveToTarget)
                    {
                        //请求移动位置
                        Vector3 targetDir = hero.cacheTransform.localPosition - target.cacheTransform.localPosition;
                        if (targetDir.magnitude > 1f) {
                            targetPos = target.cacheTransform.localPosition + targetDir.normalized * 1f;
                            if (NavPathUtils.SampleNavPosition(targetPos, out targetPos) && UnityEngine.AI.NavMesh.Raycast(hero.cacheTransform.localPosition, targetPos, out NavMeshHit navHit, NavPathUtils.areaMask))
                            {
                                NavPathUtils.SampleNavPosition(navHit.position, out targetPos);
                            }
                        }
                    }
                    else
                    {
                        targetPos = target.cacheTransform.localPosition;
                    }
                }

                // A negative moveDis with no target drops the request without a tip.
                if (skillItem.skillData.moveDis < 0 && target == null)
                {
                    return;
                }
                //请求移动位置
                ControlProxy.SendUseSkill(skillId, targetId, targetPos, petArrayPos);
            }
            else if (skillItem.skillData.targetType == SkillTargetType.To_Direction)
            {
                if (target != null)
                {
                    // Turning the hero first matters because the toSelf overload reads the sent
                    // angle from the hero's rotation.
                    hero.LookAtPosition(target.cacheTransform.localPosition);
                }
                ControlProxy.SendUseSkill(skillId, targetId, petArrayPos, true);
            }
        }
        else
        {
            // On refusal, too little combat power shows a tip. Otherwise the skill is queued
            // unless it is the one already running, so pressing it again mid-cast does not queue
            // it twice.
            if (!GameDataManager.Inst.playerSkillData.GetSkillItem(skillId).isEnoughCombatPower)
            {
                PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetUIText("UI_TEXT_SKILL_CANT_USE_BY_CONDITION"));
            }
            else if (skillId != hero.skillControl.CurRuningSkillId)
            {
                hero.useSkillHelpControl.SetWaitSkillId(skillId);
            }
        }
    }

    /// <summary>
    /// Cast path for drag-released skills with an aimed, nav-sampled point. Unlike the other
    /// overload, auto-targeting and the approach check apply only to To_Target skills. The drag
    /// info is passed along with a queued wait skill.
    /// </summary>
    private void WantUseSkill(int skillId, Vector3 targetPos, SkillDragReleaseInfo info = null)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        if (hero == null || hero.isDead) { return; }

        if (GameDataManager.Inst.playerSkillData.ExcuteSkill(skillId))
        {
            PlayerSkillItemData skillItem = GameDataManager.Inst.playerSkillData.GetSkillItem(skillId);
            int petArrayPos = 0;
            if (skillItem.skillData.isPetArraySkill)
            {
                petArrayPos = skillItem.skillData.skillArrayIndex;
            }
            uint targetId = hero.useSkillHelpControl.fightTargetId;
            if (skillItem.skillData.targetType == SkillTargetType.To_Target)
            {
                //自动判断支线
                if (targetId <= 0 && skillItem.skillData.needRunTo)
                {
                    FightCharacter ed = MainCityModule.instance.thingsContainer.SearchNearestEnemy();
                    if (ed != null)
                    {
                        targetId = ed.info.id;
                        hero.useSkillHelpControl.SetFocusCharacter(targetId);
                    }
                }
                FightControl.GetFightRole(targetId);
                //检查是否可以释放
                if (skillItem.skillData.needRunTo && targetId > 0)
                {
                    if (!hero.useSkillHelpControl.CheckAndAIToUseSkill(skillId))
                    {
                        return;
                    }
                }
                if (targetId <= 0)
                {
                    PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetUIText("UI_TEXT_SCENE_SKILL_NO_TARGET"), false);
                    return;
                }
                ControlProxy.SendUseSkill(skillId, targetId, petArrayPos);
            }
            else if (skillItem.skillData.targetType == SkillTargetType.Self)
            {
                ControlProxy.SendUseSkill(skillId, targetId, petArrayPos, true);
            }
            else if (skillItem.skillData.targetType == SkillTargetType.To_Position)
            {
                // For position skills, the current target is kept only if close enough. Otherwise
                // targetId becomes 0 and the skill goes to the point alone.
                if (targetId > 0)
                {
                    FightCharacter target = FightControl.GetFightRole(targetId);
                    if (target != null)
                    {
                        // For moveFirst or non-moving skills, the ground-plane distance is
                        // measured from the target to the aimed point; otherwise it is measured to
                        // the hero. The id is cleared when that distance exceeds useDistance, or
                        // exceeds both the guide radius and the width. With useDistance 8, radius
                        // 3 and width 2, a distance of 5 clears it.
                        if (skillItem.skillData.moveFirst || skillItem.skillData.willMove == false)
                        {
                            float targetDis = BattleTools.GetDistanceFor2D(target.cacheTransform.localPosition, targetPos); ;
                            if (targetDis > skillItem.skillData.useDistance || targetDis > skillItem.skillData.guideData.radius && targetDis > skillItem.skillData.guideData.width)
                            {
                                targetId = 0;
                            }
                        } else
                        {
                            float targetDis = BattleTools.GetDistanceFor2D(target.cacheTransform.localPosition, hero.cacheTransform.localPosition); ;
                            if (targetDis > skillItem.skillData.useDistance || targetDis > skillItem.skillData.guideData.radius && targetDis > skillItem.skillData.guideData.width)
                            {
                                targetId = 0;
                            }
                        }
                    } else
                    {
                        targetId = 0;
                    }
                }
                ControlProxy.SendUseSkill(skillId, targetId, targetPos, petArrayPos);
            }
            else if (skillItem.skillData.targetType == SkillTargetType.To_Direction)
            {
                // Only shape-guided direction skills turn toward the aimed point before the proxy
                // reads the angle from the hero's rotation.
                if (skillItem.skillData.shapeGuide)
                {
                    hero.LookAtPosition(targetPos);
                }
                ControlProxy.SendUseSkill(skillId, targetId, petArrayPos, true);
            }
        }
        else
        {
            if (!GameDataManager.Inst.playerSkillData.GetSkillItem(skillId).isEnoughCombatPower)
            {
                PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetUIText("UI_TEXT_SKILL_CANT_USE_BY_CONDITION"));
            }
            else if (skillId != hero.skillControl.CurRuningSkillId)
            {
                // The drag info is stored along with the queued id.
                hero.useSkillHelpControl.SetWaitSkillId(skillId, info);
            }
        }
    }
}
