/*
 * Keeps a client-side pet near its owner. It wanders to random points around the owner, moves
 * faster the farther behind it is, and jumps straight to its target when very far away. Movement
 * goes through navmesh paths handed to moveControl, with an optional arrive callback. The pet
 * always reports itself as fighting; when it dies or a skill destroys it, it removes itself from
 * the things container. A static counter tracks live pets.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

public class PetClientCharacter : FightCharacter
{
    public static int characterCount = 0;
    public static float MOVE_PATH_DIS = 4; // 默认随机跑偏外围
    public static float MOVE_DIS_TIME = 4; // 4秒随机换一个新的位置
    public static float MUST_MOVE_DIS = 5; // 超过多远就必须去切一个随机点
    public static float MUST_FLASH_DIS = 25; // 超过多远是直接闪现过去

    private FightCharacter owner;
    private float lastMoveT;
    /// <summary>
    /// Try count of the current RandomToPos search, capped at 50.
    /// </summary>
    private int m_era = 0;

    protected override void Start()
    {
        characterCount++;
    }

    public void SetOwner(FightCharacter hero)
    {
        owner = hero;
    }

    protected override void OnDestroy()
    {
        characterCount--;
        owner = null;
    }

    // NOTE: 调整为全部统一控制，避免逻辑分散
    protected void UpdateOld()
    {
        // Does nothing without an owner or when the owner is the main character. Otherwise it
        // picks a new point every MOVE_DIS_TIME seconds, or sooner when the pet is idle and
        // farther than MUST_MOVE_DIS.
        if (owner == null || owner.isMain)
        {
            return;
        }
        float dis = GetDisFromHero();
        if ((Time.realtimeSinceStartup - lastMoveT) > MOVE_DIS_TIME)
        {
            RandomToPos(dis);
            lastMoveT = Time.realtimeSinceStartup;
        }
        else if (dis > MUST_MOVE_DIS && !isMoving)
        {
            RandomToPos(dis);
            lastMoveT = Time.realtimeSinceStartup;
        }
    }

    public void GoToPosition(Vector3 tPos)
    {
        // The target is first set to ground height. An unreachable target leaves the current
        // movement untouched; otherwise all states are stopped and any arrive callback is cleared.
        BattleTools.GetFixYPosition(tPos, out tPos);
        if (!NavPathUtils.FindPath(transform.position, tPos, null, -1))
        {
            return;
        }
        StopAllState();
        moveControl.callFun_Arrive = null;
        moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);
    }

    public void GoToPosition(Vector3 tPos, Action back)
    {
        BattleTools.GetFixYPosition(tPos, out tPos);
        // back runs at once, without moving, when the target is within 0.5 on the ground plane or
        // cannot be reached, so the caller is answered even when no move starts.
        if (BattleTools.GetDistanceFor2D(transform.position, tPos) <= 0.5f)
        {
            back();
            return;
        }
        if (!NavPathUtils.FindPath(transform.position, tPos, null, -1))
        {
            back();
            return;
        }
        moveControl.callFun_Arrive = back;
        moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);
    }

    private void RandomToPos(float dis, int era = 0)
    {
        m_era = era + 1;
        Vector3 tPos = transform.localPosition;
        Vector3 hPos = owner.transform.localPosition;
        // Spread of the target: while the owner moves, the point lies within 1.2 of it on each
        // axis (4 × 0.3); otherwise within 4.
        float realDis = owner.isMoving ? MOVE_PATH_DIS * 0.3f : MOVE_PATH_DIS;
        // Speed grows with distance: dis 3 gives 3, dis 28 gives Lerp(0, 15, 0.5) + 3 = 10.5, and
        // from 53 on it caps at 18. Below 3 the Lerp clamps to 0, so the speed is 3.
        float speed = Mathf.Lerp(0f, 15f, (dis - 3f) / 50f) + 3;
        float f1 = (UnityEngine.Random.value - 0.5f) * 2f;
        float f2 = (UnityEngine.Random.value - 0.5f) * 2f;
        tPos.x = f1 * realDis + hPos.x;
        tPos.z = f2 * realDis + hPos.z;
        BattleTools.GetFixYPosition(tPos, out tPos);
        // Beyond MUST_FLASH_DIS (25) the pet is placed on the point instantly.
        if (dis > MUST_FLASH_DIS)
        {// 瞬间到达目标位置
            cacheTransform.position = tPos;
        }
        else
        {
            Vector3 rpos;
            float disToTarget = NavPathUtils.FindPathDis(hPos, tPos, out rpos, -1, 1f);
            // A candidate whose path from the owner is longer than three times the current
            // distance is rejected and a new one is drawn, up to 50 tries; the last candidate is
            // then used anyway.
            if (m_era < 50 && disToTarget > dis * 3f)
            {
                RandomToPos(dis, m_era);
                return;
            }
            GoToPosition(tPos);
            UpdateMoveSpeed(speed);
        }
    }

    public float GetDisFromHero()
    {
        // Ground-plane distance between the local positions of pet and owner.
        return BattleTools.GetDistanceFor2D(transform.localPosition, owner.transform.localPosition);
    }

    // 宠物永久为战斗状态
    public override bool IsFighting
    {
        get
        {
            return true;
        }
    }

    public void PlayerTempAction(string action)
    {
        // When the one-off action ends, the pet returns to its stand pose.
        Play(action, PlayDefaultAction);
    }

    void PlayDefaultAction()
    {
        PlayStand(true);
    }

    public override void OnSkillDestroyMe()
    {
        base.OnSkillDestroyMe();
        Dead();
    }

    public override void Dead()
    {
        // Death deletes the pet from thingsContainer by info.id instead of entering a death state.
        MainCityModule.instance.thingsContainer.DelCharacter(info.id, true);
    }
}
