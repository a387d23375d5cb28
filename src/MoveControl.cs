/*
 * Moves a character along a navmesh path or in a pushed direction. A path is cut at the first
 * configured jump point, the jump segments are handed to the skill system, and the remaining path
 * resumes afterwards. StartMoveByPath and StartMoveByDirection fill pathList and call NextPostion,
 * which starts one physics move per corner. The static UpdateMove runs Update each frame and again
 * while the physics step returns a positive remainder. For the main player, each new path goes to
 * the server in a pooled MoveReq, and every change of navmesh area is announced on both the Lua
 * and the C# facade. A jump starts only through ExcuteJump, steps through its items via skill
 * callbacks, and ends by reloading pathList from leftPathList.
 */
using System.Collections.Generic;
using LuaInterface;

using UnityEngine;
using UnityEngine.AI;
using map;

public class MoveControl : BaseMoveControl
{
    private List<Vector3> pathList = new List<Vector3>();
    //提示：寻路过程中玩家可能走进其他ncmask区域，此时需要将剩余的寻路也截取到下一个可以走的区域，这样才能确保寻路到达终点
    private List<Vector3> leftPathList = new List<Vector3>();

    //真正展示的路径  只是寻路的终点会修正（确保落在navmesh上）（用于测试）
    private List<Vector3> showPathList = new List<Vector3>();
    /// <summary>
    /// Arrival hooks: isArrived consults callFun_TestArrived and runs callFun_Arrive only when both
    /// are set, and callFun_TargetDisChanged gets the squared distance to the final corner on each
    /// update; ClearCall drops all three.
    /// </summary>
    public System.Action callFun_Arrive;
    public System.Func<bool> callFun_TestArrived;
    public System.Action<float> callFun_TargetDisChanged;

    /// <summary>
    /// Index of the corner being walked to in pathList, or of the current item in jumpPath while
    /// jumping; it is set to -1 before a restart so the next increment lands on 0.
    /// </summary>
    private int pathIndex;

    /// <summary>
    /// Copied into every MoveReq; nothing in this class changes it.
    /// </summary>
    public static uint SyncCount = 0;

    private bool _isMoving;
    private bool _isJumping;
    //执行跳点的时候，有和地面夹角过大，寻路时中断问题，这种情况，要先寻路移动到离悬崖最近的点，然后调用方法寻路到结束点。但不可执行跳点
    private bool needCheckJump = false;

    /// <summary>
    /// False on the first segment, so the character snaps to face it; once pathIndex passes 1 it is
    /// set, and later corners are turned toward at BattleTools.autoNavSpeed.
    /// </summary>
    private bool _needNavTurn = false;


    /// <summary>
    /// Raw area value from NavPathUtils.GetArea, -1 until Ready runs; currArea is the mask derived
    /// from it, and the two change together only in Ready and CheckLoadArea.
    /// </summary>
    private int _currArea2P = -1;
    public bool isMoveByDir;

    /// <summary>
    /// 当前区域掩码
    /// </summary>
    public int currArea;
    /// <summary>
    /// Records the starting area and announces it: the main player sends its area mask, and other
    /// characters with info.type 1 send their id, each on both the Lua and the C# facade.
    /// </summary>
    public void Ready()
    {
        _currArea2P = NavPathUtils.GetArea(owner.transform.position);
        currArea = NavPathUtils.GetMaskAreaFrom2P(_currArea2P);
        if (owner.isMain)
        {
            LuaFacade.SendNotification("PLAYER_MAIN_NAV_AREA_CHANGE", currArea);
            AppFacade.instance.SendNotification("PLAYER_MAIN_NAV_AREA_CHANGE", currArea);
        }
        else if (owner.info.type == CharacterType.Player)
        {
            LuaFacade.SendNotification("OTHER_PLAYER_NAV_AREA_CHANGE", owner.info.id);
            AppFacade.instance.SendNotification("OTHER_PLAYER_NAV_AREA_CHANGE", owner.info.id);
        }
    }

    Dictionary<int, GameObject> dicObj = new Dictionary<int, GameObject>();

    private GameObject _obj;
    /// <summary>
    /// Created on first read and placed under the hero's parent.
    /// </summary>
    public GameObject obj
    {
        get
        {
            if (_obj == null)
            {
                _obj = new GameObject("Test Path Line");
                _obj.transform.SetParent(MainCityModule.GetHero().transform.parent);
            }
            return _obj;
        }
    }

