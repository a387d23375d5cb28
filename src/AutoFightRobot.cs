/*
 * Runs automatic combat for the hero. Each LateUpdate passes through several gates, refreshes a
 * target and asks the hero's skill helper to attack it. The feature acts only while the
 * IsAutoFightUse switch and CanAutoFight are both true. SCENE_ENTERMAP_START turns CanAutoFight
 * off and SCENE_ENTERMAP_END turns it back on, through notifications registered in Init. Targets
 * are searched near the hero and near the point where auto fight last started, within a squared
 * distance limit. Lua's team follow state forces the switch on and suppresses local target choice.
 */
using UnityEngine;
using System.Collections.Generic;

public class AutoFightRobot : BehaviourMediator
{
    private static AutoFightRobot _ins = null;

    private bool m_isAutoFightUse = false;
    /// <summary>
    /// Created lazily on first access as a persistent GameObject under the common object. Init must
    /// still be called to register notification handling.
    /// </summary>
    public static AutoFightRobot ins
    {
        get
        {
            if (_ins == null)
            {
                GameObject go = new GameObject("AutoFightRobot");
                GameObject.DontDestroyOnLoad(go);
                go.transform.parent = GameVars.getCommonObj().transform;
                _ins = go.AddComponent<AutoFightRobot>();
            }

            return _ins;
        }
    }

    HeroCharacter BindCharacter
    {
        get
        {
            return MainCityModule.GetHero();
        }
    }
    UseSkillHelpControl UseSkillHelpCtrl
    {
        get
        {
            if (BindCharacter == null)
                return null;

            return BindCharacter.useSkillHelpControl;
        }
    }

    private bool m_canAutoFight = false;

    private bool m_lastFrameIsPause = false;

    /// <summary>
    /// With a stride of 0, the throttle in LateUpdate never blocks, so an attack is tried every
    /// frame.
    /// </summary>
    private const float PUT_SKILL_TIME_STRIDE = 0.0f;

    /// <summary>
    /// Seconds of real time that a manual action blocks auto fight, measured from Pause.
    /// </summary>
    private const float NO_CTRL_CONTINUE_TIME = 1.0f;
    /// <summary>
    /// Squared distance, so 400 means 20 units.
    /// </summary>
    private const float AUTO_FIGHT_ENEMY_MAX_SQR_DIST = 400f;
    /// <summary>
    /// Minimum seconds between target position queries to the server in a copy map.
    /// </summary>
    private const float AUTO_FIGHT_SEARCH_ENEMY_TIME = 5.0f;

    private float m_lastPutSkillTime = 0;
    private float m_lastPauseStartTime = 0;
    private float m_lastAutoFightSearchEnemyStartT = 0;

    /// <summary>
    /// Anchor for range checks and for the second enemy search; StartAutoFight resets it to the
    /// hero's position.
    /// </summary>
    private Vector3 m_startPos;
    private int m_mapId = 0;
    FightCharacter m_targetEnemy;
    private int m_targetTempId = -1;
    private bool m_isServerAutoMoveTargetPos =  false;
    private Dictionary<string, System.Action<object>> m_dicRegHandle = new Dictionary<string, System.Action<object>>();

    private bool m_realAutoFightStatus = false;
    private bool RealAutoFightStatus
    {
        get
        {
            return m_realAutoFightStatus;
        }
        set
        {
            if (m_realAutoFightStatus == value)
                return;

            m_realAutoFightStatus = value;
        }
    }

