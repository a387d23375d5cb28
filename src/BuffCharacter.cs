/*
 * Runs a buff pickup that can walk along navmesh paths and reports when the hero comes close. Init
 * reads the scene and config to set the check interval and touch distance, then creates the
 * looping effect and the SimpleMoveControl. Update moves the pickup, then on a throttled interval
 * measures the 2D distance to the hero and sends MAP_MODULE_TOUCH_BUFF_OBJ with the pickup id,
 * using a cooldown from Lua and a pause flag to limit repeats.
 */
using UnityEngine;
using ConfigData;
using LuaInterface;

public class BuffCharacter : PhysicCharacter
{


    public EffectThing effect;

    private float checkDuration = 0.5f;
    private float checkTime;
    private float checkDis = 1;//检测距离
    private bool pause = false;
    private float pauseCheckDuration = 2;
    private float pauseCheckTime;
    private int sceneId;
    private float nextCheckDuration;//下一轮交互添加的CD时间

    public SimpleMoveControl moveControl;

    /// <summary>
    /// Fetched from Lua on first use and cached in a static that all instances share.
    /// </summary>
    private static LuaFunction _funcGetNextTouchTime;
    #region 属性
    private static LuaFunction FuncGetNextTouchTime
    {
        get
        {
            if (_funcGetNextTouchTime == null)
            {
                _funcGetNextTouchTime = LuaPort.GetLuaFun("LuaPort_Get_NextTouchTime");
            }
            return _funcGetNextTouchTime;
        }
    }
    #endregion


    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        if (effect != null)
        {
            effect.Recover();
        }
        effect = null;
    }
    public override void Init()
    {
        base.Init();

        // sceneId comes from the current map's config and decides the check interval.
        sceneId = MapConfigUtil.GetMapItemCfg((int)GameDataManager.Inst.playerBaseData.mapId).sceneId;
        SetDurationTimeBySceneId();
        SetIsCheckPause();
        SetBuffDataBySceneId();
        ShowEffect(info.modelID);
        SetPosition(info.pos.x, info.pos.z);
        InitMoveControl();
    }

    private void InitMoveControl()
    {
        moveControl = new SimpleMoveControl();
        moveControl.owner = this;
        moveControl.moveSpeed = this.GetInfo<CCharacterInfo_Fight>().moveSpeed;
    }

    //激活特效
    public void ShowEffect(string key)
    {
        effect = EffectManager.ins.CreateEffectByName(key);
        effect.isLoop = true;
        effect.transform.parent = gameObject.transform;
        effect.transform.localScale = Vector3.one;
        effect.transform.localEulerAngles = new Vector3(0, info.angle, 0);
        effect.Play();
    }

    protected override void Update()
    {
        if (moveControl != null)
        {
            moveControl.Update();
            UpdatePhysics();
        }
        // Both timers count from the previous check. A check needs checkDuration to pass and,
        // after a touch, also nextCheckDuration; e.g. a Lua cooldown of 3 delays the next check
        // until 3 seconds after the touch.
        checkTime += Time.deltaTime;
        pauseCheckTime += Time.deltaTime;
        if (checkTime < checkDuration)
        {
            return;
        }
        if (checkTime < nextCheckDuration)
        {
            return;
        }
        nextCheckDuration = 0;
        checkTime = 0;
        // pause is cleared when the gap since the last check is under pauseCheckDuration. In the
        // running-man scene, with 2 and a 0.1 interval, this holds at every plain check, so a hero
        // standing in range touches again at each check, while a cooldown of 2 or more keeps pause
        // set for one more check.
        if (pauseCheckDuration != -1 && pauseCheckTime < pauseCheckDuration)
        {
            pause = false;
        }
        pauseCheckTime = 0;
        FightCharacter hero = MainCityModule.GetHero();
        if (hero == null)
        {
            return;
        }
        if (BattleTools.GetDistanceFor2D(hero.cacheTransform.position, cacheTransform.position) <= checkDis)
        {
            // Only an in-range check made while not paused notifies and asks Lua for the next
            // cooldown; leaving range clears pause.
            if (!pause)
            {
                SetNextDurationTimeByID(info.tmpId);
                LuaFacade.SendNotification("MAP_MODULE_TOUCH_BUFF_OBJ", info.id);
            }
            pause = true;
        }
        else
        {
            pause = false;
        }
    }

    public void UpdateMoveSpeed(float f)
    {
        this.moveControl.moveSpeed = f;
    }

    //停止移动
    public void StopMove()
    {
        if (moveControl.isMoving)
        {
            moveControl.Stop();
        }
    }
    private void SetDurationTimeBySceneId()
    {
        if (sceneId == SceneIDConst.RunningMan)
        {
            checkDuration = 0.1f;
        }
        else
        {
            checkDuration = 0.5f;
        }
    }

    private void SetNextDurationTimeByID(int typeID)
    {
        nextCheckDuration = GetNextTouchTime(typeID);
    }
    private void SetBuffDataBySceneId()
    {
        // Distance comes from the buffObject config for this template, and 0 falls back to 1.
        int buffDis = System.Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("buffObject", info.tmpId, "clientTouchBuffDistance"));
        if (buffDis != 0)
        {
            checkDis = buffDis;
        }
        else
        {
            checkDis = 1;
        }
    }
    private void SetIsCheckPause()
    {
        if (sceneId == SceneIDConst.RunningMan)
        {
            pauseCheckDuration = 2;
        }
        else
        {
            pauseCheckDuration = -1;
        }

    }

    public void NetGotoPosition(Vector3 sPos, Vector3 tPos)
    {
        // When no path to tPos is found, the pickup is moved to a navmesh point sampled near sPos,
        // if one exists, and does not walk.
        if (!NavPathUtils.FindPath(transform.position, tPos, null, -1, 10))
        {
            Vector3 pos = Vector3.zero;
            if (NavPathUtils.SampleNavPosition(sPos, out pos, -1, 20))
            {
                cacheTransform.position = pos;
            }
            return;
        }

        // Walks the path that FindPath just computed, read from NavPathUtils.helpsNavMeshPath.
        moveControl.StartMoveByPath(NavPathUtils.helpsNavMeshPath);
    }

    public static int GetNextTouchTime(int typeID)
    {
        return FuncGetNextTouchTime.Invoke<int, int>(typeID);
    }

    #region 方便观战的部分
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();
        if (effect != null)
        {
            BaseCharacter.ChangeAllLayer(effect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        return layer;
    }
    #endregion
}
