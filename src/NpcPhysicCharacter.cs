/*
 * Moves an NPC along navmesh paths using a SimpleMoveControl and its own model container. Awake
 * creates the container under the object. Init builds the model into it, creates the move control
 * with the info's move speed, plays Stand and sets position and facing. PlayMove starts a path to
 * the target and plays Run; on arrival the NPC returns to Stand and the given callback runs.
 * Update turns, moves and applies physics each frame once the move control exists.
 */
using UnityEngine;
using UnityEngine.AI;
using System;



/// <summary>
/// NPC角色
/// </summary>
public class NpcPhysicCharacter : PhysicCharacter
{

    public GameObject container;   //容器
    public AvatarControl avatarControl;    //avatar控制器
    public SimpleMoveControl moveControl; //简单移动控制器

    void Awake()
    {
        //容器
        container = new GameObject("container");
        container.transform.parent = gameObject.transform;
        container.transform.localPosition = Vector3.zero;
        container.transform.localRotation = Quaternion.identity;
        container.transform.localScale = Vector3.one;
    }

    public override void Init()
    {
        base.Init();
        CreateModel(info.modelID, info.anID, 0);
        InitMoveControl();
        avatarControl.Play(ActName.Stand);
        SetPosition(info.pos.x, info.pos.z);

        //设置角色朝向
        LookAtEuler(new Vector3(0, info.angle, 0));
    }

    public void PlayMove(Vector3 sPos, Vector3 tPos, Action func = null)
    {
        // If no path to tPos exists, no move starts and the NPC is placed near sPos instead.
        NetGotoPosition(sPos, tPos);
        if (!moveControl.isMoving)
        {
            avatarControl.Play(ActName.Stand);
            if (func != null)
                func();
            return;
        }
        avatarControl.Play(ActName.Run);
        // Set after the path has started; it replaces any earlier arrive callback.
        moveControl.callFun_Arrive = () =>
        {
            avatarControl.Play(ActName.Stand);
            if (func != null)
                func();
        };
    }

    /// <summary>
    /// 初始化移动控制器
    /// </summary>
    private void InitMoveControl()
    {
        moveControl = new SimpleMoveControl();
        moveControl.owner = this;
        moveControl.moveSpeed = GetInfo<CCharacterInfo_Fight>().moveSpeed;
    }

    protected override void Update()
    {
        // Skipped until Init creates the move control; the order is turn, move, then physics.
        if (moveControl != null)
        {
            UpdateAngle();
            moveControl.Update();
            UpdatePhysics();
        }
    }

    /// <summary>
    /// 更新移动速度
    /// </summary>
    /// <param name="f"></param>
    public void UpdateMoveSpeed(float f)
    {
        moveControl.moveSpeed = f;
    }

    public void StopMove()
    {
        if (moveControl.isMoving)
        {
            moveControl.Stop();
        }

    }

    /// <summary>
    /// 创建模型
    /// </summary>
    /// <param name="key"></param>
    public void CreateModel(string bodyKey, string aniId = null, int hairId = 0)
    {
        effectLogic = MainCityModule.objectPool.CreateObject<EffectLogic>();
        effectLogic.owner = this;
        effectLogic.rootTrans = container.transform;

        if (!string.IsNullOrEmpty(bodyKey))
        {
            // Create is told whether an animation ID was given.
            avatarControl = AvatarControl.Create(!string.IsNullOrEmpty(aniId));
            avatarControl.objRoot = container;
            avatarControl.effectLogic = effectLogic;
            // A key of "null", in any letter case, makes the avatar control without loading a
            // body.
            if (bodyKey.ToLower() != "null")
                //完成模型创建
                avatarControl.CreateMain(UrlManager.GetBodyPath(bodyKey), aniId, hairId);
        }

        // Model effects are applied even when there is no body key.
        ImpactModelEffects();
    }

    public void NetGotoPosition(Vector3 sPos, Vector3 tPos)
    {
        // The path always runs from the current position; sPos only serves as the fallback spot,
        // sampled on the navmesh within 20.
        if (NavPathUtils.FindPath(transform.position, tPos, null, -1))
        {
            moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);
        }
        else
        {
            Vector3 vv;
            if (NavPathUtils.SampleNavPosition(sPos, out vv, -1, 20f))
            {
                cacheTransform.position = vv;
            }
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
