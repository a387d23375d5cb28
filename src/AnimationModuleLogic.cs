/*
 * Runs scripted cutscenes and holds the objects they show. AnimationModuleLogic is a lazily
 * created singleton that reads every story from configuration once, wraps each in a
 * SingleAnimationLogic and keeps at most one of them as the running story; starting a story stops
 * the previous one, and entering or leaving the mode switches the cutscene camera and UI and
 * dispatches start and stop events on a shared static dispatcher. SingleAnimationLogic walks a
 * story's node list by index, starting each node's action now or after its delay, moving on after
 * the node's execute time, and following jump ids with per-node loop counts.
 * AnimationThingsContainer keeps characters, portals and bullets in id-keyed dictionaries under
 * one scene transform. AnimationCharaterInfo turns a Lua table into one reused appearance record,
 * which UpdatePlayerDisplay applies to a character.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using com.zalrivia.proto;

public class AnimationModuleLogic
{
    /// <summary>
    /// Static, so SingleAnimationLogic.JumpNode can raise the same stop event that this class
    /// raises when the mode is entered or left.
    /// </summary>
    public static UEventDispatcher aniEventDispatcher = new UEventDispatcher();

    /// <summary>
    /// The story currently playing, or null; only one story is running through this class at a
    /// time.
    /// </summary>
    private SingleAnimationLogic runningAniLogic;

    #region singleton
    private static AnimationModuleLogic _ins;
    /// <summary>
    /// Created on first access, and the constructor reads the story configuration at that moment.
    /// </summary>
    public static AnimationModuleLogic ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new AnimationModuleLogic();
            }
            return _ins;
        }
    }
    #endregion

    StoryProto m_proto = new StoryProto();
    /// <summary>
    /// One entry per configured story, in configuration order; lookups by id take the first entry
    /// that matches.
    /// </summary>
    List<SingleAnimationLogic> animationList = new List<SingleAnimationLogic>(); 

    [NoToLua]
    public AnimationModuleLogic()
    {
        InitConfig();
    }

    /// <summary>
    /// Turns on the cutscene camera and UI and clears leftover scene objects before the start event
    /// is dispatched.
    /// </summary>
    private void OnEnterAnimationModle(int aniId)
    {
        // 开启动画播放模块
        AnimationModule.ins.camera.enabled = true;
        AnimationModule.ins.ClearAll();

        // 剧情开始事件
        aniEventDispatcher.DispatcherEvent("ANIMATION_PLOT_START_WITH_ID", aniId);
        AnimationModule.ins.uiAnimation.gameObject.SetActive(true);
    }

    /// <summary>
    /// Delayed node starts are cancelled first, so a node queued with a delay cannot start after
    /// the mode has been turned off.
    /// </summary>
    private void OnQuitAnimationModle(int aniId)
    {
        if (runningAniLogic != null)
        {
            //强制关闭剧情时删除倒计时
            runningAniLogic.ClearDelayTimerIds();
        }
        
        // 关闭动画播放模块
        AnimationModule.ins.camera.enabled = false;
        AnimationModule.ins.ClearAll();

        // 剧情结束事件
        aniEventDispatcher.DispatcherEvent("ANIMATION_PLOT_STOP_WITH_ID", aniId);
        AnimationModule.ins.uiAnimation.gameObject.SetActive(false);
    }

    /// <summary>
    /// Looks up the story, stops whatever is running and then either enters the mode and starts the
    /// new story or leaves the mode. Example: with story 7 running, calling StartOnAnimation(9)
    /// stops 7, enters the mode for 9 and runs 9 from its first node. If 9 is not configured, the
    /// mode is left and the stop event is raised with id 7, or with 0 if nothing was running.
    /// </summary>
    public void StartOnAnimation(int aniId, int startId = 0)
    {
        GameVars.IsOpenMainCamera(true);   
        SingleAnimationLogic willRunningAniLogic = null; 
        for (int i = 0, length = animationList.Count; i < length; i++)
        {
            if (animationList[i].animationId == aniId)
            {
                willRunningAniLogic = animationList[i];
                break;
            }
        }
        // When the story starts at a later node, a stop event for this id is raised before the
        // start event.
        if (startId > 0)
        {
            aniEventDispatcher.DispatcherEvent("ANIMATION_PLOT_STOP_WITH_ID", aniId);
        }
        
        int oldAnimationId = 0;    // 上个动画在此赋值
        // The old story is stopped even when it is the same one being requested. OnStop clears its
        // running flag, so onStart below can start it again.
        if (runningAniLogic != null)
        {
            oldAnimationId = runningAniLogic.animationId;
            runningAniLogic.OnStop(); // 将上个剧情强制停止
            runningAniLogic = null;
        }

        if (willRunningAniLogic != null )
        {
            runningAniLogic = willRunningAniLogic;
        }

        if (runningAniLogic != null)
        {
            OnEnterAnimationModle(runningAniLogic.animationId);
            runningAniLogic.onStart(startId);
        }
        else
        {
            OnQuitAnimationModle(oldAnimationId);
            Debug.LogWarning("[Animation Module] Play Animation Error : No Such Animation with id : " + aniId);
        }
    }
    public void JumpNodeByNodeId(int id)
    {
        if (runningAniLogic == null)
        {
            return;
        }
       
        runningAniLogic.JumpNode(id);
    }
    
    public void ClearDelayTimerIds()
    {
        if (runningAniLogic == null)
        {
            return;
        }
        runningAniLogic.ClearDelayTimerIds();
    }

    /// <summary>
    /// Checks every configured entry without breaking on the first match. The mode is left only
    /// when the stopped id is the running story.
    /// </summary>
    public void StopAnimation(int aniId)
    {
        for (int i = 0, length = animationList.Count; i < length; i++)
        {
            if (animationList[i].animationId == aniId)
            {
                animationList[i].OnStop();
                if (runningAniLogic != null && aniId == runningAniLogic.animationId)
                {
                    OnQuitAnimationModle(aniId);
                    runningAniLogic = null;
                }
            }
        }
    }

    public void QuitAnimation()
    {
        if (runningAniLogic!=null)
        {
            int animationId = runningAniLogic.animationId;
            runningAniLogic.OnStop();
            OnQuitAnimationModle(animationId);
            runningAniLogic = null;
        }
    }
    
    /// <summary>
    /// Rebuilds the list from the "AnimationPlot" table. runningAniLogic is not changed here, so a
    /// story that is already playing keeps its old object.
    /// </summary>
    public void InitConfig()
    {
        m_proto = ConfigManager.ReadDBData<com.zalrivia.proto.StoryProto>("AnimationPlot");
        animationList.Clear();
        for (int i = 0, length = m_proto.storys.Count; i < length; i++)
        {
            animationList.Add(new SingleAnimationLogic(m_proto.storys[i]));
        }
    }
}

/// <summary>
/// Holds every object a cutscene shows. Init must be called before anything that calls AddScene or
/// CreateBullet, because both parent objects under thingContainer.
/// </summary>
public class AnimationThingsContainer
{
    public GameObject rolePrefab;
    public HeroCharacter heroRole;

    /// <summary>
    /// Keyed by the character's info id, which is also the id that GetCharacter, DelCharacter and
    /// the Net_ methods look up.
    /// </summary>
    public Dictionary<long, BaseCharacter> dicCharacters = new Dictionary<long, BaseCharacter>();       // 场景元素的字典
    public Dictionary<long, BaseCharacter> dicLocalCharacter = new Dictionary<long, BaseCharacter>();   // 本地物体的字典，如传送点或摆设等
    public Dictionary<long, BulletThing> dicBullets = new Dictionary<long, BulletThing>();              // 全局子弹字典
    public Dictionary<long, BulletThing> dicLocalBullets = new Dictionary<long, BulletThing>();         // 本地子弹字典

    public Transform thingContainer;                            // 场景元素的容器

    public long maxLocalId = 10;    // 设置初始值为 10，服务器上最大的 id 都不会超过这个，所以不会有重复

    /// <summary>
    /// Creates the "Things" root under the scene root and loads the prefab that every role is
    /// instantiated from.
    /// </summary>
    public void Init(GameObject sceneRoot)
    {
        GameObject go = new GameObject("Things");
        thingContainer = go.transform;
        thingContainer.transform.parent = sceneRoot.transform;
        CreateHeroPrefab();

        Transform collidersContainer = AvatarControl.tmpRoot;
    }

    void CreateHeroPrefab()
    {
        this.rolePrefab = Resources.Load<GameObject>("HeroPrefab");
    }
    
    #region character
    //是否允许创建操作
    Dictionary<long, int> heroFreeIds = new Dictionary<long, int>();

    public BaseCharacter GetCharacter(long id)
    {
        BaseCharacter role = null;
        dicCharacters.TryGetValue(id, out role);
        return role;
    }

    public FightCharacter GetFightRole(long id)
    {
        BaseCharacter role;
        if (dicCharacters.TryGetValue(id, out role))
        {
            return role as FightCharacter;
        }
        return null;
    }

    /// <summary>
    /// Makes a bare clone of the prefab under the given key. The x and z arguments are not applied,
    /// and the clone is not passed to AddScene.
    /// </summary>
    public void CreateOtherRole(long id, float x, float z)
    {
        DummyCharacter role = GameObject.Instantiate(rolePrefab).AddComponent<DummyCharacter>();
        role.enableAutoGravity = false;
        dicCharacters[id] = role;
    }

    /// <summary>
    /// NPC-type info gets an NpcCharacter; every other type gets a DummyCharacter. For a
    /// DummyCharacter the default model and animation come from the info unless a hero body id is
    /// set and found in the avatar cell config, which then supplies both. The standing pose, facing
    /// angle and dead state are applied after the model is created.
    /// </summary>
    public void CreateNetRole(CCharacterInfo info)
    {
        GameObject obj = UnityEngine.Object.Instantiate(this.rolePrefab);
        BaseCharacter role = null;
        if (info.type == (int)character_type.CHARACTER_ENPC)
        {
            NpcCharacter c = obj.AddComponent<NpcCharacter>();
            c.info = info;
            c.Init();
            role = c;
        }
        else
        {
            DummyCharacter c = obj.AddComponent<DummyCharacter>();
            c.info = info;
            c.Init();

            c.enableAutoGravity = false;
            CCharacterInfo_Fight_Hero heroinfo = info as CCharacterInfo_Fight_Hero;
            string model = info.modelID;
            string ani = info.anID;
            if (heroinfo != null && heroinfo.m_body != -1)
            {
                var cfg = Config_AvatarCellInfo.GetAvatarCellInfo(heroinfo.m_body);
                if (cfg != null)
                {
                    model = cfg.modelId;
                    ani = cfg.aniId;
                }
            }
            c.CreateModel(model, ani);
            role = c;

            c.PlayStand(true);
            c.LookAtEuler(new Vector3(0, info.angle));
            UpdateState(c);
        }

        dicCharacters[info.id] = role;
        // The root is moved to the cutscene layer here; AddScene then moves the "container"
        // subtree as well.
        role.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Animation);
        role.gameObject.transform.localPosition = info.pos;
        ThingsContainer.UpdateDefaultModelScale(role);
        AddScene(role.gameObject);
    }

    /// <summary>
    /// Depth-first, so every descendant ends up on the given layer and not only the direct
    /// children.
    /// </summary>
    public static void SetGameObejctLayers(GameObject obj, int layer)
    {
        obj.layer = layer;
        for (int i = 0, imax = obj.transform.childCount; i < imax; i++)
        {
            SetGameObejctLayers(obj.transform.GetChild(i).gameObject, layer);
        }
    }

    /// <summary>
    /// Returns the template match nearest to the hero, or null if none lies within dist. Squared
    /// distances are compared to avoid square roots. Example: with the default dist 25 the limit is
    /// 625, so a match 20 units away (400) is returned and one 30 units away (900) is not. When
    /// nothing matches, nearDistSqr stays at 1e10, which is above the limit, so null is returned.
    /// </summary>
    public BaseCharacter GetTheNearCharacterByCfgId(int cfgId, float dist = 25)
    {
        if (heroRole == null)
        {
            return null;
        }

        BaseCharacter near = null;
        float nearDistSqr = 10000000000;

        var enumerator = dicCharacters.GetEnumerator();
        while (enumerator.MoveNext())
        {
            BaseCharacter role = enumerator.Current.Value;
            if (role.info.tmpId != cfgId)
            {
                continue;
            }

            float distSqr = (heroRole.transform.position - role.transform.position).sqrMagnitude;
            if (distSqr < nearDistSqr)
            {
                near = role;
                nearDistSqr = distSqr;
            }
        }

        if (nearDistSqr > dist*dist)
        {
            return null;
        }

        return near;
    }

    public FightCharacter SearchNearestEnemy()
    {
        if (heroRole == null)
        {
            return null;
        }
        // Squared before the call because the search takes a squared radius: 15 becomes 225.
        float dist = 15;
        return SearchPosNearestEnemy(heroRole.transform.position, dist * dist);        
    }

    public FightCharacter SearchPosNearestEnemy(Vector3 pos, float maxDistSqr)
    {
        return null;
    }

    public bool CheckHaveEnemyInRange(Vector3 pos, float maxDistSqr)
    {
        return false;
    }

    /// <summary>
    /// A dead or able-dead state puts the character in the dead pose, clears avatar cell slot 1 and
    /// stops all of its states. Every character passed in, alive or dead, gets the low LOD material
    /// with mipmaps turned off.
    /// </summary>
    public void UpdateState(FightCharacter c)
    {
        int state = c.GetInfo<CCharacterInfo_Fight>().state;
        if (state != (int)skill_role_state.SKILL_ROLE_STATE_NORMAL)
        {
            if (state == (int)skill_role_state.SKILL_ROLE_STATE_DEAD || state == (int)skill_role_state.SKILL_ROLE_STATE_ABLE_DEAD)
            {
                c.isDead = true;
                c.StopAllState(true);
                c.SetAvatarCell(AvatarCellType.mounts, -1);
                c.Play("DeadPose", null);
            }
        }
        c.avatarControl.avatarMaterial.lodLevel = LODMaterial_Level.low;
        c.avatarControl.avatarMaterial.SetMipMaps(false);
    }

    /// <summary>
    /// Builds the player's own hero. The idle random action control is attached before Init, and
    /// the body override follows the same rule as in CreateNetRole.
    /// </summary>
    public void CreateMainRole(CCharacterInfo info)
    {
        CCharacterInfo_Fight_Hero heroinfo = info as CCharacterInfo_Fight_Hero;
        var c = GameObject.Instantiate(rolePrefab).AddComponent<HeroCharacter>();
        c.info = info;
        c.isMain = true;

        if (IdleRandomActControl.HaveIdleRandomAct(info.heroTmpId))
        {
            c.GetCustomControl<IdleRandomActControl>(true);
        }

        c.Init();

        string model = info.modelID;
        string ani = info.anID;
        if (heroinfo != null && heroinfo.m_body != -1)
        {
            var cfg = Config_AvatarCellInfo.GetAvatarCellInfo(heroinfo.m_body);
            if (cfg != null)
            {
                model = cfg.modelId;
                ani = cfg.aniId;
            }
        }
        c.CreateModel(model, ani);
        c.PlayStand(true);
        dicCharacters[info.id] = c;
        c.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Animation);
        UpdateState(c);
        c.UpdateAllEquip(false);

        AddScene(c.gameObject);
    }

    /// <summary>
    /// Does nothing while a hero already exists, so the scene event fires only once for each hero
    /// created.
    /// </summary>
    public void CreateMyCharacter()
    {
        if (heroRole != null)
        {
            return;
        }
        CreateMainRole(MainCityModuleProxy.heroInfo);
        heroRole = GetCharacter(MainCityModuleProxy.heroInfo.id) as HeroCharacter;

        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_AddCharacter", MainCityModuleProxy.heroInfo);
    }

    /// <summary>
    /// Creates a portal with no prefab. It goes into the local dictionary, so ClearAllCharacter
    /// does not remove it.
    /// </summary>
    public void CreatePortal()
    {
        uint id = (uint)0;
        string effectIndex = "";
        Vector3 pos;
        pos = default(Vector3);

        GameObject obj = new GameObject("Portal");
        PortalCharacter c = obj.AddComponent<PortalCharacter>();

        c.info = new CCharacterInfo { id = id };
        c.SetPosition(pos.x, pos.z);
        c.ShowEffect(effectIndex);
        dicLocalCharacter[id] = c;
        AddScene(c.gameObject);
    }

    /// <summary>
    /// The keys are copied first because DelBullet removes entries from dicBullets, and a
    /// Dictionary cannot be changed while it is being enumerated. Local bullets are not cleared
    /// here.
    /// </summary>
    public void ClearAllBullet()
    {
        List<long> removeBullets = new List<long>();
        foreach (var loop in dicBullets)
        {
            removeBullets.Add(loop.Key);
        }
        foreach (var loop in removeBullets)
        {
            DelBullet(loop);
        }
    }

    /// <summary>
    /// Reused by ClearAllCharacter so that no new list is allocated on each call.
    /// </summary>
    List<long> clearAllCharacterIds = new List<long>();
    /// <summary>
    /// Collects ids before deleting, since DelCharacter removes from dicCharacters. The ids are
    /// read from each character's info, matching the keys that the create methods store.
    /// </summary>
    public void ClearAllCharacter()
    {
        clearAllCharacterIds.Clear();
        foreach (var loop in dicCharacters)
        {
            clearAllCharacterIds.Add(loop.Value.info.id);
        }
        for (int i = 0; i < clearAllCharacterIds.Count; ++i)
        {
            DelCharacter(clearAllCharacterIds[i]);
        }
        clearAllCharacterIds.Clear();
    }

    /// <summary>
    /// An id that is already present is left alone unless its character is a dead FightCharacter.
    /// In that case it is deleted and created again; the recursive call finds no entry and goes
    /// straight to CreateNetRole.
    /// </summary>
    public void CreateCharacter(CCharacterInfo info)
    {
        BaseCharacter oldC = null;
        if (dicCharacters.TryGetValue(info.id, out oldC))
        {
            FightCharacter oldFightC = oldC as FightCharacter;
            if (oldFightC!=null && oldFightC.isDead)
            {
                DelCharacter(info.id);
                CreateCharacter(info);
            }

            return;
        }
        
        CreateNetRole(info);
    }


    /// <summary>
    /// The entry is removed before the scene callback and Destroy, so the id is gone even if those
    /// steps act on the dictionary again.
    /// </summary>
    public void DelCharacter(long id)
    {
        BaseCharacter c;
        if (!dicCharacters.TryGetValue(id, out c))
        {
            return;
        }

        dicCharacters.Remove(id);
        c.OnRemoveFromScene();
        UnityEngine.Object.Destroy(c.gameObject);
    }
    #endregion

    #region bullet
    /// <summary>
    /// Parents the object under thingContainer. If it has a child named "container", that whole
    /// subtree is moved to the cutscene layer.
    /// </summary>
    public void AddScene(GameObject obj)
    {
        obj.transform.parent = thingContainer;
        Transform containerTrans = obj.transform.Find("container");
        GameObject container = containerTrans != null ? containerTrans.gameObject : null;
        if (container != null)
        {
            int layer = LayerMask.NameToLayer(BattleTools.layer_Animation);
            SetGameObejctLayers(container, layer);
        }
    }

    // 移除子弹
    public void DelBullet(long id)
    {
        // The global dictionary is searched first, then the local one. Both are cleared of the id,
        // so a bullet found in either place is dropped from both.
        BulletThing bullet = null;
        if (dicBullets.TryGetValue(id, out bullet) || dicLocalBullets.TryGetValue(id, out bullet))
        {
            bullet.OnRemoveFromScene();
            UnityEngine.Object.DestroyObject(bullet.gameObject);
            dicBullets.Remove(id);
            dicLocalBullets.Remove(id);
        }
    }
    
    /// <summary>
    /// Takes a hero id and a bullet id and returns null here for every input.
    /// </summary>
    public BulletThing GetBullet(uint heroId, int bulletId)
    {
        return null;
    }

    // 添加子弹(通过网络会出现ID相同的子弹)
    public BulletThing CreateBullet(BulletThingInfo info)
    {
        // The info's isLocal flag picks the dictionary. Storing under an id that is already there
        // replaces that entry.
        BulletThing bullet = BulletThing.Create();
        bullet.info = info;

        if (info.isLocal)
        {
            dicLocalBullets[bullet.info.id] = bullet;
        }
        else
        {
            dicBullets[bullet.info.id] = bullet;
        }

        bullet.transform.parent = thingContainer;
        bullet.Ready();
        return bullet;
    }

    #endregion

    #region net
    /// <summary>
    /// Only DummyCharacter instances move; any other character type under this id is skipped like a
    /// missing one.
    /// </summary>
    public void Net_Move(long id, Vector3 startPos, Vector3 endPos)
    {
        DummyCharacter c = GetCharacter(id) as DummyCharacter;
        if (c == null || c.isDead)
        {
            // 允许不存在角色调用移动,或当前是死亡状态
            return;
        }
        c.NetGotoPosition(startPos, endPos);
    }

    public void Net_AddCharacter()
    {
    }
    #endregion

    /// <summary>
    /// Applies a Lua appearance record to the character with that player id. The character must be
    /// a DummyCharacter with hero fight info, otherwise nothing happens. Each slot is passed
    /// through the config check for its job and sex before it is stored; the body id then picks the
    /// model as it does on creation, and the model is rebuilt before equipment is reapplied.
    /// </summary>
    public void UpdatePlayerDisplay(AnimationCharaterInfo charaterInfo)
    {
        DummyCharacter c = GetFightRole(charaterInfo.playerId) as DummyCharacter;
        if (c == null)
        {
            return;
        }

        CCharacterInfo_Fight_Hero heroinfo = c.info as CCharacterInfo_Fight_Hero;
        if (heroinfo == null)
        {
            return;
        }
        heroinfo.job = charaterInfo.job;
        heroinfo.sex = charaterInfo.sex;
        heroinfo.m_body = Config_AvatarCellInfo.CheckAndGetAniJobValidClothDispId(heroinfo.job, heroinfo.sex, charaterInfo.body);
        heroinfo.m_weapon = Config_AvatarCellInfo.CheckAndGetAniJobValidWeaponDispId(heroinfo.job, heroinfo.sex, charaterInfo.weapon);
        heroinfo.m_hat = Config_AvatarCellInfo.CheckAndGetJobValidHatDispId(heroinfo.job, charaterInfo.hat);
        heroinfo.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(heroinfo.job, heroinfo.sex, charaterInfo.hair);
        heroinfo.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(heroinfo.job, heroinfo.sex, charaterInfo.wing);
        
        string model = heroinfo.modelID;
        string ani = heroinfo.anID;
        if (heroinfo != null && heroinfo.m_body != -1)
        {
            var cfg = Config_AvatarCellInfo.GetAvatarCellInfo(heroinfo.m_body);
            if (cfg != null)
            {
                model = cfg.modelId;
                ani = cfg.aniId;
            }
        }
        c.avatarControl.CreateMain(UrlManager.GetBodyPath(model), ani, 0);
        c.UpdateAllEquip(true);
        c.PlayStand(true);
    }
}

/// <summary>
/// Plays one story: nodeIndex points into storyProto.nodeList. Each executed node schedules the
/// move to the next one through tickId, and delayed node starts are tracked in delayIds.
/// </summary>
public class SingleAnimationLogic
{
    private SingleStoryProto storyProto;
    private BaseStroyTrigger storyTrigger;
    private List<uint> delayIds = new List<uint>();
    private int nodeIndex;
  
    private bool isRunning;
    /// <summary>
    /// Maps a node id to the number of times that node's jump has been taken, which limits how many
    /// times a loop repeats.
    /// </summary>
    private Dictionary<int, int> m_loopDic = new Dictionary<int, int>();

    /// <summary>
    /// Only the latest timer that moves the story to the next node; JumpNode and OnStop cancel it.
    /// </summary>
    private uint tickId;
    public SingleAnimationLogic(SingleStoryProto story)
    {
        storyProto = story;
    }

    /// <summary>
    /// The story id from configuration, or -1 when there is no story data.
    /// </summary>
    public int animationId
    {
        get
        {
            if (storyProto != null)
            {
                return storyProto.storyID;
            }
            return -1;
        }
    }

    /// <summary>
    /// Returns false if the story is already running or has no data. A startId of 0 means the first
    /// node; any other value is looked up by node id. The first node runs synchronously, so a chain
    /// of zero-time nodes all run within this call. A start id the story lacks starts nothing and
    /// returns false.
    /// </summary>
    public bool onStart(int startId)
    {
        if (isRunning || storyProto == null)
        {
            return false;
        }

        int index = 0;
        if (startId != 0)
        {
            index = GetNodeIndexByNodeId(startId);
        }
       
        if (index >= 0 && index < storyProto.nodeList.Count)
        {
            nodeIndex = index;
            isRunning = true;
            ExecuteNode(nodeIndex);

            if (LogEnableVars.enableAnimationModule)
            {
                Debug.LogWarning("[Animation Module] Enter Animation Module Now, Attention, Animation ID : " + storyProto.storyID);
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Ends the story and cancels the pending advance. Delayed node starts are cancelled separately
    /// by ClearDelayTimerIds, which AnimationModuleLogic calls when leaving the mode.
    /// </summary>
    public void OnStop()
    {
        if (isRunning)
        {
            isRunning = false;
            StoryEnd();
            if (tickId > 0)
            {
                GameVars.tickUtils.ClearForId(tickId);
            }
        }
    }
    /// <summary>
    /// Cancels the pending advance before running the target, so the old schedule cannot move the
    /// story on a second time. ExecuteNode then sets a new schedule from the target node. A target
    /// the story lacks is ignored.
    /// </summary>
    public void JumpNode(int id)
    {
        if (!isRunning || GetNodeIndexByNodeId(id) < 0)
        {
            return;
        }
        if (tickId > 0)
        {
            GameVars.tickUtils.ClearForId(tickId);
        }
        AnimationModuleLogic.aniEventDispatcher.DispatcherEvent("ANIMATION_PLOT_STOP_WITH_ID", storyProto.storyID);
        nodeIndex = GetNodeIndexByNodeId(id);        
        ExecuteNode(nodeIndex);
    }
    
    public void ClearDelayTimerIds()
    {
        for (int i = 0; i < delayIds.Count; ++i)
        {
            GameVars.tickUtils.ClearForId(delayIds[i]);
        }
        delayIds.Clear();
    }

    /// <summary>
    /// Node actions keyed by node index. A pooled action is disposed and then reused when its node
    /// runs again, and StoryEnd empties the pool.
    /// </summary>
    Dictionary<int, INodeAction> nodePool = new Dictionary<int, INodeAction>();

    /// <summary>
    /// Creates or reuses the action for the node's type and starts it now or after delayTime. The
    /// next step is always scheduled, even when the type has no action. The delay and the advance
    /// are timed separately from this call. Example: delayTime 500 and executeTime 300 start the
    /// action at 0.5 s, but the next node runs at 0.3 s.
    /// </summary>
    private void ExecuteNode(int index)
    {
        if (!isRunning)
        {
            return;
        }

        NodeProto node = storyProto.nodeList[index];
        INodeAction nodeAction = null;
        if (!nodePool.TryGetValue(index, out nodeAction))
        {
            switch (node.nodeType)
            {
                case (int)node_type.NODE_TYPE_DIALOG:
                    {
                        nodeAction = new AniDialogNode();
                        break;
                    }

                case (int)node_type.NODE_TYPE_ACTION:
                    {
                        nodeAction = new AniActionNode();
                        break;
                    }

                case (int)node_type.NODE_TYPE_GAMEOBJECT:
                    {
                        nodeAction = new AniOperateObjectNode();
                        break;
                    }

                case (int)node_type.NODE_TYPE_SOUND:
                    {
                        nodeAction = new AniOperateSoundNode();
                        break;
                    }

                case (int)node_type.NODE_TYPE_UI:
                    {
                        nodeAction = new AniOperateUINode();
                        break;
                    }
                case (int)node_type.NODE_TYPE_CAMERA:
                    {
                        nodeAction = new AniOperateCameraNode();
                        break;
                    }
                case (int)node_type.NODE_TYPE_VIDEO:
                    {
                        nodeAction = new AniPlayVideoNode();
                        break;
                    }
                case (int)node_type.NODE_TYPE_SHAKECAMERA:
                    {
                        nodeAction = new AniShakeCameraNode();
                        break;
                    } 
            }
            if (nodeAction != null)
            {
                nodePool[index] = nodeAction;
            }
        }
        else
        {
            nodeAction.Dispose();
        }

        if (nodeAction != null)
        {
            if (node.delayTime > 0)
            {
                // Milliseconds are converted to seconds: 500 becomes 0.5. The id is kept so that a
                // forced quit can cancel the start.
                uint delayId = GameVars.tickUtils.SetTimeOut(node.delayTime / 1000.0f, (o) => { nodeAction.SetNodeAndStart(node); });
                delayIds.Add(delayId);
            }
            else
            {
                nodeAction.SetNodeAndStart(node);
            }
        }

        if (LogEnableVars.enableAnimationModule)
        {
            Debug.Log("Animation 执行节点 id : " + node.nodeID);
        }
        
        PrepareNextNode(node);
    }

    /// <summary>
    /// A positive executeTime advances after that many milliseconds (1500 means 1.5 s), and zero
    /// advances immediately. A negative value schedules nothing, so the story waits at this node
    /// until JumpNode or a stop.
    /// </summary>
    private void PrepareNextNode(NodeProto node)
    {
        if (node.executeTime > 0)   
        {
            tickId = GameVars.tickUtils.SetTimeOut(node.executeTime / 1000.0f, runNext);
        }
        else if (node.executeTime == 0)
        {
            runNext();
        }
    }

    /// <summary>
    /// Chooses the next index from the current node. A node with a jump id jumps there, and
    /// loopTimes caps how many times it jumps. Example: jumpNodeId 3 and loopTimes 2 make it jump
    /// on the first and second visits (the count becomes 1, then 2); on the third visit 2 &gt;= 2,
    /// so the story moves to the next index. A jump with no loop limit is refused when executeTime
    /// is zero or less.
    /// </summary>
    private void runNext(object data = null)
    {
        var node = storyProto.nodeList[nodeIndex];
        int jumpNode = -1;
        if (node.jumpNodeId > 0)
        {   
            jumpNode = GetNodeIndexByNodeId(node.jumpNodeId);
            if (node.loopTimes > 0)
            {
                int loop = 0;
                
                if(m_loopDic.TryGetValue(node.nodeID, out loop))
                {
                    if (loop >= node.loopTimes)
                    {
                        jumpNode = -1;
                    }
                }              
            }
            else
            {
                if (node.executeTime <= 0)
                {
                    Debug.LogError("【Animation Module Loop 】Can't over loop with 0 executeTime !! StoryID : " + storyProto.storyID + " NodeId : " + node.nodeID);
                    jumpNode = -1;
                }
            }
        }

        // No jump, a target that was not found (-1) or one that was refused moves on to the next
        // node; a jump to the first node (index 0) is taken like any other.
        if (jumpNode < 0)
        {
            nodeIndex++;
        }
        else
        {
            nodeIndex = jumpNode;
            if (m_loopDic.ContainsKey(node.nodeID))
            {
                m_loopDic[node.nodeID] = m_loopDic[node.nodeID] + 1;
            }
            else
            {
                m_loopDic[node.nodeID] = 1;
            }
        }

        // Passing the last node ends the story with the same notifications that a stop sends.
        if (nodeIndex >= storyProto.nodeList.Count)
        {
            StoryEnd();
            return;
        }

        ExecuteNode(nodeIndex);
    }

    /// <summary>
    /// Takes the fast path when node ids equal their position plus one: for NodeId 4,
    /// nodeList[3].nodeID == 4 gives index 3. Otherwise it scans the list and returns -1 when the
    /// id is absent.
    /// </summary>
    public int GetNodeIndexByNodeId(int NodeId)
    {
        if (NodeId > 0 && NodeId <= storyProto.nodeList.Count && storyProto.nodeList[NodeId - 1].nodeID == NodeId)
        {
            return NodeId - 1;
        }

        for (int i = 0, length = storyProto.nodeList.Count; i < length; i++)
        {
            if (storyProto.nodeList[i].nodeID == NodeId)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Resets the index, the loop counts and the running flag first, then notifies both the C#
    /// facade and Lua with the story id, and finally empties the node pool.
    /// </summary>
    private void StoryEnd()
    {
        nodeIndex = 0;
        m_loopDic.Clear();
        isRunning = false;
        
        if (LogEnableVars.enableAnimationModule)
        {
            Debug.LogWarning("[Animation Module] Quit Story Module Now, Attention, Animation ID : " + storyProto.storyID);
        }

        AppFacade.instance.SendNotification("ANIMATION_MODULE_STOP_ANIMATION_WITH_ID", storyProto.storyID);
        LuaFacade.SendNotification("ANIMATION_MODULE_STOP_ANIMATION_WITH_ID", storyProto.storyID);
        
        if (this.nodePool.Count > 0)
        {
            var enumerator = this.nodePool.GetEnumerator();
            while (enumerator.MoveNext())
            {
                enumerator.Current.Value.Dispose();
            }
            enumerator.Dispose();
        }
        this.nodePool.Clear();
    }
}

/// <summary>
/// Appearance data read from a Lua table. Create always returns the same instance, so a caller
/// keeping an earlier result sees it overwritten by the next call.
/// </summary>
public class AnimationCharaterInfo
{
    #region singleton
    private static AnimationCharaterInfo _ins;
    #endregion

    public uint playerId;
    public int job;
    public int sex;
    public int body;
    public int weapon;
    public int hat;
    public int wing;
    public int hair;
    /// <summary>
    /// Lua tables are indexed from 1, in this order: player id, job, sex, body, weapon, hat, wing,
    /// hair. The values are converted with Convert, so numbers stored as Lua doubles become
    /// integers.
    /// </summary>
    public AnimationCharaterInfo(LuaTable info)
    {
        playerId = Convert.ToUInt32(info[1]);
        job = Convert.ToInt32(info[2]);
        sex = Convert.ToInt32(info[3]);
        body = Convert.ToInt32(info[4]);
        weapon = Convert.ToInt32(info[5]);
        hat = Convert.ToInt32(info[6]);
        wing = Convert.ToInt32(info[7]);
        hair = Convert.ToInt32(info[8]);
    }
    public void ReSet(LuaTable info)
    {
        playerId = Convert.ToUInt32(info[1]);
        job = Convert.ToInt32(info[2]);
        sex = Convert.ToInt32(info[3]);
        body = Convert.ToInt32(info[4]);
        weapon = Convert.ToInt32(info[5]);
        hat = Convert.ToInt32(info[6]);
        wing = Convert.ToInt32(info[7]);
        hair = Convert.ToInt32(info[8]);
    }
    /// <summary>
    /// Builds the shared instance on first use and refills it on every later call.
    /// </summary>
    public static AnimationCharaterInfo Create(LuaTable info)
    {
        if (_ins == null)
        {
            _ins = new AnimationCharaterInfo(info);
        }
        else
        {
            _ins.ReSet(info);
        }
        return _ins;
    }
    /// <summary>
    /// Drops the shared instance, so the next Create builds a new object instead of overwriting the
    /// one already handed out.
    /// </summary>
    public static void InsToUse()
    {
        _ins = null;
    }
}