    /// <summary>
    /// Runs one Update, then physics; while the physics step returns a positive value, that value
    /// is passed to UpdateGoOnPhysics with another Update in between, so a finished segment can
    /// advance to the next corner within the same call.
    /// </summary>
    public static void UpdateMove(MoveControl moveControl, PhysicCharacter character)
    {
        if (moveControl != null)
        {
            moveControl.Update();
            for (float timeLeft = character.UpdatePhysics();
                timeLeft > 0;
                timeLeft = character.UpdateGoOnPhysics(timeLeft)) moveControl.Update();
        }
    }



    static Vector3 helpVec3 = new Vector3();

    public bool isMoving
    {
        get { return _isMoving; }
    }

    public bool isJumping
    {
        get { return _isJumping; }
    }

    /// <summary>
    /// Physics is always halted, but callbacks, pathList and isMoveByDir are reset only when a move
    /// was running, so a second call does nothing more.
    /// </summary>
    public void Stop()
    {
        owner.StopPhysicMove();
        if (_isMoving == true)
        {
            _isMoving = false;

            ClearCall();
            pathList.Clear();

            isMoveByDir = false;
            CheckLoadArea();
        }
    }

    /// <summary>
    /// Server stop: the character is snapped to the server position only when it is more than 3
    /// units away on the ground plane; unlike Stop(), pathList is kept.
    /// </summary>
    public void Stop(role.Position pos)
    {
        BattleTools.GetFixYPosition(pos, out helpVec3);
        if (BattleTools.GetDistanceFor2D(owner.transform.localPosition, helpVec3) > 3)
        {
            owner.SetPosition(helpVec3.x, helpVec3.z);
        }
        CheckLoadArea();
        owner.StopPhysicMove();
        if (_isMoving == true)
        {
            _isMoving = false;
            ClearCall();
            isMoveByDir = false;
        }
    }

    /// <summary>
    /// While moving, UpdateMove and the area check run only if the custom arrival test has not
    /// fired this frame.
    /// </summary>
    public override void Update()
    {
        if (_isMoving == true)
        {
            if (isArrived() == false)
            {
                UpdateMove();
                CheckLoadArea();
            }
        }
    }

    /// <summary>
    /// Notifies only when the area value changes, so repeated calls stay silent while the character
    /// stays in one area.
    /// </summary>
    private void CheckLoadArea()
    {
        var temp = NavPathUtils.GetArea(owner.transform.position);
        if (temp != _currArea2P)
        {
            _currArea2P = temp;
            currArea = NavPathUtils.GetMaskAreaFrom2P(_currArea2P);
            if (owner.isMain)
            {
                LuaFacade.SendNotification("PLAYER_MAIN_NAV_AREA_CHANGE", currArea);
                AppFacade.instance.SendNotification("PLAYER_MAIN_NAV_AREA_CHANGE", currArea);
            }
            else if (owner.info.type == CharacterType.Player)
            {
                LuaFacade.SendNotification("OTHER_PLAYER_NAV_AREA_CHANGE", owner.info.id);
                AppFacade.instance.SendNotification("OTHER_PLAYER_NAV_AREA_CHANGE", owner.info.id);
            }
        }
    }




    public Vector3 GetDestination()
    {
        if (pathList.Count > 0)
            return pathList[pathList.Count - 1];

        return Vector3.zero;
    }

    /// <summary>
    /// Returns false whenever either hook is missing, so a path without hooks ends only when
    /// NextPostion runs out of corners; on success it invokes callFun_Arrive but leaves the hooks
    /// and _isMoving as they are.
    /// </summary>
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
    /// Advances to the next corner when physics has finished the current segment, except during a
    /// jump, where NextJumpPostion drives pathIndex instead.
    /// </summary>
    private void UpdateMove()
    {
        if (owner.isPhysicMoveDone && _isJumping == false)
        {
            NextPostion();
        }

        // While a skill locks facing, no turning happens; otherwise the first segment is faced
        // instantly and later ones at the auto-navigation turn speed.
        if (!owner.isLockLookBySkill)
        {
            if (!_needNavTurn)
            {
                owner.LookAtPosition(moveTargetPosition, true, 0);
            }
            else
            {
                owner.LookAtPosition(moveTargetPosition, true, BattleTools.autoNavSpeed);
            }
        }
        // When NextPostion passes the last corner it calls Stop while _isMoving is true, which
        // clears both pathList and this callback, so the indexing below never meets an empty list.
        if (callFun_TargetDisChanged != null)
        {
            callFun_TargetDisChanged(Vector3.SqrMagnitude(owner.transform.position - pathList[pathList.Count - 1]));
        }
    }



