/*
 * Drives the main city map as a scene module that survives scene loads. Awake builds the character
 * container, fight control, damage and light objects and the city UI. Each EnterScene creates a
 * fresh scene logic, spawns and places the hero, syncs its death or revive state and points the
 * camera at it. Notifications the module subscribes to are handled here first (reconnect, map
 * load, character add and remove, mounts, shared rides), and every other name falls through to the
 * scene logic. Server pushes for spawns, revives, gathering and skill casts or cancels come in
 * through the public Handle_ methods, which find characters through thingsContainer and hand
 * animation to each character's skillControl.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PureMVC;

public class MainCityModule : MapSceneBase
{
    static System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
    /// <summary>
    /// Set in Awake. The static helpers below return null or 0 while it is unset, and several
    /// handlers reach thingsContainer through it.
    /// </summary>
    public static MainCityModule instance;
    /// <summary>
    /// Selects EditorSceneLogic in CreateLogic and lets EnterScene spawn the hero without a login.
    /// It also skips the camera reset and the enter-map notifications.
    /// </summary>
    public static bool isEditorMode;
    /// <summary>
    /// Rebuilt on every login EnterScene through CreateLogic. It receives every notification that
    /// HandleNotification has no branch for, and Update ticks it.
    /// </summary>
    public BaseSceneLogic sceneLogic;
    /// <summary>
    /// Holds every spawned character and bullet, including heroRole. It is created once in Awake
    /// and only emptied by the map clears, so it carries over between maps.
    /// </summary>
    public ThingsContainer thingsContainer;
    private GameObject sceneRoot;
    /// <summary>
    /// Static and shared by every instance. OnDestroy empties all of its pools.
    /// </summary>
    public static GeneralObjectPool objectPool = new GeneralObjectPool();
    /// <summary>
    /// Static scratch vectors that OnNetUseSkillById fills with the aim point and the move point
    /// before passing them by value to UseSkill. They are shared state and are overwritten by the
    /// next cast.
    /// </summary>
    private static Vector3 helpVet3 = default(Vector3);
    private static Vector3 help2Vet3 = default(Vector3);

    /// <summary>
    /// Follows the static instance down to the hero and returns null at the first missing link, so
    /// callers can use it before Awake or while no hero is spawned.
    /// </summary>
    public static HeroCharacter GetHero()
    {
        if (instance != null && instance.thingsContainer != null && instance.thingsContainer.heroRole != null)
        {
            return instance.thingsContainer.heroRole;
        }
        return null;
    }
    /// <summary>
    /// Returns 0 when no module exists. Handle_LoaderMap likewise treats a mapId of 0 as having no
    /// previous map.
    /// </summary>
    public static int GetCurrentMapId()
    {
        if (instance != null)
        {
            return instance.mapId;
        }
        return 0;
    }

    public CameraController cameraController;
    public GameObject damageContainer;
    public UIPanelMainCity uiMainCity;

    public HeroLightControl lightHero;
    /// <summary>
    /// The object is kept with DontDestroyOnLoad, so what Awake creates here outlives scene loads
    /// and is reused by every later EnterScene and ClearMap.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        MainCityModuleProxy mainCityProxy = AppFacade.instance.GetProxy<MainCityModuleProxy>("MainCityModuleProxy");
        // The proxy's character-creation coroutine runs on this component, so Unity stops it if
        // this object is destroyed.
        StartCoroutine(mainCityProxy.UpdateCreateCharacter());

        DontDestroyOnLoad(this.gameObject);
        instance = this;
        thingsContainer = new ThingsContainer();
        thingsContainer.Init(this.gameObject);
        FightControl.Init();
        damageContainer = new GameObject("DamageContainer");
        damageContainer.transform.parent = this.transform;
        uiMainCity = UIPanelMainCity.Create();
        uiMainCity.cityModule = this;
        // The value is not used afterwards; the only effect here is the access to
        // DamageTipsManager.ins.
        DamageTipsManager damageTipsManager = DamageTipsManager.ins;

        // The light lives on its own child object under the module, so it persists with it.
        // EnterScene calls UpdateSet on it after each hero spawn.
        GameObject lightGo = new GameObject("PointLight");
        lightHero = lightGo.AddComponent<HeroLightControl>();
        lightHero.gameObject.transform.parent = this.transform;
    }

    protected override void OnDestroy()
    {
        // Teardown order: mark the module destroyed, empty the shared object pool, let the scene
        // logic release its state and drop it, then destroy the city UI panel if one was made, and
        // last let the base classes stop hearing scene loads and leave the facade.
        this.isDestroy = true;
        MainCityModule.objectPool.ClearAllPool();
        if (sceneLogic != null)
        {
            sceneLogic.OnDestroy();
        }
        sceneLogic = null;
        if (uiMainCity != null)
        {
            GameObject.Destroy(uiMainCity.gameObject);
        }
        base.OnDestroy();
    }

    public void SetThingContainerActive(bool active)
    {
        // Shows or hides every spawned thing at once through their shared parent object. It does
        // nothing until both the container and its root exist.
        if (thingsContainer != null && thingsContainer.thingContainer != null)
        {
            thingsContainer.thingContainer.gameObject.SetActive(active);
        }
    }
    
    // 创建模块逻辑
    public void CreateLogic()
    {
        // Any previous logic is destroyed first, so only one logic receives Update and
        // notifications at a time. The new logic gets this module as mainCity before it is stored.
        if (sceneLogic != null)
        {
            sceneLogic.OnDestroy();
        }
        sceneLogic = null;
        BaseSceneLogic logic = null;
        if (MainCityModule.isEditorMode)
        {
            logic = new EditorSceneLogic();
        }
        else
        {
            logic = new GameSceneLogic();
        }
        logic.mainCity = this;
        sceneLogic = logic;
    }

    // 清除地图
    public void ClearMap_NoCleanScene(bool keepHero = false, bool clearCameraTarget = true)
    {
        // Empties characters and bullets but leaves the loaded scene in place. The reconnect path
        // passes keepHero true and clearCameraTarget false, so the hero and camera survive for the
        // following EnterScene. ClearMap passes false and true.
        if (cameraController != null && clearCameraTarget)
        {
            cameraController.SetFollowTarget(null);
        }
        thingsContainer.ClearAllCharacter(keepHero);
        thingsContainer.ClearAllBullet();
        if (sceneLogic != null)
        {
            sceneLogic.Clear();
        }
    }
    public override void ClearMap()
    {
        // Clears the module's own contents first, then lets the base class clear the scene.
        ClearMap_NoCleanScene(false, true);
        base.ClearMap();
    }
    public override void Close()
    {
        // Goes through ClearMap, so characters and the scene are cleared before the base class
        // closes.
        this.ClearMap();
        base.Close();
    }
    public override void Dispose()
    {
        this.isDestroy = true;
        base.Dispose();
    }
    public void OnClickCharacter(BaseCharacter character)
    {
        // Clicks on the hero and on client-side corpses are ignored and send no notification.
        // Every path that does not return ends by broadcasting CHARACTER_CLICKED to both the C#
        // and Lua facades.
        if (character == thingsContainer.heroRole) return;
        // 死尸，不允许锁定
        if (thingsContainer.IsClientDeadBody(character.info.id)) return;

        // Focus is set in two places: the notification for listeners, and the hero's skill helper
        // so that later skills aim at this id.
        if (character.info.type == CharacterType.Player)   // 其他玩家
        {
            AppFacade.instance.SendNotification("CHANGE_FOCUS_TARGET", character.info.id);
            thingsContainer.heroRole.useSkillHelpControl.SetFocusCharacter(character.info.id);
        }
        else if (character.info.type == CharacterType.Monster)  // 怪物
        {
            // While the hero follows a team, locking a monster is refused. A tip is shown and the
            // method returns before the click notifications.
            if (LuaPort.GetLuaFun("LuaPort_GetTeamFollowState").Invoke<bool>())
            {
                PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_TEAM_CANCEL_FOLLOW_TO_DO"), false);
                return;
            }

            AppFacade.instance.SendNotification("CHANGE_FOCUS_TARGET", character.info.id);
            thingsContainer.heroRole.useSkillHelpControl.SetFocusCharacter(character.info.id);
        }
        else if (character.info.type == CharacterType.Entrance || character.info.type == CharacterType.Jump_Pos)
        {
            // For these two types the hero only walks to the clicked character's position; no
            // focus is set.
            thingsContainer.heroRole.GotoPosition(character.transform.position);
        }
        AppFacade.instance.SendNotification("CHARACTER_CLICKED", character.info.id);
        LuaFacade.SendNotification("CHARACTER_CLICKED", character.info.id);
    }
    protected override void EnterScene()
    {
        base.EnterScene();
        // Only a logged-in player or the editor rebuilds the logic and the hero.
        // sceneLogic.EnterScene and the notifications below run in every case, so without a login
        // they use whatever logic was created earlier, if any.
        if (GameDataManager.Inst.playerBaseData.isLoginIn || isEditorMode)
        {
            CreateLogic();

            thingsContainer.CreateMyCharacter();
            lightHero.UpdateSet();
            CCharacterInfo heroInfo = thingsContainer.heroRole.info;
            // isRealLoaded chooses SetPositionFix over SetPosition. Both take the stored server x
            // and z, and the facing comes from the stored angle either way.
            if (isRealLoaded)
            {
                thingsContainer.heroRole.SetPositionFix(heroInfo.pos.x, heroInfo.pos.z);
                thingsContainer.heroRole.LookAtEuler(new Vector3(0, heroInfo.angle, 0));
            }
            else
            {
                thingsContainer.heroRole.SetPosition(heroInfo.pos.x, heroInfo.pos.z);
                thingsContainer.heroRole.LookAtEuler(new Vector3(0, heroInfo.angle, 0));
            }

            HeroCharacter hero = GetHero();
            if (hero != null)
            {
                hero.gameObject.SetActive(true);
                hero.isAvatarShow_Universal = true;
                if (hero.buffImpactControl != null)
                {
                    hero.UpdateBuffsEffectView();
                }
                if (hero.moveControl != null)
                {
                    hero.moveControl.Ready();
                }
                // Syncs the hero's life with its data. An hp at or below 0 plays the death. A hero
                // still flagged dead but with positive hp is revived and gets the same effects and
                // notifications as Handle_SCENE_PLAYER_RELIVE, without the success tip.
                if (((CCharacterInfo_Fight_Hero)hero.info).hp <= 0)
                {
                    hero.PlayHeroDead();
                }
                else if (hero.isDead)
                {
                    hero.ToAlive();
                    ImageEffectManager.instance.GetEffect<ImageEffect_Gray>().SetActive(false);
                    AutoFightRobot.ins.CanAutoFight = true;
                    AppFacade.instance.SendNotification("PLAYER_CHARACTER_RELIVE");
                    LuaFacade.SendNotification("PLAYER_CHARACTER_RELIVE");
                    ((GameSceneLogic)sceneLogic).HandleCharacterReLife(heroInfo.id);
                    LuaFacade.SendNotification("SCENE_PLAYER_RELIVE_TO_LUA", heroInfo.id);
                }
            }


            // The controller is attached to the main camera once and then reused; every entry
            // retargets it at the newly created hero.
            if (cameraController == null)
            {
                cameraController = UITools.GetOrCreateComponent<CameraController>(Camera.main.gameObject);
            }
            cameraController.SetFollowTarget(thingsContainer.heroRole.transform);
            if (!MainCityModule.isEditorMode)
            {
                // The camera snaps behind the hero only when the player data asks for it and
                // neither the new map nor the previous map is a mirror map. On the first map
                // oldMapInfo is null, which also skips the reset.
                if (GameDataManager.Inst.playerBaseData.needCameraFollow && !mapInfo.isMirrorMap && oldMapInfo != null && !oldMapInfo.isMirrorMap)
                {
                    cameraController.yAngle = thingsContainer.heroRole.transform.localEulerAngles.y;
                    cameraController.Reset();
                }
            }
        
        }
        
        if (sceneLogic != null)
        {
            sceneLogic.EnterScene();
        }

        // 发送进入场景的通知
        if (!isEditorMode)
        {
            // Lua and C# listeners both receive the map id. Then the hero is announced as entering
            // view, and the LOD helper is refreshed as if the player had moved.
            LuaFacade.SendNotification("SCENE_ENTERMAP_END", mapId);
            SendNotification("SCENE_ENTERMAP_END", mapId);

            if (thingsContainer.heroRole != null)
                LuaFacade.SendNotification("NEW_CHARACTER_ENTER_VIEW", thingsContainer.heroRole.info.id);

            if (SceneItemCustomLod.ins != null)
                SceneItemCustomLod.ins.OnPlayerMove();
        }

    }
    protected override void Update()
    {
        // Only forwards the frame tick to the current logic. base.Update is not called here.
        if (sceneLogic != null)
        {
            sceneLogic.Update();
        }

    }
    public override List<string> GetListNotificationInterests()
    {
        // Every name listed here reaches HandleNotification. Names without their own branch there,
        // such as PLAYER_PRESS_SKILL or CHANGE_SELECT_TARGET_BY_ID, are passed on to sceneLogic. A
        // new notification must be added to this list before either side sees it.
        List<string> list = new List<string>();
        list.Add("RECONNECT_MODULE_RECONNECT_SUC");
        list.Add("RES_DOWNLAOD_STATUS_CHANGE");
        list.Add("GAME_QUALITY_TITLE_SHOW_STATE_CHANGE");
        list.Add("MAIN_CITY_LOADMAP");

        list.Add("PLAYER_CHARACTER_DIE");
        list.Add("MAP_HERO_PLAY_MOUNT_CHANGE");
        list.Add("SC_ACTIVE_MONSTER_TO_SCENE");
        list.Add("RADIAL_BLUR_OPEN_UI_EFFECT");
        list.Add("SC_ADD_PLAYER_TO_SCENE_FROM_LUA");
        list.Add("SC_REMOVE_PLAYER_TO_SCENE");
        list.Add("CHANGE_SELECT_TARGET_BY_ID");

        list.Add("SC_MAP_SHOW_DROP_ITEMS");
        list.Add("PLAYER_PRESS_SKILL");
        list.Add("PLAYER_DRAG_SKILL");
        list.Add("SC_RAID_QUERY_TARGET_POS");
        list.Add("SKILL_AOE_ALERT_ADD_TO_SCENE");

        list.Add("PLAYER_MAIN_NAV_AREA_CHANGE");
        list.Add("OTHER_PLAYER_NAV_AREA_CHANGE");
        list.Add("SCENE_PLAYER_TEAM_ID_CHANGE");
        list.Add("SELF_PLAYER_TEAM_ID_CHANGE");
        list.Add("MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE");
        list.Add("PLAYER_TALKING");
        return list;
    }
    public override void HandleNotification(INotification notification)
    {
        // base.HandleNotification runs first for every name. Then exactly one branch below runs,
        // and the final else forwards the notification to the scene logic.
        base.HandleNotification(notification);

        string name = notification.Name;
        object body = notification.Body;

        if (name == "RECONNECT_MODULE_RECONNECT_SUC")
        {
            // Keeps the hero and the camera target, then reruns EnterScene, which rebuilds the
            // logic and repositions the hero from its stored info. The loading screen is hidden
            // only after that.
            this.ClearMap_NoCleanScene(true, false);
            this.EnterScene();
            AppFacade.instance.SendNotification("HIDE_LOADING_UI");
        }
        else if (name == "RES_DOWNLAOD_STATUS_CHANGE")      // 资源下载状态发生了变化
        {
            AssetVersion.instance.DownloadStatusChange((bool)body);
        }
        else if (name == "MAIN_CITY_LOADMAP")
        {
            // The body carries the target map id.
            Handle_LoaderMap(body);
        }
        else if (name == "SC_ADD_PLAYER_TO_SCENE_FROM_LUA")
        {
            // A body that is not a CCharacterInfo is ignored.
            CCharacterInfo info = body as CCharacterInfo;
            if (info != null)
            {
                thingsContainer.CreateCharacter(info);
            }
        }
        else if (name == "SC_ACTIVE_MONSTER_TO_SCENE")
        {
            // The existing role with this id is killed, and its info is turned into an active
            // monster. A new character is then created under the same id.
            uint targetID = Convert.ToUInt32(body);

            // 抗消失
            FightCharacter fightRole = FightControl.GetFightRole(targetID);
            if (fightRole == null) return;
            if (fightRole != null)
            {
                fightRole.Dead();
            }

            CCharacterInfo_Fight info = CCharacterUtil.ActiveMonster(fightRole.info as CCharacterInfo_Fight);
            info.id = targetID;
            thingsContainer.CreateCharacter(info);

            // 抗消失
            fightRole = FightControl.GetFightRole(targetID);
            // The role is looked up again after CreateCharacter so that the Showup animation plays
            // on the newly created role, followed by its stand pose.
            fightRole.Play("Showup", delegate ()
            {
                fightRole.PlayStand(true);
            });
        }
        else if (name == "SC_REMOVE_PLAYER_TO_SCENE")
        {
            uint targetId = Convert.ToUInt32(body);
            // An id of 0 is ignored.
            if (targetId > 0)
            {
                thingsContainer.DelCharacter(targetId);
            }
        }
        else if (name == "PLAYER_CHARACTER_DIE")
        {
            // Greys the screen on the hero's death. The revive paths in EnterScene and
            // Handle_SCENE_PLAYER_RELIVE switch it off again.
            ImageEffectManager.instance.GetEffect<ImageEffect_Gray>().SetActive(true);
        }
        else if (name == "MAP_HERO_PLAY_MOUNT_CHANGE")
        {
            uint targetId = Convert.ToUInt32(body);
            // The role may not be spawned yet; in that case Lua never receives the FINISH
            // notification.
            FightCharacter targetFightRole = thingsContainer.GetFightRole(targetId);
            if (targetFightRole == null)
            {
                // 请求数据的时候角色不一定存在
                return;
            }
            CCharacterInfo_Fight_Hero infoHero = targetFightRole.info as CCharacterInfo_Fight_Hero;
            if(infoHero !=null)
            {
                // The mount display id is recomputed from config, and avatar cell 1 is refreshed
                // only when the id differs, so repeated notifications for the same mount skip
                // SetAvatarCell.
                int mounter = Config_AvatarCellInfo.CheckAndGetMountsDispId(targetId);
                if(mounter != infoHero.m_mounts)
                {
                    infoHero.m_mounts = mounter;
                    targetFightRole.SetAvatarCell(AvatarCellType.mounts, infoHero.m_mounts);
                }
            }
            LuaFacade.SendNotification("MAP_HERO_PLAY_MOUNT_CHANGE_FINISH");
        }
        else if (name == "RADIAL_BLUR_OPEN_UI_EFFECT")
        {
            bool open = Convert.ToBoolean(body);
            ImageEffectManager.instance.GetEffect<ImageEffect_RadialBlur>().SetActive( open);
        }
        else if (name == "MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE")
        {
            uint targetId = Convert.ToUInt32(body);
            // The partner id is read from Lua player data. A non-zero partner marks the role as
            // sharing a ride, but the shared ride is only enabled when the partner is on a mount
            // and the role holds hero info. A zero partner clears the flag and disables the shared
            // ride.
            uint partnerRiderID = Convert.ToUInt32(LuaConfigHelp.GetOtherPlayerValueInfo(targetId, "partnerRiderID"));
            FightCharacter targetFightRole = thingsContainer.GetFightRole(targetId);
            if (targetFightRole == null)
            {
                // 请求数据的时候角色不一定存在
                return;
            }
            if (partnerRiderID > 0)
            {
                targetFightRole.isShareRide = true;
                bool isOnMounts = Convert.ToInt32(LuaConfigHelp.GetOtherPlayerValueInfo(partnerRiderID, "isOnMounts")) == 1; // 是否骑乘
                if (isOnMounts && targetFightRole.info as CCharacterInfo_Fight_Hero != null)
                {
                    targetFightRole.MoveShareRideControl.EnableShareRide(partnerRiderID);
                }
            }
            else
            {
                targetFightRole.isShareRide = false;
                targetFightRole.MoveShareRideControl.DisableShareRide();
            }
        }
        else 
        {
            // 其他
            if (sceneLogic != null)
            {
                sceneLogic.HandleNotification(notification);
            }
        }
    }
    /// <summary>
    /// Direct-call counterpart of the SC_REMOVE_PLAYER_TO_SCENE notification, without its check for
    /// a zero id.
    /// </summary>
    public void Handle_SC_REMOVE_PLAYER_TO_SCENE(uint id)
    {
        thingsContainer.DelCharacter(id);
    }
    /// <summary>
    /// Creates every character in the message, then replays its current state for this client. Type
    /// 23 plays Showup only if a MonsterTransCharater with that id existed before. Buffs and
    /// dummies still more than 0.5 from runToPos are set moving there. A dummy already in place
    /// resumes gathering or its current skill. Hero dummies then get their mount and shared-ride
    /// state. Bullets are created after all characters.
    /// </summary>
    public void Handle_SC_ADD_PLAYER_TO_SCENE(MsgAddThing msgData)
    {
        List<CCharacterInfo> listCharater = msgData.listCharacter;
        for (int i = 0; i < listCharater.Count; ++i)
        {
            if (listCharater[i] != null)
            {
                bool isTransform = false;
                // Checked before CreateCharacter, because afterwards the lookup would find the
                // newly created character.
                if (listCharater[i].type == CharacterType.TRANSFORMER && thingsContainer.GetCharacter(listCharater[i].id) as MonsterTransCharater != null)
                {
                    // 抗消失
                    isTransform = true;
                }

                thingsContainer.CreateCharacter(listCharater[i]);

                // 抗消失
                if (listCharater[i].type == CharacterType.TRANSFORMER)
                {
                    if (isTransform)
                    {
                        FightCharacter monsterRole = thingsContainer.GetCharacter(listCharater[i].id) as FightCharacter;
                        monsterRole.Play("Showup", delegate ()
                        {
                            monsterRole.PlayStand(true);
                        });
                    }
                    
                }
                else if (listCharater[i].type == CharacterType.BUFF)    // buff
                {
                    BuffCharacter buffcharater = thingsContainer.GetCharacter(listCharater[i].id) as BuffCharacter;
                    if (buffcharater != null)
                    {
                        // Worked example: points 3 and 4 apart on the two ground axes are 5 apart,
                        // which is above 0.5, so a move is started. Both ends are first put at
                        // ground height by GetFixYPosition.
                        if (BattleTools.GetDistanceFor2D((buffcharater.info as CCharacterInfo_Fight).pos, (buffcharater.info as CCharacterInfo_Fight).runToPos) > 0.5f)
                        {
                            BattleTools.GetFixYPosition( (buffcharater.info as CCharacterInfo_Fight).pos, out Vector3 buffpos);
                            BattleTools.GetFixYPosition((buffcharater.info as CCharacterInfo_Fight).runToPos, out Vector3 runtopos);
                            instance.thingsContainer.Net_Move(buffcharater.info.id, buffpos, runtopos, 0);
                        }
                    }
                }
                else
                {
                    // The as-cast means any fight role that is not a DummyCharacter is skipped,
                    // including its mount and ride handling.
                    FightCharacter daymyChara = thingsContainer.GetFightRole(listCharater[i].id) as DummyCharacter;
                    if (daymyChara != null)
                    {
                        if (BattleTools.GetDistanceFor2D((daymyChara.info as CCharacterInfo_Fight).pos, (daymyChara.info as CCharacterInfo_Fight).runToPos) > 0.5f)
                        {
                            BattleTools.GetFixYPosition((daymyChara.info as CCharacterInfo_Fight).pos, out  Vector3 buffpos);
                            BattleTools.GetFixYPosition((daymyChara.info as CCharacterInfo_Fight).runToPos, out  Vector3 runtopos);
                            instance.thingsContainer.Net_Move(daymyChara.info.id, buffpos, runtopos, 0);
                        }
                        else
                        {
                            // Only reached when the dummy is standing still. A gather state
                            // replays collect state 20 with target 0, so unless a character with
                            // id 0 exists, the gather skill aims one unit in front of the dummy.
                            if ((daymyChara.info as CCharacterInfo_Fight).state == (int)role.SceneRoleState.Role_State_PlotGather)
                            {
                                instance.Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE(daymyChara.info.id, CollectState.START, 0);
                            }
                            else if ((daymyChara.info as CCharacterInfo_Fight).currSkillId > 0)
                            {
                                SkillItemData skillItem = PlayerSkillData.GetSkillItemCfg((daymyChara.info as CCharacterInfo_Fight).currSkillId);
                                // A playID of 0 or less falls back to the skill id itself.
                                int playID = skillItem.playID > 0 ? skillItem.playID : skillItem.id;
                                daymyChara.skillControl.UseSkillAni(playID);

                                //把技能播放到目前的时间
                                double distance = LuaConfigHelp.GetServerTime() - (daymyChara.info as CCharacterInfo_Fight).skillStartT;
                                if (distance > 0d && distance < 5d)
                                {
                                    daymyChara.skillControl.ResetSkillToTime((float)distance);
                                }
                                else
                                {
                                    Debug.LogWarning("failed disT : " + distance.ToString("F3"));
                                }
                            }
                        }
                        CCharacterInfo_Fight_Hero cih = daymyChara.info as CCharacterInfo_Fight_Hero;
                        if (cih != null)
                        {
                            // Unlike the mount notification, the mount id is always written and
                            // applied here, even when it is unchanged.
                            int mounter = Config_AvatarCellInfo.CheckAndGetMountsDispId(daymyChara.info.id);
                            cih.m_mounts = mounter;
                            daymyChara.SetAvatarCell(AvatarCellType.mounts, cih.m_mounts);

                            uint partnerRiderID = cih.m_partnerRider;
                            // Follows the same shared-ride rule as
                            // MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE. The partner id comes from the
                            // message info, and the role is already known to be a hero.
                            if (partnerRiderID > 0)
                            {
                                daymyChara.isShareRide = true;
                                bool isOnMounts = Convert.ToInt32(LuaConfigHelp.GetOtherPlayerValueInfo(partnerRiderID, "isOnMounts")) == 1; // 是否骑乘
                                if (isOnMounts)
                                {
                                    daymyChara.MoveShareRideControl.EnableShareRide(partnerRiderID);
                                }

                            }
                            else
                            {
                                daymyChara.isShareRide = false;
                                daymyChara.MoveShareRideControl.DisableShareRide();
                            }



                        }
                    }
                }
            }
        }
        // Runs for every message, even when the character list is empty.
        for (int i = 0; i < msgData.listBullet.Count; ++i)
        {
            thingsContainer.CreateBullet(msgData.listBullet[i]);
        }
    }

    public void Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE(uint playerId, int collectState, uint targetId)
    {
        // Returns when the player has no fight role. Any collectState other than 20, 21 or 22 does
        // nothing. A riding role skips both collect casts.
        FightCharacter rideRole = instance.thingsContainer.GetFightRole(playerId);
        if (rideRole == null)
        {
            return;
        }

        if (collectState == CollectState.START) // 开始采集类圆形区域交互
        {
            BaseCharacter targetRole = instance.thingsContainer.GetCharacter(targetId);
            Vector3 pos;
            if (targetRole == null)
            {
                // The aim point is one unit along the role's forward vector: a role at (2,0,5)
                // facing +z aims at (2,0,6).
                pos = rideRole.cacheTransform.localPosition + rideRole.cacheTransform.forward;
            }
            else
            {
                pos = targetRole.cacheTransform.localPosition;
            }
            if (!rideRole.isRide)
            {
                rideRole.skillControl.UseSkill(PlayerSkillData.collectSkillId, null, false, pos);
            }
        }
        else if (collectState == CollectState.INTERRUP)    // 采集打断
        {
            // Only the collect skill or the collect-finish skill is interrupted; any other running
            // skill is left alone.
            if(rideRole.skillControl.CurRuningSkillId == PlayerSkillData.collectSkillId || rideRole.skillControl.CurRuningSkillId == PlayerSkillData.collectFinishSkillId)
            {
                rideRole.skillControl.TryInterruptSkill(true);
            }
        }
        else if (collectState == CollectState.FINISH)    // 采集完成推送
        {
            if (!rideRole.isRide)
            {
                rideRole.skillControl.UseSkill(PlayerSkillData.collectFinishSkillId, null, false, Vector3.zero, Vector3.zero);
            }
        }
    }

    /// <summary>
    /// Returns at once while GameScene is busy. Otherwise the character's info is rebuilt from the
    /// thin role and the character is placed and turned, or it is created if absent. Its fight role
    /// is then brought back to life. For the hero, the grey effect is removed, auto-fight is
    /// re-enabled, and revive notifications and a tip are sent. Scene logic and Lua are told about
    /// every revived id.
    /// </summary>
    public void Handle_SCENE_PLAYER_RELIVE(role.ThinRole role)
    {
        // 副本战斗中不允许原地复活
        if (GameScene.instance.isBusy)
        {
            return;
        }

        BaseCharacter targetCharacter = thingsContainer.GetCharacter(role.id);
        if (targetCharacter != null)
        {
            // The existing info is passed in here, and null is passed when creating a new
            // character below.
            targetCharacter.info = CCharacterUtil.GetCharacterByThineRole(role, targetCharacter.info);
            targetCharacter.SetPosition(targetCharacter.info.pos.x, targetCharacter.info.pos.z);
            // Converted from the server angle with GetServerAngleToClient, then stored and applied
            // as the y rotation.
            targetCharacter.info.angle = BattleTools.GetServerAngleToClient(role.angle);
            targetCharacter.LookAtEuler(new Vector3(0, targetCharacter.info.angle, 0));
        }
        else
        {
            thingsContainer.CreateCharacter(CCharacterUtil.GetCharacterByThineRole(role, null));
        }
        FightCharacter fightCharacter = thingsContainer.GetFightRole(role.id);
        if (fightCharacter != null)
        {
            fightCharacter.ToAlive();
        }

        if (GetHero() != null && role.id == GetHero().info.id)
        {
            ImageEffectManager.instance.GetEffect<ImageEffect_Gray>().SetActive(false);
            AutoFightRobot.ins.CanAutoFight = true; 
            AppFacade.instance.SendNotification("PLAYER_CHARACTER_RELIVE");
            LuaFacade.SendNotification("PLAYER_CHARACTER_RELIVE");
            PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_SELF_RELIVE_SUCCESS"), false);
        }
        ((GameSceneLogic)sceneLogic).HandleCharacterReLife(role.id);
        LuaFacade.SendNotification("SCENE_PLAYER_RELIVE_TO_LUA", role.id);
    }

    // 收到释法
    public void Handle_SCENE_MAP_ROLE_RELEASE_SKILL(map.ReleaseSkillNewNtf skillMsg)
    {
        // 有施法者
        FightCharacter attacker = thingsContainer.GetFightRole(skillMsg.playerID);
        if (attacker == null)
        {
            // 宠物还没创建/宠物已经被回收了
            return;
        }

        // For the hero, and for roles whose masterId is the player, the pending-send flag is
        // cleared and a non-zero returnCode ends the call after logging. Code 1 asks the hero's
        // skill helper to retry the same skill. On success, the hero's own skill starts cooldown
        // and combo; an owned role's skill does so only when it is a pet array skill. Other
        // players' casts go straight to display.
        if (attacker.isMain)
        {
            GetHero().useSkillHelpControl.isMsgSending = false;
            if (skillMsg.returnCode != 0)
            {
                if (skillMsg.returnCode == 1)
                {
                    Debug.Log("释法失败：距离过远！");
                    // 这里可能存在需要移动后才释放技能的情况，这时候可以尝试继续使用移动技能
                    GetHero().useSkillHelpControl.CheckAndAIToUseSkill((int)skillMsg.skillTypeID, true, 0.6f, true);
                }
                else if (skillMsg.returnCode == 2 || skillMsg.returnCode == 3)
                {
                    Debug.Log("释法失败：技能cd中！");
                }
                else if (skillMsg.returnCode == 4)
                {
                    Debug.Log("释法失败：技能需要一个目标！");
                }
                return;
            }
            else
            {
                GameDataManager.Inst.playerSkillData.ExcuteSkill((int)skillMsg.skillTypeID, true, rate:skillMsg.rate);
                AppFacade.instance.SendNotification("CONTROL_MODULE_SKILL_CD");
                AppFacade.instance.SendNotification("SKILL_MODULE_TRIGGER_COMBO");
            }
        }
        else if (((CCharacterInfo_Fight)attacker.info).masterId == GameDataManager.Inst.playerBaseData.userId)
        {
            GetHero().useSkillHelpControl.isMsgSending = false;
            if (skillMsg.returnCode != 0)
            {
                if (skillMsg.returnCode == 1)
                {
                    Debug.Log("释法失败：距离过远！");
                    // 这里可能存在需要移动后才释放技能的情况，这时候可以尝试继续使用移动技能
                    GetHero().useSkillHelpControl.CheckAndAIToUseSkill((int)skillMsg.skillTypeID, true, 0.6f, true);
                }
                else if (skillMsg.returnCode == 2 || skillMsg.returnCode == 3)
                {
                    Debug.Log("释法失败：技能cd中！");
                }
                else if (skillMsg.returnCode == 4)
                {
                    Debug.Log("释法失败：技能需要一个目标！");
                }
                return;
            }
            else
            {
                if (PlayerSkillData.GetSkillItemCfg((int)skillMsg.skillTypeID).isPetArraySkill)
                {
                    GameDataManager.Inst.playerSkillData.ExcuteSkill((int)skillMsg.skillTypeID, true, 0f, 0f);
                    AppFacade.instance.SendNotification("CONTROL_MODULE_SKILL_CD");
                }
            }
        }

        // 技能效果展示宠物
        if (attacker.info.type != CharacterType.PET && skillMsg.petTypeID > 0)
        {
            int arrayIndex = PlayerSkillData.GetSkillItemCfg((int)skillMsg.skillTypeID).skillArrayIndex;
            PetClientCharacter petFightRole = thingsContainer.CreateArrayViewPet(attacker.info.id, (int)skillMsg.petTypeID, skillMsg.targetPos, (int)skillMsg.petSkinID, arrayIndex);
            // 无主人的宠物会被服务器清理，使得client创建失败
            if (petFightRole == null)
            {
                return;
            }
            attacker = petFightRole as FightCharacter;
        }

        // The server's playID and rate are passed through unchanged.
        OnNetUseSkillById((int)skillMsg.skillTypeID, attacker, skillMsg.targetID, skillMsg.targetPos, skillMsg.movePos, skillMsg.targetAngle, (int)skillMsg.playID, skillMsg.rate);
    }

    // 收到服务器的终止释放技能
    public void Handle_SCENE_MAP_ROLE_CANCEL_SKILL(map.CancelSkillNtf skillMsg)
    {
        // 有施法者
        FightCharacter attacker = thingsContainer.GetFightRole(skillMsg.playerID);
        if (attacker == null)
        {
            // 宠物还没创建/宠物已经被回收了
            return;
        }

        // Only the hero's own cancel is acted on. Its pending flag is cleared, codes 10 and 20
        // only log, and success interrupts the running skill with false and clears the global
        // cooldown. Cancels for other roles are ignored after the lookup.
        if (attacker.isMain)
        {
            GetHero().useSkillHelpControl.isMsgSending = false;
            if (skillMsg.returnCode != 0)
            {
                if (skillMsg.returnCode == 10)
                {
                    Debug.Log("技能终止失败：没有在释放中的技能or与在释放中的技能对不上");
                }
                else if (skillMsg.returnCode == 20)
                {
                    Debug.Log("技能终止失败：该技能无法被终止！");
                }
                return;
            }
            else
            {
                attacker.skillControl.TryInterruptSkill(false);
                GameDataManager.Inst.playerSkillData.ClearGCD();
            }
        }

    }


    // 目标点寻路
    public void Handle_RAID_QUERY_TARGET_POS_RET(map.RaidQueryTargetPosRet data)
    {
        // On success, the auto-move is marked as server-driven and a path is searched on the
        // player's current map. The server's pos.y becomes world z at height 0. Any non-zero
        // returnCode does nothing.
        if (data.returnCode == 0)
        {
            AutoFightRobot.ins.IsServerAutoMoveTargetPos = true;
            Vector3 targetPos = new Vector3(data.pos.x, 0, data.pos.y);
            SearchPathRobot.ins.SearchPathToMapPoint((int)GameDataManager.Inst.playerBaseData.mapId, targetPos, null);
        }
    }


    // 根据skillId使用技能
    void OnNetUseSkillById(int skillId, FightCharacter attacker, uint targteId, role.Position targetPos, role.Position movePos, float targetAngle, int playID, float rate = 1.0f)
    {
        // Prepares the caster and calls UseSkill. It locks the server's target when the hero has
        // no auto-fight focus, hides the mount while riding, and stops movement for skills that
        // cannot move. It then picks the aim point and lifts any move point. After a hero cast,
        // the skill helper's waiting skill is cleared.
        if (attacker == null)
        {
            return;
        }
        SkillControl control = attacker.skillControl;

        // 如果是手动打怪的时候走网络技能释放，需要把服务器的锁定的目标设为当前目标，解决游离玩家的锁定目标问题
        if (targteId > 0 && attacker.isMain && AutoFightRobot.ins.focusTargetId <= 0)
        {
            (attacker as HeroCharacter).useSkillHelpControl.SetFocusCharacter(targteId);
        }

        // A targteId of 0, or an id with no fight role, yields null, and UseSkill then receives no
        // target role.
        FightCharacter targetFightRole = this.thingsContainer.GetFightRole(targteId);

        if (attacker != null && attacker.isRide)
        {
            // 坐骑状态的播放攻击动作，不显示坐骑，但是命中缓冲状态下还是会继续显示坐骑
            (attacker.info as CCharacterInfo_Fight_Hero).m_mounts = 0;
            attacker.SetAvatarCell(AvatarCellType.mounts, 0);
        }

        // 是否可以移动
        SkillItemData skillItem = PlayerSkillData.GetSkillItemCfg(skillId);
        if (!skillItem.canMove)
        {
            attacker.moveControl.Stop();
        }

        // 是否需要朝向目标
        if (skillItem.targetType == SkillTargetType.To_Direction)
        {
            // Any running look tween is cleared first so it cannot turn the caster back. Only the
            // y rotation is replaced, and the x and z rotation are kept.
            attacker.ClearLookTween(false);
            float dirAngle = BattleTools.GetServerAngleToClient(targetAngle);
            Vector3 newRunDir = attacker.cacheTransform.localEulerAngles;
            newRunDir.y = dirAngle;
            attacker.cacheTransform.localEulerAngles = newRunDir;
        }
        else if (targetPos != null)
        {
            // A moving caster keeps its run direction, but the ground-height point is still used
            // as the aim point.
            BattleTools.GetFixYPosition(targetPos, out helpVet3);
            if (!attacker.moveControl.isMoving)
            {
                attacker.LookAtPosition(helpVet3);
            }
        }
        else if (targteId > 0 && targetFightRole != null)
        {
            helpVet3 = targetFightRole.cacheTransform.localPosition;
        }
        else
        {
            helpVet3 = attacker.cacheTransform.localPosition;
        }
        if (movePos != null)
        {
            BattleTools.GetFixYPosition(movePos, out help2Vet3);
            // Only a given move point is written; heroSkinOff raises it above the ground height
            // from GetFixYPosition.
            help2Vet3.y += ThingsContainer.heroSkinOff;
        }
        // Type 1002 casters pass playID multiplied by ten, so 3 becomes 30; all others pass it as
        // received.
        if (attacker.info.type == CharacterType.Pet_Client)
        {
            control.UseSkill(skillId, targetFightRole, false, helpVet3, help2Vet3, playID * 10, rate);
        }
        else
        {
            control.UseSkill(skillId, targetFightRole, false, helpVet3, help2Vet3, playID, rate);
        }

        if (attacker.isMain)
        {
            GetHero().useSkillHelpControl.SetWaitSkillId(0, null);
        }
    }

    //担心影响原有的切地图系统这里用一个单独的脚本进行初始化传送
    private void Handle_LoaderMap(object mapInfo)
    {
        // The body's string form is parsed as the map id, so a non-numeric body throws
        // FormatException. A switch counts as mirror only when the new map is flagged mirror and
        // shares its mapRes with the current map. A mirror switch goes through EnterMirrorMap
        // without the loading screen. On the first map mapId is 0, so a full load always runs.
        int mapid = Int32.Parse(mapInfo.ToString());
        MapItemData showMapInfo = MapConfigUtil.GetMapItemCfg(mapid);
        MapItemData oldMapInfo = mapId > 0 ? MapConfigUtil.GetMapItemCfg(mapId) : null;
        bool isMirrorMap = showMapInfo.isMirrorMap && oldMapInfo != null && oldMapInfo.mapRes == showMapInfo.mapRes;
        
        if (isMirrorMap)
        {
            EnterMirrorMap(mapid);
        }
        else
        {
            //显示加载界面
            AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
            LoadMap(mapid);
        }
    }

    public void LoadMapDone(bool isMirrorMap)
    {
        // The flag passed on is the inverse of isMirrorMap: a mirror entry calls
        // LoadSceneDone(false), and a full load calls it with true.
        LoadSceneDone(!isMirrorMap);
    }

    public bool GetCellShow(int type)
    {
        // Delegates to the container's per-type cell visibility.
        return thingsContainer.GetCellShow(type);
    }
}
