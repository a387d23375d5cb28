/*
 * Drives the player's own hero by adding skill-assist and walk-sound helpers, gated movement
 * commands and buff display updates to the shared fight character. Every move request checks the
 * skill state, stateControl.canMove and isCanMove. It then hands a direction or a navmesh path to
 * moveControl and announces that movement has started when this is the main city's hero. While
 * physics movement runs, the hero's position is written to the global shader vector _PlayerPos,
 * and the LOD and walk-position hooks are notified. Init creates the helpers that LateUpdate uses
 * every frame.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections.Generic;
using System;
using role;

public class HeroCharacter : FightCharacter
{
    public UseSkillHelpControl useSkillHelpControl;
    public PlayerWorlkSoundControl playerWorlkControl;

    public override void Init()
    {
        base.Init();
        // The helper gets this hero as its owner so it can act for it.
        useSkillHelpControl = new UseSkillHelpControl() { owner = this };

        playerWorlkControl = new PlayerWorlkSoundControl();
        playerWorlkControl.Init(moveControl);

        // If the LOD manager instance already exists it is told directly; otherwise the object
        // goes to the static SetLockObj.
        if (SceneItemCustomLod.ins != null) SceneItemCustomLod.ins.OnPlayerAddToScene(gameObject);
        else SceneItemCustomLod.SetLockObj(gameObject);

        SceneShowChange.lookAtTarget = gameObject;
    }

    /// <summary>
    /// Does not call the base LateUpdate; move control, skill help and walk sound update in this
    /// order every frame.
    /// </summary>
    protected override void LateUpdate()
    {
        moveControl.LateUpdate();

        useSkillHelpControl.LateUpdate();

        playerWorlkControl.LateUpdate();
    }

    /// <summary>
    /// Shared by all instances. xyz is the hero's world position, and w is 1.0 while moving and 0.7
    /// when stopped.
    /// </summary>
    static Vector4 PlayerPos = Vector4.zero;
    private void UpdatePlayerPos()
    {
        UpdatePlayerPos(moveControl.isMoving);
    }

    private void UpdatePlayerPos(bool isMoveing)
    {
        PlayerPos.x = transform.position.x;
        PlayerPos.y = transform.position.y;
        PlayerPos.z = transform.position.z;
        if (isMoveing)
        {
            PlayerPos.w = 1.0f;
        }
        else
        {
            PlayerPos.w = 0.7f;
        }
        Shader.SetGlobalVector("_PlayerPos", PlayerPos);
    }
    public override float UpdatePhysics()
    {
        var dis = base.UpdatePhysics();
        // Marks the hero as moving on every physics tick, whichever branch the base ran; OnMoveing
        // only fires if the physics move is still active after this step.
        UpdatePlayerPos(true);
        if (isPhysicsMove) OnMoveing();
        return dis;
    }

    public override void StopPhysicMove()
    {
        base.StopPhysicMove();
        // Writes w = 0.7 and notifies the walk and LOD hooks once more with the final position.
        UpdatePlayerPos(false);
        OnMoveing();
    }

    public void OnMoveing()
    {
        // The position goes to PlayerWorlkPos only while it is active; the LOD manager is
        // refreshed either way.
        if (PlayerWorlkPos.isActive)
        {
            PlayerWorlkPos.OnExecureWorlk(cacheTransform.position);
        }

        if (SceneItemCustomLod.ins != null)
        {
            SceneItemCustomLod.ins.OnPlayerMove();
        }
    }

    public void InterruptedOther()
    {
        // Stops whatever useSkillHelpControl is doing, so a manual command takes over.
        if (useSkillHelpControl != null) useSkillHelpControl.Stop();
    }

    ///幸好才执行，具有打断性，并且在使用技能中会被阻止
    public void MoveByDirection_Interrupted(Vector3 direction)
    {
        // Rejected while a skill is running (unless that skill allows free movement), when the
        // state forbids moving, or when movement is disabled; nothing is interrupted in those
        // cases.
        if ((GameDataManager.Inst.playerSkillData.isSkilling && !isFreeMoveBySkill))
            return;
        if (!stateControl.canMove)
            return;
        if (!isCanMove)
            return;

        // Stops the path-search robot so auto-pathing does not compete with the manual direction.
        SearchPathRobot.ins.StopMove(false);

        InterruptedOther();

        MoveByDirection(direction);

    }

    //幸好才执行，具有打断性，并且在使用技能中会被阻止
    public void GoToPosition_Interrupted(Vector3 position, Action callFun_Arrive = null, Func<bool> callFun_TestArrived = null, Action<float> TargetDisChanged = null)
    {
        if ((GameDataManager.Inst.playerSkillData.isSkilling && !isFreeMoveBySkill))
            return;
        if (!stateControl.canMove)
            return;

        if (!isCanMove)
            return;

        // Unlike the direction version, this does not stop SearchPathRobot.
        InterruptedOther();

        GotoPosition(position, callFun_Arrive, callFun_TestArrived, TargetDisChanged);
    }

    public void NetSureMove()
    {
    }

    ///按移动方向来移动
    public void MoveByDirection(Vector3 direction)
    {
        if ((GameDataManager.Inst.playerSkillData.isSkilling && !isFreeMoveBySkill))
            return;
        if (!isCanMove || !stateControl.canMove)
            return;
        // The start event is dispatched before the movement begins.
        DispacthStartGo();
        moveControl.StartMoveByDirection(direction);
    }

    public override void GotoPosition(Vector3 position, Action callFun_Arrive = null, Func<bool> callFun_TestArrived = null, Action<float> callFun_TargetDisChanged = null)
    {
        if ((GameDataManager.Inst.playerSkillData.isSkilling && !isFreeMoveBySkill))
            return;
        if (!stateControl.canMove)
            return;

        if (!isCanMove)
            return;

        // If the caller reports the target as already reached, the arrive callback runs at once
        // and no path is built; callFun_Arrive must be non-null whenever callFun_TestArrived can
        // return true.
        if (callFun_TestArrived != null && callFun_TestArrived())
        {
            callFun_Arrive();
            return;
        }
        // FindPath leaves its result in NavPathUtils.helpsNavMeshPath, which is used right away
        // below. An unreachable target logs a warning and leaves the current movement alone.
        if (!NavPathUtils.FindPath(transform.position, position, null, NavPathUtils.areaMask))
        {
            Debug.LogWarning(string.Format("目标点不可寻路{0}", position));
            return;
        }

        // These callbacks replace any that moveControl holds from an earlier request.
        moveControl.callFun_Arrive = callFun_Arrive;
        moveControl.callFun_TestArrived = callFun_TestArrived;
        moveControl.callFun_TargetDisChanged = callFun_TargetDisChanged;
        moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);

        DispacthStartGo();

    }

    void DispacthStartGo()
    {
        // Only the main city's hero raises the event, and only when a listener is registered.
        if (this == MainCityModule.instance.thingsContainer.heroRole)

            if (BaseSceneLogic.sceneEventDispatcher.HasEventListener(SceneLogic.Event_MyHeroStartGotoPosition))
                BaseSceneLogic.sceneEventDispatcher.DispatcherEvent(SceneLogic.Event_MyHeroStartGotoPosition, null);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public void UpdateHeadBuffs(List<Buff> buffs)
    {
        // Treats info as a CCharacterInfo_Fight_Hero. Any head buff whose typeID is absent from
        // the new list has its impact recovered; new buffs are not added, and headBuffList itself
        // is unchanged. Example: head buffs {5, 7} with new list {7} recovers only type 5.
        List<Buff> headBuffs = (info as CCharacterInfo_Fight_Hero).headBuffList;
        for (int ii = 0, max = headBuffs.Count; ii < max; ii++)
        {
            bool needRemove = true;
            for (int jj = 0, max2 = buffs.Count; jj < max2; jj++)
            {
                if (buffs[jj].typeID == headBuffs[ii].typeID)
                {
                    needRemove = false;
                    break;
                }
            }
            if (needRemove)
            {
                buffImpactControl.Recover((int)headBuffs[ii].typeID);
            }
        }
    }

    public void UpdateBuffsEffectView()
    {
        // Clears effects, recovers every buff, then reapplies them, in that order, so the view is
        // rebuilt from the current buff data.
        buffImpactControl.OnRemoveFromScene();
        RecoverAllBuff();
        ImpactAllBuff();
    }

    public void PlayHeroDead()
    {
        // Marks the hero dead and plays the death animation, then sends the same event to both the
        // C# and the Lua side.
        Dead();
        Play(ActName.Dead);
        AppFacade.instance.SendNotification(GameEvent.PLAYER_CHARACTER_DIE);
        LuaFacade.SendNotification(GameEvent.PLAYER_CHARACTER_DIE);
    }

    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        // The walk sound is stopped after the base removal.
        playerWorlkControl.StopRunning();
    }
}
