/*
 * Builds a static NPC from its info, setting its model, position, facing, Stand animation and a
 * collider radius of 0.6. If the npc table sets idleActionName, an IdleRandomActControl plays that
 * action, applying idleActionRate when it is positive. A static counter tracks live NPCs.
 */
using System;
using ConfigData;
using LuaInterface;
using UnityEngine;

/// <summary>
/// npc形象
/// </summary>
public class NpcCharacter : SimpleCharacter
{
    /// <summary>
    /// npc数量
    /// </summary>
    public static int npcCount = 0;
    /// <summary>
    /// 空闲动画控制器
    /// </summary>
    IdleRandomActControl idleRandomActControl;
    /// <summary>
    /// Shared scratch vector: only y is set, to each NPC's angle, just before LookAtEuler.
    /// </summary>
    static Vector3 lookEuler = Vector3.zero;

    void Start()
    {
        npcCount++;
    }

    void OnDestroy()
    {
        npcCount--;
    }

    public override void Init()
    {
        base.Init();
        CreateModel(info.modelID, info.anID, 0);
        SetPosition(info.pos.x, info.pos.z);

        //设置角色朝向
        lookEuler.y = info.angle;
        LookAtEuler(lookEuler);

        Play(ActName.Stand);
        SetColliderRadius(0.6f);

        InitIdleRandomActControl();
    }

    /// <summary>
    /// 初始化无目标状态下的随机动作
    /// </summary>
    public void InitIdleRandomActControl()
    {
        LuaTable tbl = LuaConfigHelp.GetDBTableSingleConfig("npc", info.tmpId);
        // Without an idle action name, no idle control is created and the NPC just stands.
        string actionName = Convert.ToString(tbl["idleActionName"]);
        if (!string.IsNullOrEmpty(actionName))
        {
            this.idleRandomActControl = this.GetCustomControl<IdleRandomActControl>(true);
            this.idleRandomActControl.act = actionName;
            float actionRate = Convert.ToSingle(tbl["idleActionRate"]);
            if (actionRate > 0)
                this.idleRandomActControl.SetIdleActionRate(actionRate);
        }
    }

    // inheritDoc
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();

        if (container != null) BaseCharacter.ChangeAllLayer(container.transform, layer, layer == GameLayer.AVATAR_HIDE);

        return layer;
    }
}