    /// <summary>
    /// Only the main player outside editor mode reports moves. startIndex 1 skips pathList[0], the
    /// start corner, which the current position replaces; after a jump 0 is used because the
    /// reloaded path starts ahead of the character.
    /// </summary>
    private void SendNetMove(int startIndex=1)
    {
        if (owner.isMain==false||MainCityModule.isEditorMode)
        {
            return;
        }
        var objectpool = MainCityModule.objectPool;
        var req = objectpool.CreateObject(typeof(MoveReq)) as MoveReq;
        req.synCount = SyncCount;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;

        var tempPos = objectpool.CreateObject(typeof(role.Position)) as role.Position;
        // role.Position holds ground coordinates: world x goes to x and world z goes to y.
        BattleTools.GetFixYPosition(owner.transform.localPosition, out helpVec3);
        tempPos.x = helpVec3.x;
        tempPos.y = helpVec3.z;
        req.pos = tempPos;

        req.path.Clear();
        req.path.Add(tempPos);

        for (int i = startIndex, max = pathList.Count; i < max; i++)
        {
            var pos = pathList[i];
            var p1 = objectpool.CreateObject(typeof(role.Position)) as role.Position;
            p1.x = pos.x;
            p1.y = pos.z;
            req.path.Add(p1);
        }
        if (req.path.Count <= 1)
        {
            UnityEngine.Debug.Log(1);
        }
        // Right after this call, the request and every position in it go back to the object pool,
        // so a handler must copy what it needs before returning.
        AppFacade.instance.SendNotification("CS_SCENE_PLAYER_MOVE", req);
        //recover
        for (int i = 0, max = req.path.Count; i < max; i++)
        {
            objectpool.RecoverObject(req.path[i]);
        }
        req.path.Clear();
        objectpool.RecoverObject(req);
    }

    public void ClearCall()
    {
        callFun_Arrive = null;
        callFun_TestArrived = null;
        callFun_TargetDisChanged = null;
    }

    /// <summary>
    /// Paths with one corner or none are ignored.
    /// </summary>
    public void StartMoveByPath(NavMeshPath path)
    {
        if (path.corners.Length <= 1)
            return;

        //检查是否符合跳点（此方法会修剪   但显示路径必须是完整的）
        int index = MapConfigUtil.CheckPassJumpPos(path.corners, (int)GameDataManager.Inst.playerBaseData.mapId);
        // Non-positive results become -1, meaning no jump: the whole path goes to pathList and
        // leftPathList is emptied; with a positive index, pathList takes the corners up to index
        // and leftPathList resumes at index + 2 for after the jump.
        index = index > 0 ? index : -1;

        NavPathUtils.CopyToPathBuffer(path, pathList, 0, index);
        NavPathUtils.CopyToPathBuffer(path, showPathList, 0, -1);

        if (index > 0)
        {
            NavPathUtils.CopyToPathBuffer(path, leftPathList, index + 2, -1);
        }
        else
            leftPathList.Clear();

        // True only when a jump point cut the path, since index is either positive or -1 here.
        needCheckJump = index >= 0;

        isMoveByDir = false;
        _needNavTurn = false;
        // NextPostion moves pathIndex from 0 to 1, so walking starts toward corner 1; for example,
        // corners [start, A, B] walk to A, then B, and the next step past B finishes the path.
        SendNetMove(1);
        pathIndex = 0;
        NextPostion();
    }

    /// <summary>
    /// Draws for the main player only: one line object per segment, cached in dicObj by segment
    /// index and reused on later calls, with segments alternating blue and red.
    /// </summary>
    private void DrawRoadLine()
    {
        if (owner.isMain == false)
        {
            return;
        }
        for (int i = 0; i < pathList.Count - 1; i++)
        {
            List<Vector3> list = new List<Vector3>();
            list.Add(pathList[i]);
            list.Add(pathList[i + 1]);
            GameObject trueObj;
            if (dicObj.TryGetValue(i, out trueObj) == false)
            {
                trueObj = new GameObject("Test Path Line");
                trueObj.transform.SetParent(MainCityModule.GetHero().transform.parent);
                dicObj.Add(i, trueObj);
            }
            Color mycolor = (i % 2 == 0) ? Color.blue : Color.red;
            NavPathUtils.DrawNavMeshPath(list, trueObj, mycolor);
        }
    }