    public bool IsAutoFightUse
    {
        get
        {
            return m_isAutoFightUse;
        }
        // While Lua's team follow state is true, the switch can only be set on. Start or end logic
        // runs only on a real change. Afterwards the facade gets the switch value and Lua gets it
        // combined with CanAutoFight.
        set
        {
            if (m_isAutoFightUse != value)
            {
                if(LuaPort.GetLuaFun("LuaPort_GetTeamFollowState").Invoke<bool>()) {
                    m_isAutoFightUse = true;
                } else {
                    m_isAutoFightUse = value;
                }
               
                if (m_isAutoFightUse)
                {
                    StartAutoFight();
                }
                else
                {
                    EndAutoFight();
                }

                RealAutoFightStatus = m_isAutoFightUse && m_canAutoFight;

                AppFacade.instance.SendNotification("AUTO_FIGHT_STATE_CHANGE", m_isAutoFightUse);
                LuaFacade.SendNotification("PLAYER_FIGHT_ROBOT_STATE_CHANGE_TO_LUA", RealAutoFightStatus);
            }
        }
    }
    public bool CanAutoFight 
    {
        get
        {
            return m_canAutoFight;
        }
        set
        {
            if (m_canAutoFight != value)
            {
                m_canAutoFight = value;
                RealAutoFightStatus = m_isAutoFightUse && m_canAutoFight;
            }
        }
    }

    public uint focusTargetId
    {
        get
        {
            if (UseSkillHelpCtrl == null)
                return 0;

            return UseSkillHelpCtrl.fightTargetId;
        }
    }

    public bool IsServerAutoMoveTargetPos {
            get {
                return m_isServerAutoMoveTargetPos;
            }
            set {
                m_isServerAutoMoveTargetPos = value;
            }
        }

    //手动操作打断后的暂停时间内
    public bool OnPause
    {
        get
        {
            return Time.realtimeSinceStartup - m_lastPauseStartTime < NO_CTRL_CONTINUE_TIME;
        }
    }

    /// <summary>
    /// HandleNotification dispatches through this map. A name added to GetListNotificationInterests
    /// therefore also needs an entry here to take effect.
    /// </summary>
    [NoToLua]
    public void Init()
    {
        m_dicRegHandle["PLAYER_EXECUTE_HAND_CONTROL"] = Handle_PLAYER_EXECUTE_HAND_CONTROL;
        m_dicRegHandle["SCENE_ENTERMAP_START"] = Handle_SCENE_ENTERMAP_START;
        m_dicRegHandle["SCENE_ENTERMAP_END"] = Handle_SCENE_ENTERMAP_END;

        RegisterMediator();
    }

    [NoToLua]
    public override List<string> GetListNotificationInterests()
    {
        List<string> list = new List<string>();
        list.Add("PLAYER_EXECUTE_HAND_CONTROL");
        list.Add("SCENE_ENTERMAP_START");
        list.Add("SCENE_ENTERMAP_END");
        return list;
    }

    public override string MediatorName
    {
        get { return "AutoFightRobot"; }
    }


    public override void HandleNotification(PureMVC.INotification notification)
    {
        base.HandleNotification(notification);

        string notiKey = notification.Name;
        object data = notification.Body;

        System.Action<object> handler;
        if (m_dicRegHandle.TryGetValue(notiKey, out handler))
        {
            handler(data);
        }
    }

