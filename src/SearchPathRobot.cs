/*
 * Moves the hero toward a target and then checks from Update until it arrives. Each walk stores
 * its target in shared fields and starts the hero moving. Every 0.1 seconds of real time, Update
 * compares the hero's flat distance to the target with the end radius. On arrival it stops the
 * hero, runs the end callback and announces state 6. A target on another map pauses the walk and
 * asks Lua to enter that map; after the scene-enter-end notification, FinishTransfer restarts the
 * walk there. Each state change goes to both the C# and Lua facades.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using PureMVC;


/// <summary>
/// 寻路主逻辑类，控制玩家自动寻路
/// </summary>
public class SearchPathRobot : BehaviourMediator
{
    /// <summary>
    /// Backing field for the lazily created single instance; only the ins getter sets it.
    /// </summary>
    private static SearchPathRobot _ins;

    //主逻辑代码
    private int m_curMapId;
    /// <summary>
    /// Map where the walk must end. While it differs from m_curMapId, Update makes no arrival
    /// checks and the walk waits for FinishTransfer.
    /// </summary>
    private int m_endMapId;
    /// <summary>
    /// Sent with the end map id in the Lua world-map request. SearchPathToMapPoint overwrites it on
    /// every call, so calls that omit it send 0.
    /// </summary>
    private int m_thread;

    /// <summary>
    /// Square of the clamped end radius. Squared flat distances are compared against it, so no
    /// square root is needed; a radius of 2 gives 4.
    /// </summary>
    private float m_thisMapEndDistSqr;
    private float m_dstEndDistSqr;
    /// <summary>
    /// Clamped radius before squaring, kept so the stuck retry and FinishTransfer can start the
    /// walk again with the same radius.
    /// </summary>
    private float m_dstEndDist;
    /// <summary>
    /// Target on the current map with its height fixed by BattleTools.GetFixYPosition; Update
    /// ignores its y component.
    /// </summary>
    private Vector3 m_thisMapEndPos;
    /// <summary>
    /// Destination as the caller gave it, reused unchanged whenever the walk is started again.
    /// </summary>
    private Vector3 m_dstEndPos;
    /// <summary>
    /// Hero's flat position at the previous check. If the next check finds exactly the same value
    /// outside the end radius, the hero has not moved and the walk is started again.
    /// </summary>
    private Vector3 m_checkPos;
    /// <summary>
    /// Real time of the last arrival check. Each new walk resets it to 0, so the first Update after
    /// that checks at once.
    /// </summary>
    private float m_lastCheckTime;

    /// <summary>
    /// Map hops still ahead for SearchPathToMapPointRun, taken from the front.
    /// </summary>
    private List<MapSearchNode> m_mapSearchList = new List<MapSearchNode>();

    /// <summary>
    /// While true, Update skips arrival checks. PauseMove sets it; ContinueMove or a new walk
    /// clears it.
    /// </summary>
    private bool m_isPause;
    /// <summary>
    /// True from the start of a walk until it arrives or is stopped. PauseMove, ContinueMove and
    /// StopMove do nothing while it is false.
    /// </summary>
    private bool m_isAutoMoveUse;
    /// <summary>
    /// True while the walk waits for a map change. It stops the scene-enter-start handler from
    /// ending the walk and lets FinishTransfer resume it.
    /// </summary>
    private bool m_isOnTransfer;

    /// <summary>
    /// Config id of a character being looked for within 25 units. Update sets it back to -1 once
    /// that character is near.
    /// </summary>
    private int m_needSearchAndClickNpc = -1;
    /// <summary>
    /// For target type 2, arrival waits until the character with this config id is within 25 units;
    /// after that it is set to 0.
    /// </summary>
    private int m_searchNpcId;
    private int m_targetType;
    /// <summary>
    /// Run only on arrival; StopMove and PauseMove do not call it.
    /// </summary>
    private System.Action m_onMoveEnd;
    private const float DEFAULT_END_DIST = 2.0f;
    /// <summary>
    /// Smallest real-time gap in seconds between arrival checks, so there are at most about ten
    /// checks per second.
    /// </summary>
    private const float DST_CHECK_TIME_STRIDE = 0.1f;
    private const int NO_SEARCH_CLICK_NPC_FLAG = -1;

    /// <summary>
    /// Cleared while a scene loads so Update makes no checks, and set again when loading ends.
    /// </summary>
    private bool m_canAutoMove = true;

    /// <summary>
    /// On first use it creates the object, keeps it across scene loads and parents it under the
    /// common object. Init is not called here, so notifications are handled only after Init has
    /// run.
    /// </summary>
    public static SearchPathRobot ins
    {
        get
        {
            if (_ins == null)
            {
                GameObject robot = new GameObject("SearchPathRobot");
                DontDestroyOnLoad(robot);
                robot.transform.parent = GameVars.getCommonObj().transform;
                _ins = robot.AddComponent<SearchPathRobot>();
            }
            return _ins;
        }
    }

    #region mediator重写

    /// <summary>
    /// Maps notification names to handlers. HandleNotification ignores any name without an entry
    /// here.
    /// </summary>
    private Dictionary<string, System.Action<object>> m_dicRegHandle = new Dictionary<string, System.Action<object>>();

    /// <summary>
    /// Fills the handler table before registering, so the table is ready before any notification
    /// arrives.
    /// </summary>
    [NoToLua]
    public void Init()
    {
        m_dicRegHandle["SCENE_ENTERMAP_START"] = Handle_SCENE_ENTERMAP_START;
        m_dicRegHandle["SCENE_ENTERMAP_END"] = Handle_SCENE_ENTERMAP_END;
        m_dicRegHandle["PLAYER_EXECUTE_HAND_CONTROL"] = Handle_PLAYER_EXECUTE_HAND_CONTROL;
        RegisterMediator();
    }

    [NoToLua]
    public override List<string> GetListNotificationInterests()
    {
        // These names must match the keys in m_dicRegHandle, or their handlers never run.
        List<string> list = new List<string>();
        list.Add("PLAYER_EXECUTE_HAND_CONTROL");
        list.Add("SCENE_ENTERMAP_START");
        list.Add("SCENE_ENTERMAP_END");

        return list;
    }

    [NoToLua]
    public override string MediatorName
    {
        get
        {
            return "SearchPathRobot";
        }
    }

    /// <summary>
    /// 监听系统消息分发
    /// </summary>
    /// <param name="notification"></param>
    [NoToLua]
    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);
        var name = notification.Name;
        var data = notification.Body;
        System.Action<object> handle;
        // Names with no handler are skipped without error.
        if (m_dicRegHandle.TryGetValue(name, out handle))
        {
            handle(data);
        }
    }

    #endregion

    #region property

    public int EndMapId
    {
        get { return m_endMapId; }
        set { m_endMapId = value; }
    }
    public Vector3 DstEndPos
    {
        get { return m_dstEndPos; }
        set { m_dstEndPos = value; }
    }
    public Vector3 thisMapEndPos
    {
        get { return m_thisMapEndPos; }
    }

    public bool isOnTransfer
    {
        get { return m_isOnTransfer; }
    }

    public bool IsAutoMoveUse
    {
        get { return m_isAutoMoveUse; }
    }
    public bool CanAutoMove { get => m_canAutoMove; set => m_canAutoMove = value; }

    /// <summary>
    /// Looked up again on every access, so it can be null, for example between scenes; callers
    /// check for that.
    /// </summary>
    private HeroCharacter HCharacter
    {
        get { return MainCityModule.GetHero(); }
    }

    private Transform TfHero
    {
        get
        {
            if (HCharacter != null)
                return HCharacter.transform;
            return null;
        }
    }

    #endregion

    private void Update()
    {
        // Runs even when no walk is active, so a pending character search is cleared as soon as
        // that character comes within 25 units.
        if(m_needSearchAndClickNpc != NO_SEARCH_CLICK_NPC_FLAG)
        {
            if(MainCityModule.instance!=null && MainCityModule.instance.thingsContainer.GetTheNearCharacterByCfgId(m_needSearchAndClickNpc,25.0f) != null)
            {
                m_needSearchAndClickNpc = NO_SEARCH_CLICK_NPC_FLAG;
            }
        }


        // No checks while no walk is active, while paused, or while a scene is loading.
        if (!m_isAutoMoveUse || m_isPause || !m_canAutoMove) return;
        // Uses real time, which does not change with the time scale.
        if (Time.realtimeSinceStartup - m_lastCheckTime < DST_CHECK_TIME_STRIDE
            || TfHero == null)
            return;
        m_lastCheckTime = Time.realtimeSinceStartup;
        // Arrival is tested only on the end map.
        if (m_curMapId == m_endMapId)
        {
            Vector3 heroPos = TfHero.position;
            Vector3 endPos = m_thisMapEndPos;
            // Height is ignored. With a target at (1,0,2) and the hero at (3,5,4), the flat offset
            // is (2,0,2) and the squared distance is 8. With radius 2 (squared 4), the hero keeps
            // walking.
            heroPos.y = 0;
            endPos.y = 0;
            // The hero is exactly where it was at the previous check and still outside the radius,
            // so the same walk is issued again with the stored target, callback, type and radius.
            if(heroPos.Equals(m_checkPos) && Vector3.SqrMagnitude(endPos - heroPos) > m_thisMapEndDistSqr)
            {
                SearchPathToMapPoint(m_endMapId, m_dstEndPos,m_onMoveEnd, m_targetType, m_dstEndDist); //寻路时射线穿过墙壁点卡住
                return;
            }
            else
            {
                m_checkPos = heroPos;    
            }
            // Strictly outside the radius keeps walking; a distance equal to the radius counts as
            // arrived.
            if (Vector3.SqrMagnitude(endPos - heroPos) > m_thisMapEndDistSqr)
            {
                return;
            }
            if (HCharacter != null)
            {
                HCharacter.StopMove(); 
                AppFacade.instance.SendNotification("CS_PLAYER_STOP_MOVE");
            }
            // For type 2 with a known character id, arrival is not reported until that character
            // is within 25 units. The hero stays stopped meanwhile, and later checks go on.
            if(m_targetType ==2 && m_searchNpcId > 0)
            {//说明是在找NPC / 增加NPC半径判断是否抵达目标
                if (MainCityModule.instance.thingsContainer.GetTheNearCharacterByCfgId(m_searchNpcId, 25.0f) == null) return;
                else m_searchNpcId = 0;
            }
            // The callback runs before the walk flag is cleared and state 6 is announced.
            if (m_onMoveEnd != null)
                m_onMoveEnd();
            m_isAutoMoveUse = false;
            SendSearchPathStateNotice(6);
        }
    }

    /// <summary>
    /// Walks on the current map. Nothing happens when there is no main city module.
    /// </summary>
    public void SearchPathToPoint(Vector3 dstPos, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f, int thread = 0)
    {
        if (MainCityModule.instance != null)
            SearchPathToMapPoint(MainCityModule.instance.mapId, dstPos, onMoveEnd, targetType,endDist,null, thread);
    }

    /// <summary>
    /// A character already within 25 units is clicked at once. Otherwise the id is left for Update,
    /// which only clears it when the character comes near and sends no click.
    /// </summary>
    public void SearchAndClickNpc(int npcId)
    {
        m_needSearchAndClickNpc = npcId;
        if (MainCityModule.instance.thingsContainer.GetTheNearCharacterByCfgId(m_needSearchAndClickNpc, 25.0f) != null)
        {
            AppFacade.instance.SendNotification("CHARACTER_CLICKED", npcId);
            m_needSearchAndClickNpc = NO_SEARCH_CLICK_NPC_FLAG;
        }
    }

    public void SearchPathToPointHandControl(Vector3 dstPos, System.Action onMoveEnd,int targetType =0, float endDist = 2.0f)
    {
        // If this mediator is registered, the notification makes it stop any current walk as a
        // hand stop (state 5) before the new walk starts.
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        SearchPathToPoint(dstPos, onMoveEnd, targetType, endDist);
    }

    //endDist: 玩家到终点的距离，当玩家距离终点小于此距离时，寻路结束
    //targetType: 0 默认寻路到地点 1 寻路到宝物 2在地图上找人 3使用传送符 4NPC使用传送卷 ps:中断条件不同targetType 2 4 会特殊处理
    public void SearchPathToMapPoint(int mapId, Vector3 dstPos, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f, System.Action<float> onDisChanged = null, int thread = 0)
    {
        //是否在贴近就停止函数修改移动距离
        if (MainCityModule.instance == null) return;
        // The radius is clamped to the range 0 to 30, so 50 becomes 30 and a negative value
        // becomes 0.
        float endDistF = Mathf.Clamp(endDist, 0.0f, 30.0f);
        // A new walk cancels any pending character search.
        m_needSearchAndClickNpc = NO_SEARCH_CLICK_NPC_FLAG;
        m_curMapId = MainCityModule.instance.mapId;
        m_endMapId = mapId;
        m_thread = thread;
        m_mapSearchList.Clear();
        m_thisMapEndDistSqr = endDistF * endDistF;
        m_dstEndDistSqr = endDistF * endDistF;
        m_dstEndDist = endDistF;
        m_thisMapEndPos = dstPos;
        m_dstEndPos = dstPos;
        m_onMoveEnd = onMoveEnd;
        m_lastCheckTime = 0;
        m_checkPos = Vector3.zero;
        m_targetType = targetType;
        // Starting while another walk is active first announces the end of the old one: 5 for
        // target types 3 and 4, otherwise 4.
        if(m_isAutoMoveUse)
        {
            if (m_targetType ==3 || m_targetType == 4)
                SendSearchPathStateNotice(5);
            else
                SendSearchPathStateNotice(4);
        }
        m_isAutoMoveUse = true;
        m_isPause = false;
        m_isOnTransfer = false;
        SendSearchPathStateNotice(1);

        if (m_curMapId == m_endMapId)
        {
            Vector3 heroPos = TfHero.position;
            // This flat copy is taken before the height correction below.
            Vector3 endPos = m_thisMapEndPos;
            BattleTools.GetFixYPosition(m_thisMapEndPos, out m_thisMapEndPos);
            heroPos.y = 0;
            endPos.y = 0;
            // Already within the radius, equality included: the hero stops, the callback runs and
            // 6 is announced without any movement.
            if (Vector3.SqrMagnitude(endPos - heroPos) <= m_thisMapEndDistSqr)
            {
                if (HCharacter != null)
                    HCharacter.StopMove();
                if (m_onMoveEnd != null)
                    m_onMoveEnd();
                m_isAutoMoveUse = false;
                SendSearchPathStateNotice(6);
                return;
            }
            else if (HCharacter != null)
            {
                HCharacter.GoToPosition_Interrupted(m_thisMapEndPos);
            }
        }
        else
        {
            // On another map, the hero stops and stands and the walk is paused with state 2. Lua
            // is then asked to enter the end map with the thread value. The walk resumes in
            // FinishTransfer after the scene-enter-end notification.
            m_isOnTransfer = true;
            HCharacter.StopAllState();
            HCharacter.PlayStand();
            PauseMove();
            LuaFacade.SendNotification("MAP_MODULE_WANNA_ENTER_WORLD_MAP", new object[] { m_endMapId,m_thread});
        }
    }

    //在当前地图直接寻路(直线）
    //endDist: 玩家到终点的距离，当玩家距离终点小于此距离时，寻路结束
    //targetType: 0 默认寻路到地点 1 寻路到宝物 2在地图上找人 3使用传送符 4NPC使用传送卷 ps:中断条件不同targetType 2 4 会特殊处理
    public void SearchPathToMapPointRun(int mapId, Vector3 dstPos, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f)
    {
        //是否在贴近就停止函数修改移动距离
        if (MainCityModule.instance == null) return;
        // Same setup as SearchPathToMapPoint, except that no thread value is stored.
        float endDistF = Mathf.Clamp(endDist, 0.0f, 30.0f);
        m_needSearchAndClickNpc = NO_SEARCH_CLICK_NPC_FLAG;
        m_curMapId = MainCityModule.instance.mapId;
        m_endMapId = mapId;
        m_thisMapEndDistSqr = endDistF * endDistF;
        m_dstEndDistSqr = endDistF * endDistF;
        m_dstEndDist = endDistF;
        m_thisMapEndPos = dstPos;
        m_dstEndPos = dstPos;
        m_onMoveEnd = onMoveEnd;
        m_lastCheckTime = 0;
        m_checkPos = Vector3.zero;
        m_targetType = targetType;
        if (m_isAutoMoveUse)
        {
            if (m_targetType == 3 || m_targetType == 4)
                SendSearchPathStateNotice(5);
            else
                SendSearchPathStateNotice(4);
        }
        m_isAutoMoveUse = true;
        m_isPause = false;
        m_isOnTransfer = false;
        SendSearchPathStateNotice(1);

        if (m_curMapId == m_endMapId)
        {
            Vector3 heroPos = TfHero.position;
            Vector3 endPos = m_thisMapEndPos;
            BattleTools.GetFixYPosition(m_thisMapEndPos, out m_thisMapEndPos);
            heroPos.y = 0;
            endPos.y = 0;
            // A strict comparison here, so a distance exactly equal to the radius still sends the
            // hero moving.
            if (Vector3.SqrMagnitude(endPos - heroPos) < m_thisMapEndDistSqr)
            {
                if (HCharacter != null)
                    HCharacter.StopMove();
                if (m_onMoveEnd != null)
                    m_onMoveEnd();
                m_isAutoMoveUse = false;
                SendSearchPathStateNotice(6);
                return;
            }
            else if (HCharacter != null)
            {
                HCharacter.GoToPosition_Interrupted(m_thisMapEndPos);
            }
        }
        else
        {
            // Asks for the chain of map hops from the current map to the end map; if there is
            // none, a log line is written and the walk is stopped.
            var result = SearchMapPathUtil.ins.SearchMapPath(m_curMapId, m_endMapId);
            if (result == null || result.Count <= 0)
            {
                Debug.LogFormat("Can't Find Path with from Map {0} to {1} ", m_curMapId, m_endMapId);
                StopMove();
                return;
            }
            m_mapSearchList = result;
            m_isOnTransfer = true;
            // The walk is paused before the hero heads for the first hop's entrance. That hop is
            // then dropped, and the rest stay in m_mapSearchList.
            PauseMove();
            ContinueMapSearch(m_mapSearchList[0]);
            m_mapSearchList.RemoveAt(0);
        }
    }

    /// <summary>
    /// Only sends the hero to the node's entrance with its height fixed; no walk state changes.
    /// </summary>
    private void ContinueMapSearch(MapSearchNode searchNode)
    {
        Vector3 heroPos = TfHero.position;
        Vector3 tempDstPos = searchNode.entrance.entrancePos;
        BattleTools.GetFixYPosition(tempDstPos, out tempDstPos);
        if (HCharacter != null)
            HCharacter.GoToPosition_Interrupted(tempDstPos);
    }
    

    #region nestedNPC

    /// <summary>
    /// Announces manual control first, which stops any current walk, and then walks to a point on
    /// the given map.
    /// </summary>
    public void SearchPathToMapPointHandControl(int mapId, Vector3 dstPos, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f)
    {
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        SearchPathToMapPoint(mapId,dstPos, onMoveEnd, targetType, endDist);
    }
    /// <summary>
    /// Walks to the first three born-point values of the character's config entry on its scene; an
    /// unknown id does nothing. The id is kept so that a type 2 arrival waits for that character.
    /// </summary>
    public void SearchPathToMapNpc(int mapNpcCfgId, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f)
    {
        ConfigData.MapData data = ConfigManager.GetConfigData_ItemById<ConfigData.MapData>(mapNpcCfgId);
        if (data == null) return;
        m_searchNpcId = mapNpcCfgId;
        SearchPathToMapPoint(data.sceneId, new Vector3(data.bornPoints[0], data.bornPoints[1], data.bornPoints[2]), onMoveEnd, targetType, endDist);
    }

    //附加任务系统
    public void SearchPathToMapNpc_Task(int heroId, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f)
    {
        ConfigData.MapData data = null;
        // Stops at the first config entry whose hero id matches.
        foreach (var item in ConfigManager.GetConfigData_Dic<ConfigData.MapData>())
        {
            data = item.Value as ConfigData.MapData;
            if (data.heroId == heroId) break;
        }
        if (data == null || data.heroId != heroId) return;
        m_searchNpcId = data.heroId;
        SearchPathToMapPoint(data.sceneId, new Vector3(data.bornPoints[0], data.bornPoints[1], data.bornPoints[2]), onMoveEnd, targetType, endDist);
    }

    public void SearchPathToMapTreasurePoint(int sceneId, Vector3 dstPos, System.Action onMoveEnd, int targetType = 1, float endDist = 2.0f)
    {
        // With -1 the id is not above 0, so a type 2 arrival does not wait for any character.
        m_searchNpcId = NO_SEARCH_CLICK_NPC_FLAG;
        SearchPathToMapPoint(sceneId, dstPos, onMoveEnd, targetType, endDist);
    }
    public void SearchPathToMapNpcHandControl(int mapNpcCfgId, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f)
    {
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        SearchPathToMapNpc(mapNpcCfgId, onMoveEnd, targetType, endDist);
    }
    public void SearchPathToLineNpc(int mapNpcCfgId,int lineId, System.Action onMoveEnd, int targetType = 0, float endDist = 2.0f)
    {
        ConfigData.MapData data = ConfigManager.GetConfigData_ItemById<ConfigData.MapData>(mapNpcCfgId);
        if (data == null) return;
        m_searchNpcId = mapNpcCfgId;
        SearchPathToMapPoint(data.sceneId, new Vector3(data.bornPoints[0], data.bornPoints[1], data.bornPoints[2]), onMoveEnd, targetType, endDist);
    }

    public void SearchPathToFindNpc(int mapNpcCfgId ,System.Action onMoveEnd, int targetType = 0)
    {
        // A character already within 8 units counts as reached at once: 4 (if a walk was active),
        // then 1, the callback, then 6. Otherwise the hero walks there with the default radius of
        // 2.
        if(MainCityModule.instance.thingsContainer.GetTheNearCharacterByCfgId(mapNpcCfgId, 8.0f) != null)
        {
            StopMove();
            SendSearchPathStateNotice(1);
            if (onMoveEnd != null)
                onMoveEnd();
            SendSearchPathStateNotice(6);
            return;
        }
        ConfigData.MapData data = ConfigManager.GetConfigData_ItemById<ConfigData.MapData>(mapNpcCfgId);
        if (data == null) return;
        m_searchNpcId = mapNpcCfgId;
        SearchPathToMapPoint(data.sceneId, new Vector3(data.bornPoints[0], data.bornPoints[1], data.bornPoints[2]), onMoveEnd, targetType);
    }

    #endregion

    /// <summary>
    /// Only an active walk is stopped and announced: 5 plus a stop-move notification for a hand
    /// stop, otherwise 4. The transfer flag is cleared in both cases, so a later scene-enter-end
    /// does not resume the walk.
    /// </summary>
    public void StopMove(bool isHandStop = false)
    {
        if (m_isAutoMoveUse)
        {
            m_isAutoMoveUse = false;
            if (HCharacter != null)
                HCharacter.StopMove();
            if (isHandStop)
            {
                SendSearchPathStateNotice(5);
                AppFacade.instance.SendNotification("CS_PLAYER_STOP_MOVE");
            }
            else
                SendSearchPathStateNotice(4);
        }
        m_isOnTransfer = false;
    }

    /// <summary>
    /// All target fields are kept so ContinueMove can resume, and Update skips checks meanwhile.
    /// Only a stop-move notification is sent; the hero object is not called.
    /// </summary>
    public void PauseMove()
    {
        if (m_isAutoMoveUse && !m_isPause)
        {
            m_isPause = true;
            AppFacade.instance.SendNotification("CS_PLAYER_STOP_MOVE");
            SendSearchPathStateNotice(2);
        }
    }

    /// <summary>
    /// Only clears the pause and announces 3; no new move order is sent here.
    /// </summary>
    public void ContinueMove()
    {
        if (m_isAutoMoveUse && m_isPause)
        {
            m_isPause = false;
            SendSearchPathStateNotice(3);
        }
    }

    /// <summary>
    /// Reads the map just entered. It acts only when a transfer is pending and this is the end map
    /// or map hops remain; on the end map it resumes and starts the walk again with the stored
    /// target, callback, type and radius, otherwise the hero heads for the next hop.
    /// </summary>
    public void FinishTransfer()
    {
        m_curMapId = MainCityModule.instance.mapId;
        if (!m_isOnTransfer || (m_curMapId != m_endMapId && m_mapSearchList.Count <= 0)) return;
        ContinueMove();
        if (m_curMapId == m_endMapId)
        {
            m_isOnTransfer = false;
            SearchPathToMapPoint(m_endMapId, m_dstEndPos, m_onMoveEnd, m_targetType, m_dstEndDist);
        }
        else if (m_mapSearchList.Count > 0)
        {
            var searchNode = m_mapSearchList[0];
            m_mapSearchList.RemoveAt(0);
            ContinueMapSearch(searchNode);
        }
    }

    #region 发送信息到C#layer

    /// <summary>
    /// Sends the same code to C# and Lua listeners: 1 start, 2 pause, 3 resume, 4 or 5 ended
    /// without arriving, 6 arrived.
    /// </summary>
    private void SendSearchPathStateNotice(int stateType)
    {
        AppFacade.instance.SendNotification("AUTO_MOVE_STATE_CHANGE", stateType);
        LuaFacade.SendNotification("AUTO_MOVE_STATE_CHANGE", stateType);
    }

    #endregion

    #region 监听系统事件

    /// <summary>
    /// Taking manual control counts as a hand stop.
    /// </summary>
    private void Handle_PLAYER_EXECUTE_HAND_CONTROL(object data)
    {
        StopMove(true);
    }
    /// <summary>
    /// Blocks checks while loading, and stops any walk that is not waiting on this map change as a
    /// hand stop.
    /// </summary>
    private void Handle_SCENE_ENTERMAP_START(object data)
    {
        CanAutoMove = false;
        if (m_isOnTransfer == false) StopMove(true);
    }

    /// <summary>
    /// Checks are turned back on before FinishTransfer so the resumed walk is tracked.
    /// </summary>
    private void Handle_SCENE_ENTERMAP_END(object data)
    {
        CanAutoMove = true;
        FinishTransfer();
    }
    #endregion
}
