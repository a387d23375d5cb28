/*
 * Walks a PhysicCharacter along the corners of a navmesh path, one physics move at a time. It uses
 * the same jump-point trimming as MoveControl but sends no area notifications or network messages
 * and runs no jumps. StartMoveByPath fills pathList and calls NextPostion. The caller runs Update
 * each frame, which checks the custom arrival test and advances when the owner's physics move is
 * done. Unlike MoveControl, Stop always clears state, whether or not a move is running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class SimpleMoveControl
{

    private List<Vector3> pathList = new List<Vector3>();
    //提示：寻路过程中玩家可能走进其他ncmask区域，此时需要将剩余的寻路也截取到下一个可以走的区域，这样才能确保寻路到达终点
    private List<Vector3> leftPathList = new List<Vector3>();

    //真正展示的路径  只是寻路的终点会修正（确保落在navmesh上）（用于测试）
    private List<Vector3> showPathList = new List<Vector3>();

    /// <summary>
    /// Passed to StartPhysicMove at each new corner, so a change takes effect from the next
    /// segment.
    /// </summary>
    public float moveSpeed;

    public PhysicCharacter owner;

    protected CharacterController _characterController;


    static Vector3 helpVec3 = new Vector3();

    /// <summary>
    /// Fetched from owner on first access and cached.
    /// </summary>
    public CharacterController characterController
    {
        get
        {
            if (_characterController == null)
            {
                _characterController = owner.GetComponent<CharacterController>();
            }
            return _characterController;
        }
    }

    public Vector3 moveTargetPosition;

    public Action callFun_Arrive;
    public Func<bool> callFun_TestArrived;

    public Action<float> callFun_TargetDisChanged;

    private int pathIndex;

    private bool _isMoving = false;
    public bool isMoving
    {
        get { return _isMoving; }
    }

    /// <summary>
    /// Always clears callbacks and path, so calling it while idle also drops hooks set for a coming
    /// move.
    /// </summary>
    public void Stop()
    {
        owner.StopPhysicMove();
        _isMoving = false;
        ClearCall();
        pathList.Clear();
    }

    /// <summary>
    /// Snaps to the server position only beyond 3 units of 2D distance; pathList is kept.
    /// </summary>
    public void Stop(role.Position pos)
    {
        BattleTools.GetFixYPosition(pos, out helpVec3);
        if(BattleTools.GetDistanceFor2D(owner.transform.localPosition,helpVec3) > 3)
        {
            owner.SetPosition(helpVec3.x, helpVec3.z);
        }
        owner.StopPhysicMove();
        _isMoving = false;
        ClearCall();
    }

    public void Update()
    {
        if (_isMoving == true)
        {
            if (isArrived() == false)
            {
                UpdateMove();
            }
        }
    }

    public Vector3 GetDestination()
    {
        if (pathList.Count > 0)
            return pathList[pathList.Count - 1];

        return Vector3.zero;
    }

    public bool isArrived()
    {
        if (callFun_TestArrived == null || callFun_Arrive == null)
            return false;

        bool ret = callFun_TestArrived();
        if (ret == true)
        {
            callFun_Arrive();
        }

        return ret;
    }

    /// <summary>
    /// Faces the current target instantly every frame before advancing.
    /// </summary>
    private void UpdateMove()
    {
        bool isPhysicMoveDone = owner.isPhysicMoveDone;
        owner.LookAtPosition(moveTargetPosition, true, 0);

        if (isPhysicMoveDone)
        {
            NextPostion();
        }

        // After the last corner NextPostion has called Stop, which nulls this callback, so
        // pathList is not indexed while empty.
        if (callFun_TargetDisChanged != null)
        {
            callFun_TargetDisChanged(Vector3.SqrMagnitude(owner.transform.position - pathList[pathList.Count - 1]));
        }
    }

    public void ClearCall()
    {
        callFun_Arrive = null;
        callFun_TestArrived = null;
        callFun_TargetDisChanged = null;
    }

    public void StartMoveByPath(NavMeshPath path)
    {
        if (path.corners.Length <= 1)
            return;

        //检查是否符合跳点（此方法会修剪   但显示路径必须是完整的）
        int index = MapConfigUtil.CheckPassJumpPos(path.corners, (int)GameDataManager.Inst.playerBaseData.mapId);
        // A non-positive jump index becomes -1 so the whole path is walked; otherwise the walk
        // ends at the jump point, and corners from index + 2 wait in leftPathList.
        index = index > 0 ? index : -1;

        NavPathUtils.CopyToPathBuffer(path, pathList, 0, index);
        NavPathUtils.CopyToPathBuffer(path, showPathList, 0, -1);

        if (index > 0)
        {
            NavPathUtils.CopyToPathBuffer(path, leftPathList, index + 2, -1);
        }
        else
            leftPathList.Clear();

        // pathIndex 0 followed by NextPostion makes corner 1 the first target, since corner 0 is
        // the start point.
        pathIndex = 0;
        NextPostion();
    }

    public List<Vector3> GetPathList()
    {
        return showPathList;
    }

    public int GetPastIndex()
    {
        return pathIndex;
    }

    /// <summary>
    /// Past the last corner, callFun_Arrive fires once unless the custom test already reported
    /// arrival, then Stop resets everything.
    /// </summary>
    private void NextPostion()
    {
        pathIndex++;

        if (pathIndex >= pathList.Count)
        {
            if (isArrived() == false)
            {
                if (callFun_Arrive != null)
                {
                    callFun_Arrive();
                    callFun_Arrive = null;
                }
            }

            Stop();
            return;
        }


        _isMoving = true;
        moveTargetPosition = pathList[pathIndex];
        owner.StartPhysicMove(moveTargetPosition, moveSpeed);
    }
    /// <summary>
    /// Moves every leftover corner into pathList in order and empties leftPathList.
    /// </summary>
    private void CopyFromLeftPath()
    {
        pathList.Clear();
        for (int i = 0, max = leftPathList.Count; i < max; i++)
        {
            pathList.Add(leftPathList[i]);
        }
        leftPathList.Clear();
    }
}
