/*
 * Routes scene-level traffic to a fixed set of sub-logics. The constructor calls Init on each
 * sub-logic with this scene, then subscribes to scene events. HandleNotification lets the base
 * class act first, then forwards selected PureMVC notifications to the sub-logic that owns them.
 * Update, EnterScene and Clear each call the base method before the sub-logics. OnDestroy also
 * runs Clear, so the sub-logics are torn down whether the scene is only cleared or destroyed.
 */
using PureMVC;
using LuaInterface;

// 地图管理系统
public class GameSceneLogic : BaseSceneLogic {
    //--角色交互逻辑系统
    private SceneHeroInterationLogic m_heroInterationLogic = new SceneHeroInterationLogic();
    //--角色对话交互系统
    private ScenePlayerDialogLogic m_playerDialogLogic = new ScenePlayerDialogLogic();
    //-- monsters' dialog bubbles
    private SceneMonsterDialogLogic m_monsterDialogLogic = new SceneMonsterDialogLogic();
    //-- 角色特效系统
    private ScenePlayerEffLogic m_playerEffLogic = new ScenePlayerEffLogic();

    //-- 客户端收集物件
    private SceneClientThingLogic m_clientThingsLogic = new SceneClientThingLogic();

    //-- 剧情场景阻挡物件
    private StoryPlotObjectsLogic m_storyPlotObjectsLogic = new StoryPlotObjectsLogic();
    //-- 副本阻挡物件
    private SceneCopyObjectsLogic m_copyObjectsLogic = new SceneCopyObjectsLogic();

    private SceneAoeAlertLogic m_aoeAlertLogic = new SceneAoeAlertLogic();

    // ============事件相关
    private uint timekey;

    // 进入地图结束打开特效
    public int leaveMapEffectId = 16;
    // 进入地图开始关闭特效
    public int enterMapEffectId = 17;

    public GameSceneLogic()
    {
        
        // Every sub-logic receives this scene through Init before AddEvent subscribes any
        // listener.
        m_heroInterationLogic.Init(this);
        m_playerDialogLogic.Init(this);
        m_monsterDialogLogic.Init(this);
        m_playerEffLogic.Init(this);
        m_clientThingsLogic.Init(this);
        m_storyPlotObjectsLogic.Init(this);
        m_copyObjectsLogic.Init(this);
        m_aoeAlertLogic.Init(this);
        AddEvent();


    }

    // 所有的消息交由子逻辑自己处理
    public override void HandleNotification(INotification notification) 
    {
        // The base class sees every notification first; names not listed in the switch get no
        // extra routing here.
        base.HandleNotification(notification);

        var notifyName = notification.Name;
        var body = notification.Body;

        switch (notifyName)
        {
            case "PLAYER_TALKING":
                m_playerDialogLogic.Handle_PLAYER_TALKING(body);
                break;
            case "CHANGE_SELECT_TARGET_BY_ID":
                m_heroInterationLogic.Handle_CHANGE_SELECT_TARGET_BY_ID(body);
                break;
            case "PLAYER_PRESS_SKILL":
                // The `as` cast yields null when the body is not a SkillDragInfo, so the handler
                // receives null instead of the cast throwing.
                m_playerEffLogic.Handle_PLAYER_PRESS_SKILL(body as SkillDragInfo);
                break;
            case "PLAYER_DRAG_SKILL":
                m_playerEffLogic.Handle_PLAYER_DRAG_SKILL(body as SkillDragInfo);
                break;
            case "SC_RAID_QUERY_TARGET_POS":
                m_copyObjectsLogic.ReqRaidQueryTargetPos();
                break;
    
            case "SKILL_AOE_ALERT_ADD_TO_SCENE":
                m_aoeAlertLogic.OnAddAlertToScene(body as map.ReleaseAoeAlert);
                break;
            case "OTHER_PLAYER_NAV_AREA_CHANGE":
                {
                    // The body may be any boxed number; Convert gives 0 for a null body and throws
                    // when the value is negative or does not fit in uint.
                    var heroID = System.Convert.ToUInt32(body);
                    m_heroInterationLogic.UpdateSelectCharacterEffect(heroID);
                    break;
                }
            case "PLAYER_MAIN_NAV_AREA_CHANGE":
                // This case and the team-id cases below pass 0u instead of one hero's id, unlike
                // the other-player case above.
                m_heroInterationLogic.UpdateSelectCharacterEffect(0u);
                break;
            case "SELF_PLAYER_TEAM_ID_CHANGE":
                m_heroInterationLogic.UpdateSelectCharacterEffect(0u);
                break;
            case "SCENE_PLAYER_TEAM_ID_CHANGE":
                {
                    m_heroInterationLogic.UpdateSelectCharacterEffect(0u);
                    break;
                }
        }
    }

    public override void Update() {
        base.Update();
        // Sub-logics tick after the base in this fixed order; hero interaction and client things
        // have no per-frame step here.
        m_playerDialogLogic.Update();
        m_monsterDialogLogic.Update();
        m_playerEffLogic.Update();
        m_storyPlotObjectsLogic.Update();
        m_copyObjectsLogic.Update();
        m_aoeAlertLogic.Update();
    }

    // =============== 相关事件 ===============
    private void AddEvent() {
        // sceneEventDispatcher is a static member of BaseSceneLogic, so the qualified and
        // unqualified calls register on the same dispatcher.
        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SCENE_ENTERMAP_START",HandleSceneEnterStart);
        sceneEventDispatcher.AddEventListener(Event_ShowSkillUI, Handle_Event_ShowSkillUI);
        sceneEventDispatcher.AddEventListener(Event_HideSkillUI, Handle_Event_HideSkillUI);
    }

    private void Handle_Event_ShowSkillUI(UEventData eventData)
    {
    }

    private void Handle_Event_HideSkillUI(UEventData eventData)
    {
    }

    private void HandleSceneEnterStart(UEventData eventData)
    {
    }

    private void HandleSceneEnterEnd(UEventData eventData)
    {
    }

    //===============角色相关===============
    public void HandleCharacterReLife(uint id) {
    }

    public override void EnterScene()
    {
        // Base entry runs before the sub-logics; only these five have an enter step.
        base.EnterScene();

        m_playerDialogLogic.EnterScene();
        m_monsterDialogLogic.EnterScene();
        m_clientThingsLogic.EnterScene();
        m_storyPlotObjectsLogic.EnterScene();
        m_copyObjectsLogic.EnterScene();

        if (mainCity != null && mainCity.thingsContainer != null)
        {
            var things = mainCity.thingsContainer;
        }

        // Entrance items are created last, after every sub-logic has entered.
        CreateEntranceItems();
    }

    void CreateEntranceItems()
    {
    }

    public void RefreshAllHeroHPBarColor() {
    }


    // 收尾
    public override void Clear()
    {
        // Clear reaches every sub-logic, including hero interaction, AoE alert and effects, which
        // EnterScene does not call.
        base.Clear();

        m_heroInterationLogic.Clear();
        m_playerDialogLogic.Clear();
        m_monsterDialogLogic.Clear();
        m_clientThingsLogic.Clear();
        m_storyPlotObjectsLogic.Clear();
        m_copyObjectsLogic.Clear();
        m_aoeAlertLogic.Clear();
        m_playerEffLogic.Clear();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        // Base teardown runs before Clear, so the sub-logics are cleared after base.OnDestroy has
        // finished.
        Clear();
    }
}