    /// <summary>
    /// Each check returns early: story playing, skill in progress, feature off or hero missing or
    /// dead, a pending server move, auto pathing, and the manual pause. Pathing and the pause mark
    /// the frame as paused. The first free frame after that calls StartAutoFight again, moving the
    /// range anchor to where the hero now stands.
    /// </summary>
    void LateUpdate()
    {
        if (StoryModuleLogic.ins.isRuning == true)
        {
            return;
        }

        // 技能释放中，等结束后再尝试
        if (GameDataManager.Inst.playerSkillData.isSkilling)
        {
            return;
        }

        // 自动战斗没开

        if (m_isAutoFightUse == false || BindCharacter == null || m_canAutoFight == false || BindCharacter.isDead)
        {
            return;
        }

        // 从副本中退出时，如果还没加载完副本又必须要挂机，这个时候挂机失败，会很卡，所以强制用战斗方式寻路试一下
        if (IsServerAutoMoveTargetPos && LuaPort.GetLuaFun("LuaPort_GetTeamFollowState").Invoke<bool>() == false)
        {
            // The flag stays set, and this is retried every frame until some enemy exists to path
            // toward.
            FightCharacter firstEnemy = MainCityModule.instance.thingsContainer.SearchNearestEnemy();
            if (firstEnemy != null)
            {
                SearchPathRobot.ins.SearchPathToMapPoint((int)GameDataManager.Inst.playerBaseData.mapId, firstEnemy.cacheTransform.position, null);
                IsServerAutoMoveTargetPos = false;
                return;
            }
        }

        // 自动寻路打开了，不允许战斗
        if (SearchPathRobot.ins.IsAutoMoveUse)
        {
            m_lastFrameIsPause = true;
            return;
        }
        //手动操作打断后等1.0秒
        if (OnPause)
        {
            m_lastFrameIsPause = true;
            return;
        }
        else
        {
            if (m_lastFrameIsPause == true)
            {
                //已经结束1.0秒不挂机
                this.StartAutoFight();//开始挂机时的操作，设置一些属性
                this.m_lastFrameIsPause = false;
            }
        }

        if (Time.realtimeSinceStartup - m_lastPutSkillTime < PUT_SKILL_TIME_STRIDE)
            return;
        m_lastPutSkillTime = Time.realtimeSinceStartup;

        this.UpdateFightTarget();
        //服务器锁定的targetPos重新计算m_targetEnemy
        if (m_targetEnemy == null && LuaPort.GetLuaFun("LuaPort_GetTeamFollowState").Invoke<bool>() == false)
        {
            //副本地图尝试向服务器请求目标点
            if (MainCityModule.instance.mapInfo.isInCopyMap
                && Time.realtimeSinceStartup > AUTO_FIGHT_SEARCH_ENEMY_TIME + m_lastAutoFightSearchEnemyStartT)
            {
                m_lastAutoFightSearchEnemyStartT = Time.realtimeSinceStartup;
                AppFacade.instance.SendNotification("SC_RAID_QUERY_TARGET_POS");
            }
            return;
        }
        //此敌人不属于世界，不可攻击，则取消锁定
        if (MainCityModule.instance.thingsContainer.IsCharacterCanAttacked(m_targetEnemy) == false)
        {
            // Clearing the helper's focus as well stops the next UpdateFightTarget from picking
            // this enemy up again through the focus id.
            UseSkillHelpCtrl.SetFocusCharacter(0);
            m_targetEnemy = null;
            return;
        }
        UseSkillHelpCtrl.TryToAtteckTartget(m_targetEnemy);
    }

    public int targetTempId
    {
        get
        {
            return m_targetTempId;
        }
        set
        {
            m_targetTempId = value;
        }
    }

    public void SwitchAutoFightState()
    {
        IsAutoFightUse = !IsAutoFightUse;
    }

    /// <summary>
    /// Starts the one-second pause and clears the temporary target id. The user's switch itself is
    /// left unchanged.
    /// </summary>
    public void Pause()
    {
        m_lastPauseStartTime = Time.realtimeSinceStartup;
        m_targetTempId = -1;
        RealAutoFightStatus = m_isAutoFightUse && m_canAutoFight;
        LuaFacade.SendNotification("PLAYER_FIGHT_ROBOT_STATE_CHANGE_TO_LUA", RealAutoFightStatus);
    }

    public float AutoFightEnemyMaxSqrDist
    {
        get
        {
            return AUTO_FIGHT_ENEMY_MAX_SQR_DIST;
        }
    }