    /// <summary>
    /// Negative until first read; after that the config value stays cached in this static.
    /// </summary>
    static float sendMoveByDirInternalTime = -1;
    [NoToLua]
    public static float SendMoveByDirInternalTime
    {
        get
        {
            if (sendMoveByDirInternalTime < 0)
            {
                sendMoveByDirInternalTime = LuaConfigHelp.GetDBTable("gameConfig").GetTable<float>("sendMoveByDirInternalTime");
            }
            return sendMoveByDirInternalTime;
        }
    }

    //发送协议间隔时间
    float lastSendMoveByDirTime = 0;
    /// <summary>
    /// Builds a two-corner path from the current position toward a probe point moveSpeed × 1.2
    /// ahead (speed 5 gives 6 units). The probe is clipped by wall colliders, set to the ground
    /// height (or kept at the current height if none is found), then tested against the navmesh.
    /// leftPathList is cleared because no jump split applies here.
    /// </summary>
    public void StartMoveByDirection(Vector3 moveDir)
    {
        isMoveByDir = true;
        _needNavTurn = false;
        pathList.Clear();

        needCheckJump = true;
        leftPathList.Clear();

        pathList.Add(owner.transform.position);
        var length = (owner.info as CCharacterInfo_Fight).moveSpeed * 1.2f;
        // moveDir is used unscaled here while the raycast normalizes it, so the target lies
        // exactly one probe length away only for a unit vector.
        var target = owner.transform.position + moveDir * length;
        RaycastHit hitInfo;
        if (Physics.Raycast(owner.transform.position, moveDir.normalized, out hitInfo, length, LayerMask.GetMask(BattleTools.layer_ColliderWithWall)))
        {
            target = hitInfo.point;
        }
        if (BattleTools.GetGroundHeightCheck(target.x, target.z, out target.y) == false)
        {
            target.y = owner.transform.position.y;
        }
        // NavMesh.Raycast returns false when the straight line stays on the navmesh; in that case,
        // when an area mask is set, the target becomes the last corner of a found path.
        if (NavMesh.Raycast(pathList[0], target, out var hit, NavPathUtils.areaMask) == false)
        {
            if (NavPathUtils.areaMask > 0)
            {//尝试寻路到目标点
                if (NavPathUtils.FindPath(owner.transform.position, target) == true)
                {
                    target = NavPathUtils.helpsNavMeshPath.corners[NavPathUtils.helpsNavMeshPath.corners.Length - 1];
                }
            }
            pathList.Add(target);

            //隔一段时间发一次
            if (Time.time - lastSendMoveByDirTime > SendMoveByDirInternalTime)
            {
                // Throttled: at most one MoveReq per SendMoveByDirInternalTime seconds while the
                // direction keeps being pushed.
                SendNetMove(1);
                lastSendMoveByDirTime = Time.time;
            }
        }
        else
        {
            // Blocked case: the navmesh edge hit is sampled onto the mesh; if that fails, the
            // method returns with only the start corner in pathList and no new segment started.
            if (NavPathUtils.SampleNavPosition(hit.position, out helpVec3) == false)
            {
                return;
            }
            target = helpVec3;
            pathList.Add(target);

            //隔一段时间发一次
            if (Time.time - lastSendMoveByDirTime > SendMoveByDirInternalTime)
            {
                SendNetMove(1);
                lastSendMoveByDirTime = Time.time;
            }
            // The server is told the sampled edge point, and the local move heads for the same
            // point.
            pathList[1] = target;
        }

        pathIndex = 0;
        NextPostion();
    }

    /// <summary>
    /// Returns the full path, including corners beyond a jump point.
    /// </summary>
    public List<Vector3> GetPathList()
    {
        return showPathList;
    }

    public int GetPastIndex()
    {
        return pathIndex;
    }

    /// <summary>
    /// Advances to the next corner. Past the last one, callFun_Arrive fires once and owner.PathOver
    /// runs, unless the custom test already reported arrival; then Stop clears the move.
    /// </summary>
    private void NextPostion()
    {
        pathIndex++;
        if (pathIndex > 1)
        {
            _needNavTurn = true;
        }

        if (pathIndex >= pathList.Count)
        {
            if (isArrived() == false)
            {
                if (callFun_Arrive != null)
                {
                    callFun_Arrive();
                    callFun_Arrive = null;
                }
                owner.PathOver();
            }
            Stop();
            return;
        }

        _isMoving = true;
        moveTargetPosition = pathList[pathIndex];
        // Unless a skill locks facing, direction moves face the new corner instantly and path
        // moves turn at autoNavSpeed.
        if (!owner.isLockLookBySkill)
        {
            //优化，自动寻路转向速度应该变快
            if (isMoveByDir)
            {
                owner.LookAtPosition(moveTargetPosition, true, 0);
            }
            else
            {
                owner.LookAtPosition(moveTargetPosition, true, BattleTools.autoNavSpeed);
            }
        }

        owner.StartPhysicMove(moveTargetPosition, moveSpeed);
        //根据移动距离判断是否开启左右脚步声
        owner.PlayRun();
    }