    /// <summary>
    /// Distance is measured from the start anchor, not from the hero. A positive autoFightArea from
    /// the map config replaces the limit and is compared with the squared distance as it is. Copy
    /// maps without one have no limit. With the default, an enemy 15 units from the anchor gives
    /// 225, which is inside 400. A target with hp of 0 or less is always out of range.
    /// </summary>
    bool CheckTargetEnemyIsInAutoFightRange()
    {
        if (m_targetEnemy == null || BindCharacter == null)
            return false;

        if (m_targetEnemy.GetInfo<CCharacterInfo_Fight>().hp <= 0)
            return false;

        float dist = Vector3.SqrMagnitude(m_startPos - m_targetEnemy.transform.position);

        float autoFightEnemyDist = AUTO_FIGHT_ENEMY_MAX_SQR_DIST;
        if(MainCityModule.instance != null && MainCityModule.instance.mapInfo.autoFightArea > 0) {
            autoFightEnemyDist = MainCityModule.instance.mapInfo.autoFightArea;
        } else if (MainCityModule.instance.mapInfo.isInCopyMap) {//暂时写死，副本地图没有配置autoFightArea字段
            autoFightEnemyDist = float.MaxValue;
        }

        return dist <= autoFightEnemyDist;
    }

    //挂机API：如果没有任何正在玩的状态，则开始自动战斗
    public void StartAutoFight()
    {
        if (BindCharacter == null)
            return;
        //刚进入挂机状态can attck,因为m_lastFrameIsPause==true,则重新检测目标再挂机
        m_lastPutSkillTime = 0;
        m_lastPauseStartTime = 0;
        m_startPos = BindCharacter.transform.position;
        m_mapId = MainCityModule.GetCurrentMapId();
        UpdateFightTarget();

        RealAutoFightStatus = m_isAutoFightUse && m_canAutoFight;
        LuaFacade.SendNotification("PLAYER_FIGHT_ROBOT_STATE_CHANGE_TO_LUA", RealAutoFightStatus);
    }

    void EndAutoFight()
    {
        RealAutoFightStatus = false;
        m_targetTempId = -1;
        AppFacade.instance.SendNotification("AUTO_FIGHT_STATE_CHANGE", false);
        LuaFacade.SendNotification("PLAYER_FIGHT_ROBOT_STATE_CHANGE_TO_LUA", false);
    }

    /// <summary>
    /// Starts from the skill helper's current focus target. Under team follow that target is kept,
    /// but null is returned. If the focus is missing or out of range, the nearest enemy is searched
    /// around the hero, then around the start anchor; copy maps have no distance limit.
    /// targetTempId and the last focus group type are passed to the search unchanged.
    /// </summary>
    public FightCharacter UpdateFightTarget()
    {
        BaseCharacter target = MainCityModule.instance.thingsContainer.GetCharacter(UseSkillHelpCtrl.focusTargetId);
        m_targetEnemy = target as FightCharacter;
       
        if(LuaPort.GetLuaFun("LuaPort_GetTeamFollowState").Invoke<bool>()) {
            return null;
        }
        if (m_targetEnemy == null || CheckTargetEnemyIsInAutoFightRange() == false)
        {
            float enemyMaxDist = MainCityModule.instance.mapInfo.isInCopyMap ? float.MaxValue : AUTO_FIGHT_ENEMY_MAX_SQR_DIST;
            //寻找最近敌对
            m_targetEnemy = MainCityModule.instance.thingsContainer.SearchPosNearestEnemy(BindCharacter.transform.position, enemyMaxDist, m_targetTempId, UseSkillHelpCtrl.lastFocusTargetGroupType);
            if (m_targetEnemy == null)
                m_targetEnemy = MainCityModule.instance.thingsContainer.SearchPosNearestEnemy(m_startPos, enemyMaxDist, m_targetTempId, UseSkillHelpCtrl.lastFocusTargetGroupType);
        }
        return m_targetEnemy;
    }

    void Handle_PLAYER_EXECUTE_HAND_CONTROL(object data)
    {
        Pause();
    }
    void Handle_SCENE_ENTERMAP_START(object data)
    {
        // Stops LateUpdate from fighting during map loads without touching the user's switch.
        CanAutoFight = false;
    }
    void Handle_SCENE_ENTERMAP_END(object data)
    {
        CanAutoFight = true;
    }
}