    List<MapJumpPathItemData> jumpPath = new List<MapJumpPathItemData>();

    /// <summary>
    /// Valid only while jumping; returns the link position of the last item in jumpPath.
    /// </summary>
    public bool GetJumpPos(ref Vector3 result)
    {
        if (!_isJumping)
            return false;

        var jumpPoint = jumpPath[jumpPath.Count - 1].linkPos;
        //触摸、锚点二选一
        result.x = jumpPoint.x;
        result.y = jumpPoint.y;
        result.z = jumpPoint.z;
        return true;
    }

    /// <summary>
    /// Steps through jumpPath, handing each item to UseJumpPosSkill with this method as its
    /// completion callback, so each finished skill starts the next item. After the last item the
    /// jump ends, the skill is finished, and any leftPathList corners become the new path.
    /// </summary>
    private void NextJumpPostion()
    {
        pathIndex++;
        if (pathIndex >= jumpPath.Count)
        {
            if (callFun_Arrive != null)
            {
                callFun_Arrive();
                callFun_Arrive = null;
            }

            owner.JumpEnd();
            _isJumping = false;
            _isMoving = false;
            owner.skillControl.SkillFinish();
            if (leftPathList.Count > 0)
            {
                _isMoving = true;
                // Set to -1 so that NextPostion walks to corner 0 first instead of treating it as
                // a start point to skip.
                pathIndex = -1;
                CopyFromLeftPath();
                SendNetMove(0);
                NextPostion();
            }
            else
            {
                Stop();
            }
            return;
        }


        _isMoving = true;

        var path = jumpPath[pathIndex];
        moveTargetPosition = path.linkPos;
        owner.skillControl.UseJumpPosSkill(path, NextJumpPostion);
    }

    /// <summary>
    /// 复制的时候，会截取可以跳点的部分
    /// </summary>
    private void CopyFromLeftPath()
    {
        // Looks for a further jump point in the remainder. For example, 6 corners with a jump
        // found at index 2 move corners 0 to 2 into pathList and leave 3 in leftPathList; with no
        // jump, all 6 move.
        int index = MapConfigUtil.CheckPassJumpPos(leftPathList.ToArray(), (int)GameDataManager.Inst.playerBaseData.mapId);
        index = index > 0 ? index : -1;
        var moveCount = index > 0 ? index + 1 : leftPathList.Count;
        pathList.Clear();
        for (int i = 0; i < moveCount; i++)
        {
            pathList.Add(leftPathList[0]);
            leftPathList.RemoveAt(0);
        }
    }

    /// <summary>
    /// Main player only, and not during a jump: when the current position matches a configured jump
    /// point, Lua is notified with its id, and the jump itself runs only when ExcuteJump is called
    /// later.
    /// </summary>
    public void CheckMapJumpPos()
    {
        if (!owner.isMain)
        {
            return;
        }
        if (isJumping == true)
        {
            return;
        }
        //检查当前的位置是否能够执行跳点
        var jumpData = MapConfigUtil.CheckUseJumpPos(owner.cacheTransform.localPosition, (int)GameDataManager.Inst.playerBaseData.mapId);
        if (jumpData != null)
        {
            //根据ID 发消息
            LuaFacade.SendNotification("MAP_MODULE_ENTER_JUMP_POS", jumpData.id);
        }
    }
    //接受服务器通知执行
    public void ExcuteJump(MapJumpItemData jumpData)
    {
        owner.StopPhysicMove();

        // noAction jumps teleport straight to endPos; pathIndex 1 with an empty jumpPath sends
        // NextJumpPostion directly to its finishing branch, which fires arrival and resumes any
        // leftover path.
        if (jumpData.noAction == true)
        {
            owner.SetPosition(jumpData.endPos.x, jumpData.endPos.z);
            pathIndex = 1;
            jumpPath = new List<MapJumpPathItemData>();
            _isJumping = true;
            NextJumpPostion();
            return;
        }
        // Set to -1 so the first NextJumpPostion step uses jumpPath[0].
        pathIndex = -1;
        jumpPath = jumpData.path;
        _isJumping = true;
        NextJumpPostion();
    }
}
