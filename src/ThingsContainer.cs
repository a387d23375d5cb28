/*
 * Keeps every scene character and bullet in dictionaries keyed by id, parents their objects under
 * one "Things" node, and builds the right character component for each incoming info record by its
 * type. Init must run first: it creates that node, loads the shared prefab whose collider every
 * new character is cloned from, and reads the saved limit on shown players. Creation and removal
 * go through CreateCharacter, CreateNetRole and DelCharacter, which also raise scene events and
 * Lua notifications so other systems learn of arrivals and departures. Target searches walk
 * dicCharacters, filter with IsCharacterCanAttacked (which ends in a Lua check), then rank
 * candidates by grade and squared distance. Display culling keeps _currShowPlayerNumber and each
 * character's isShow_Opt1 in step with the limit and the quality switches, and pets copy their
 * master's visibility.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// 场景物体管理容器
/// dicCharacters 角色列表
/// dicBullets 子弹列表
/// </summary>
public class ThingsContainer
{
    //Prefab
    public GameObject rolePrefab;
    //主角
    public HeroCharacter heroRole;
    /// <summary>
    /// Other players cached by CacheEnemyPlayerCharacter. CheckPlayerCharacterIsEnemy reads it so
    /// these players get the higher target type 11 in GetSelectTargetGrade. DelCharacter drops a
    /// player's entry when that player leaves the scene.
    /// </summary>
    public Dictionary<uint, BaseCharacter> dicAttackMeCharacters = new Dictionary<uint, BaseCharacter>();
    /// <summary>
    /// Static counter shared by every container. ResetCharacterID cycles it through 1..999 and adds
    /// 3000, so the ids it hands out fall in 3001..3999.
    /// </summary>
    private static uint deadIndex = 0;
    /// <summary>
    /// Main registry keyed by info.id, including the main hero. Every search, culling pass and
    /// delete walks or edits this dictionary, so an object that is not registered here is invisible
    /// to all of them.
    /// </summary>
    public Dictionary<uint, BaseCharacter> dicCharacters = new Dictionary<uint, BaseCharacter>();
    public Dictionary<uint, BaseCharacter> dicLocalCharacter = new Dictionary<uint, BaseCharacter>();
    public Dictionary<uint, BulletThing> dicBullets = new Dictionary<uint, BulletThing>();
    /// <summary>
    /// Holds bullets whose info.isLocal is set. DelBullet checks both bullet dictionaries, but
    /// ClearAllBullet walks only dicBullets, so entries here leave only through DelBullet.
    /// </summary>
    public Dictionary<uint, BulletThing> dicLocalBullets = new Dictionary<uint, BulletThing>();
    //本地物体ID分配,从10开始分配本地ID
    public uint maxLocalId = 10;
    /// <summary>
    /// Created in Init. AddScene and CreateBullet reparent objects under it, so it must exist
    /// before any character or bullet is made.
    /// </summary>
    public Transform thingContainer;
    /// <summary>
    /// 当前显示的玩家数量
    /// </summary>
    private int _currShowPlayerNumber = 0;
    /// <summary>
    /// 优先显示的玩家个数
    /// </summary>
    private int _showPlayerNumber = GameQualityManager.SHOW_PLAYER_MAX_NUMBER;

    /// <summary>
    /// Bit flags in which a set bit means that avatar cell type is hidden. The packed value is
    /// pushed to other players through SetAvatarCellShow and saved under GameQuality_BitBoolMap.
    /// GetCellShow returns the inverse of a bit.
    /// </summary>
    private BitBoolMap m_boolMap = new BitBoolMap();
    /// <summary>
    /// Scratch matrix shared by the CUBE and SECTOR branches of CheckInSkillArea. Each use resets
    /// it with identity before loading a new offset, so no rotation carries over between calls.
    /// </summary>
    private Matrix2D matrix2D = new Matrix2D();
    /// <summary>
    /// 所有模型的坐标偏移
    /// </summary>
    public static float heroSkinOff = 0.08f;

    /// <summary>
    /// The raw Scale last read by UpdateDefaultModelScale. It is stored before the clamp, so it can
    /// be zero or negative even though the applied scale is at least 1 in those cases.
    /// </summary>
    public static float cacheScale = 0;
    /// <summary>
    /// Must run before any character or bullet is created. It builds the container node, prepares
    /// the prefab and heroSkinOff, then replaces the field initialiser's maximum with the saved
    /// player limit, or SHOW_PLAYER_DEFAULT_NUMBER when nothing is saved.
    /// </summary>
    public void Init(GameObject sceneRoot)
    {
        GameObject thingsObj = new GameObject("Things");
        thingContainer = thingsObj.transform;
        thingContainer.transform.parent = sceneRoot.transform;
        CreateHeroPrefab();
        _showPlayerNumber = LocalPrefs.GetInt("GameQuality_PlayerNumber", GameQualityManager.SHOW_PLAYER_DEFAULT_NUMBER);
    }
    /// <summary>
    /// 显示玩家的数量
    /// </summary>
    public int showPlayerNumber
    {
        get => _showPlayerNumber;
        set
        {
            // Setting the same value returns here, so nothing is saved or resorted.
            if (_showPlayerNumber == value)
            { 
                return;
            }
            _showPlayerNumber = value;
            LocalPrefs.SetInt("GameQuality_PlayerNumber", _showPlayerNumber);
            
            // Passing true re-evaluates every other player and monster, not only the hidden ones.
            // A lowered limit can therefore hide characters that are shown now.
            OnShowPlayerStateChange(true);
        }
    }

    /// <summary>
    /// 此接口只能在mainCity中使用，否则会出错
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public uint ResetCharacterID(uint id)
    {
        // Moves a registered character to a fresh id in the 3000 range while its GameObject stays
        // in the scene. The old id is announced as removed so listeners drop it. For example, the
        // first call raises deadIndex from 0 to 1 and gives id 3001. After 999 the counter wraps
        // to 1, so id 3001 is issued again. Returns 0 when the id is not registered.
        BaseCharacter character = null;
        if(dicCharacters.Remove(id, out character)) 
        {
            deadIndex++;
            if(deadIndex > 999)
            {
                deadIndex = 1;
            }
            character.info.id = deadIndex + 3000;
            dicCharacters.Add(character.info.id, character);
            BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_RemoveCharacter", id);
            LuaFacade.SendNotification("REMOVE_CHARACTER_FROM_SCENE", id);
            return character.info.id;
        }
        return 0;
    }

    public bool IsClientDeadBody(uint id)
    {
        // Covers 3000..3999, which includes every id ResetCharacterID produces (3001..3999).
        return id >= 3000 && id < 4000;
    }


    private void CreateHeroPrefab()
    {
        // The loaded asset itself is edited, so every later Instantiate of rolePrefab inherits the
        // adjusted collider.
        rolePrefab = Resources.Load<GameObject>("HeroPrefab");
        CharacterController cc = rolePrefab.GetComponent<CharacterController>();
        var center = cc.center;
        // Half the height puts the bottom of the capsule at the object's origin. For example, a
        // height of 2 gives a center y of 1.
        center.y = cc.height/2;
        cc.center = center;
        
        heroSkinOff = cc.skinWidth;
    }

    /// <summary>
    /// Picks the template id in priority order: skinID when positive; otherwise the hero's
    /// m_changeMmodelResId when positive; otherwise roleInfo.change_model_res_id when positive;
    /// otherwise heroTmpId. When no template row exists, neither scale nor collider is touched.
    /// </summary>
    public static void UpdateDefaultModelScale(BaseCharacter c)
    {
        int heroId = c.info.heroTmpId;
        CCharacterInfo_Fight cinfo = c.info as CCharacterInfo_Fight;
        if (cinfo != null && cinfo.skinID > 0) {
            heroId = cinfo.skinID;
        } else {
              CCharacterInfo_Fight_Hero heroInfo = c.info as CCharacterInfo_Fight_Hero;
            if (heroInfo != null) {
                if (heroInfo.m_changeMmodelResId > 0) {
                    heroId = heroInfo.m_changeMmodelResId;
                } else if (heroInfo.roleInfo != null && heroInfo.roleInfo.change_model_res_id > 0) {
                    heroId = (int)heroInfo.roleInfo.change_model_res_id;
                }
            }
        }
        ConfigData.herotemplate hdcd = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(heroId);
        if (hdcd != null)
        {
            c.info.headY = hdcd.headY;

            float scale = hdcd.Scale;
            cacheScale = scale;
            // A zero or negative configured scale falls back to 1. For example, Scale 0 yields a
            // baseLocalScale of (1,1,1).
            if (Mathf.Approximately(scale, 0) || scale <= 0)
            {
                scale = 1;
            }
            c.baseLocalScale = new Vector3(scale, scale, scale);
            c.UpdateScale(c.info.baseScale);

            //体型调整修改碰撞体
            float height = hdcd.modelH * c.info.baseScale * scale;
            if (height < 1.6f)
            {
                height = 1.6f;
            }
            CharacterController cc = c.gameObject.GetComponent<CharacterController>();
            if (cc != null)
            {
                cc.height = height;
                if (hdcd.radius > 0)
                {
                    cc.radius = hdcd.radius;
                }
                Vector3 v = cc.center;
                // Keeps the capsule bottom at the origin after the height change, matching the
                // rule applied to the prefab.
                v.y = height / 2;
                cc.center = v;
            }
        }
    }


    /// <summary>
    /// 获取角色
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BaseCharacter GetCharacter(uint id)
    {
        BaseCharacter character;
        // TryGetValue leaves character null when the id is absent, so null is returned.
        dicCharacters.TryGetValue(id, out character);
        return character;
    }

    /// <summary>
    /// 通过模板ID 获取搜索到第一个符合的对象
    /// </summary>
    /// <param name="templateId"></param>
    /// <returns></returns>
    public BaseCharacter GetCharacterByTemplateId(int templateId)
    {
        // Returns the first match in dictionary enumeration order. That order is not defined, so
        // when several characters share a template, which one comes back is not fixed.
        var pair = dicCharacters.GetEnumerator();
        while (pair.MoveNext())
        {
            BaseCharacter temp = pair.Current.Value;

            if (temp.info.tmpId == templateId)
            {
                return temp;
            }
        }

        return null;
    }

    public FightCharacter GetFightRole(uint id)
    {
        BaseCharacter character;
        // Returns null both when the id is absent and when the character is not a FightCharacter.
        if (dicCharacters.TryGetValue(id, out character))
        {
            return character as FightCharacter;
        }
        return null;
    }
    /// <summary>
    /// 创建NPC
    /// </summary>
    /// <param name="info"></param>
    public void CreateNetRole(CCharacterInfo info)
    {
        // Every type starts as a clone of rolePrefab with its adjusted CharacterController, named
        // after tmpId. Each branch adds exactly one component and calls Init. Only the Pet,
        // Resource and AnimalMonster branches, plus the helpers, call CreateModel and set the
        // position here.
        GameObject rolego;
        rolego = GameObject.Instantiate(rolePrefab);
        rolego.name = info.tmpId.ToString();

        BaseCharacter character;
        if (info.type == CharacterType.Aoe)
        {
            AoeCharacter aoe = rolego.AddComponent<AoeCharacter>();
            aoe.info = info;
            aoe.Init();
            aoe.LookAtEuler(new Vector3(0f, info.angle, 0f));
            character = aoe;
        }
        else if (info.type == CharacterType.NpcPeople || info.type == CharacterType.NpcMonster || info.type == CharacterType.NpcBuilding)
        {
            NpcCharacter npc = rolego.AddComponent<NpcCharacter>();
            npc.info = info;
            npc.Init();
            character = npc;
        }
        else if (info.type == CharacterType.Portal)
        {
            PortalCharacter portal = rolego.AddComponent<PortalCharacter>();
            portal.info = info;
            portal.Init();
            character = portal;
        }
        else if (info.type == CharacterType.JumpPos)
        {
            JumpPosCharacter jp = rolego.AddComponent<JumpPosCharacter>();
            jp.info = info;
            jp.Init();
            character = jp;
        }
        else if (info.type == CharacterType.Trap)
        {
            TrapClientCharacter tc = rolego.AddComponent<TrapClientCharacter>();
            tc.info = info;
            tc.Init();
            character = tc;
        }
        else if (info.type == CharacterType.Pet)
        {
            PetClientCharacter pet = rolego.AddComponent<PetClientCharacter>();
            pet.info = info;
            pet.Init();
            character = pet;
            // The owner is looked up by masterId in dicCharacters. If the master is not registered
            // yet, GetFightRole yields null and that null is passed to SetOwner.
            pet.SetOwner(GetFightRole(((CCharacterInfo_Fight)pet.info).masterId));
            pet.CreateModel(info.modelID, info.anID);
            pet.PlayStand(false);
            pet.SetPosition(info.pos.x, info.pos.z);
            pet.LookAtEuler(new Vector3(0f, info.angle, 0f));
        }
        else if (info.type == CharacterType.Resource || info.type == CharacterType.Exp)
        {
            ResourceCharacter rc = rolego.AddComponent<ResourceCharacter>();
            rc.info = info;
            rc.Init();
            rc.CreateModel(info.modelID, info.anID);
            character = rc;
            rc.Play("Stand");
            rc.SetPosition(info.pos.x, info.pos.z);
            rc.LookAtEuler(new Vector3(0f, info.angle, 0f));
        }
        else if (info.type == CharacterType.Bufferline)
        {
            BuffCharacter buffChar = rolego.AddComponent<BuffCharacter>();
            buffChar.info = info;
            buffChar.Init();
            character = buffChar;
        }
        else if (info.type == CharacterType.ClientDropedItemOnDead || info.type == CharacterType.ClientDropedItemOnTaskMonsterDead || info.type == CharacterType.ClientLastAttackPlayerOnDead || info.type == CharacterType.ClientLastAttackPlayerOnTaskMonsterDead)
        {
            TombStoneCharacter stoneChar = rolego.AddComponent<TombStoneCharacter>();
            stoneChar.info = info;
            stoneChar.Init();
            character = stoneChar;
        }
        else if (info.type == CharacterType.BombCharacter)
        {
            BombCharacter boomChar = rolego.AddComponent<BombCharacter>();
            boomChar.info = info;
            boomChar.Init();
            character = boomChar;
        }
        else if (info.type == CharacterType.ClientDropItem)
        {
            var character_ = rolego.AddComponent<DropItemModelCharacter>();
            character_.info = info;
            character_.Init();
            character = character_;
        }
        else if (info.type == CharacterType.NpcPhysic)
        {
            NpcPhysicCharacter npc = rolego.AddComponent<NpcPhysicCharacter>();
            npc.info = info;
            npc.Init();
            character = npc;
        }
        else if (info.type == CharacterType.Fort)
        {
            character = CreateFortCharacter(info, rolego);
        }
        else if (info.type == CharacterType.AnimalMonster)
        {
            // The Lua value "transform_state" for this id is converted to bool. True builds a
            // normal DummyCharacter; false builds a MonsterTransCharater with its own model.
            if (System.Convert.ToBoolean(LuaConfigHelp.GetOtherPlayerValueInfo(info.id, "transform_state")))
            {
                character = CreateNormalCharacter(info, rolego);
            }
            else
            {
                MonsterTransCharater pet = rolego.AddComponent<MonsterTransCharater>();
                pet.info = info;
                pet.Init();
                pet.CreateModel(info.modelID, info.anID);
                pet.PlayStand(false);
                pet.SetPosition(info.pos.x, info.pos.z);
                character = pet;

            }
        }
        else
        {
            character = CreateNormalCharacter(info, rolego);
        }
        // The indexer overwrites any entry with the same id. After registration the layer is set,
        // the template scale and collider are applied, and the object is parented. UpdatePetShow
        // then runs over all characters, so a new pet can pick up its master's visibility right
        // away. Listeners are told only after all of this.
        dicCharacters[info.id] = character;
        character.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Character);
        UpdateDefaultModelScale(character);
        AddScene(character.gameObject);
        UpdatePetShow();
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_AddCharacter", info);
        AppFacade.instance.SendNotification("NEW_CHARACTER_ENTER_VIEW", info.id);
        LuaFacade.SendNotification("NEW_CHARACTER_ENTER_VIEW", info.id);
    }
    /// <summary>
    /// Model choice builds up in order: the info model first, then the avatar body cell when m_body
    /// is not -1, then the skin template when skinID is positive. The skin therefore wins when both
    /// apply. The position is set before the model is created.
    /// </summary>
    DummyCharacter CreateNormalCharacter(CCharacterInfo info, GameObject obj)
    {
        DummyCharacter dummyCharacter = obj.AddComponent<DummyCharacter>();
        dummyCharacter.info = info;
        dummyCharacter.Init();
        CCharacterInfo_Fight_Hero fightHeroInfo = info as CCharacterInfo_Fight_Hero;
        string modelId = info.modelID;
        string aniId = info.anID;
        if (fightHeroInfo != null && fightHeroInfo.m_body != -1)
        {
            AvatarCellInfo cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(fightHeroInfo.m_body);
            if (cellInfo != null)
            {
                modelId = cellInfo.modelId;
                aniId = cellInfo.aniId;
            }
        }
        
        CCharacterInfo_Fight fighInfo = info as CCharacterInfo_Fight;
        if (fighInfo != null && fighInfo.skinID > 0)
        {
            ConfigData.herotemplate temp = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(fighInfo.skinID);
            if (temp != null)
            {
               modelId = temp.modelId;
               aniId = temp.aniId;
            }
        }

        dummyCharacter.SetPosition(info.pos.x, info.pos.z);
        dummyCharacter.CreateModel(modelId, aniId);
        dummyCharacter.PlayStand(false);

        if (info.type == CharacterType.Hero)
        {
            // Only the Hero type counts toward the player limit here. A character that passes the
            // quality checks is counted while the count is under the limit. For example, with a
            // limit of 5 and 5 already shown, the sixth is hidden and not counted. A character
            // that fails the checks is hidden and not counted.
            if (CheckCharacterNeedShow(dummyCharacter))
            {
                if (_currShowPlayerNumber >= _showPlayerNumber)
                {
                    dummyCharacter.isShow_Opt1 = false;
                }
                else
                {
                    _currShowPlayerNumber++;
                }
            }
            else
            {
                dummyCharacter.isShow_Opt1 = false;
            }
            // Applies the current hidden-cell mask so new players match the cells hidden for
            // everyone else.
            dummyCharacter.SetAvatarCellShow(m_boolMap.value);
            dummyCharacter.LookAtEuler(new Vector3(0f, info.angle, 0f));
        }
        else if (CharacterType.IsPetType(info.type))
        {
            //主角召唤时显示，将宠物，位置调整到不是遮挡在地面
            if ((((CCharacterInfo_Fight)(info)).masterId == GameDataManager.Inst.playerBaseData.userId) && MainCityModule.GetHero() != null)
            {
                Vector3 masterItemInit = MainCityModule.GetHero().cacheTransform.localPosition;
                Vector3 petInitPos = dummyCharacter.cacheTransform.localPosition;
                Vector3 rayDir = petInitPos - masterItemInit;
                Ray ray = new Ray(masterItemInit, rayDir);
                var dis = (masterItemInit - petInitPos).magnitude;
                if(Physics.Raycast(ray, out var hit, dis, LayerMask.GetMask(BattleTools.layer_Ground,BattleTools.layer_Scene)))
                {
                    dummyCharacter.SetPosition(hit.point.x, hit.point.z);
                }
            }
        }
        else
        {
            if (info.type == CharacterType.Monster || info.type == CharacterType.MonsterCamp ||
                info.type == CharacterType.ClientMonsterCamp || info.type == CharacterType.ClientMonsterDropUid)
            {
                // Monsters are not counted against the player limit. Their visibility comes only
                // from the quality checks.
                dummyCharacter.isShow_Opt1 = CheckCharacterNeedShow(dummyCharacter);
            }
            dummyCharacter.LookAtEuler(new Vector3(0f, info.angle, 0f));
        }
        // Characters that arrive with state -1 or -2 are put straight into the dead pose.
        UpdateState(dummyCharacter);
        return dummyCharacter;
    }

    public PetClientCharacter CreateArrayViewPet(uint heroId, int petID, role.Position petPos, int petSkinID, int arrayIndex)
    {
        // Spawns a display pet near hero heroId and records it in one of the hero's pet slots. It
        // returns null when the hero is missing or its info is not hero fight info.
        FightCharacter heroRoleInfo = GetFightRole(heroId);
        if (heroRoleInfo == null || heroRoleInfo.info == null)
        {
            return null;
        }
        CCharacterInfo_Fight_Hero heroFightInfo = heroRoleInfo.info as CCharacterInfo_Fight_Hero;
        if (heroFightInfo == null)
        {
            return null;
        }
        Vector3 pos = heroRoleInfo.cacheTransform.localPosition;
        Vector3 targetPos = pos;
        if (petPos != null)
        {
            BattleTools.GetFixYPosition(petPos, out targetPos);
        }
        // The direction is flattened to the ground plane. The spawn distance is the larger of 2
        // and one fifth of the gap. For example, a target 20 units away gives 4 units, and a
        // target 5 away gives 2.
        Vector3 disDir = (targetPos - pos);
        disDir.y = 0f;
        float disMag = disDir.magnitude;
        disDir.Normalize();
        // Normalize turns a zero vector into zero. When the target is on the hero, the pet is
        // placed behind the hero instead.
        if (disMag <= 0)
        {
            disDir = -heroRoleInfo.cacheTransform.forward;
        }
        Vector3 petCreatePos = disDir * Mathf.Max(2f, disMag * 0.2f) + pos;
        // The model comes from the resID column of the Lua item table for petID, unless a positive
        // petSkinID replaces it.
        int petModelId = System.Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfig("item", petID)["resID"]);
        if (petSkinID > 0)
        {
            petModelId = petSkinID;
        }
        CCharacterInfo petInfo = CCharacterUtil.CreateArrayViewPet(heroId, petID, petCreatePos, petModelId);
        if (petInfo != null)
        {
            // arrayIndex 2 uses slot m_petInfoId1 and 3 uses m_petInfoId2. The pet already in that
            // slot is deleted first. Any other index creates the pet without recording it in a
            // slot.
            if (arrayIndex == 2)
            {
                if (heroFightInfo.m_petInfoId1 > 0)
                {
                    DelCharacter(heroFightInfo.m_petInfoId1);
                    heroFightInfo.m_petInfoId1 = 0;
                }
                heroFightInfo.m_petInfoId1 = petInfo.id;
            }
            else if (arrayIndex == 3)
            {
                if (heroFightInfo.m_petInfoId2 > 0)
                {
                    DelCharacter(heroFightInfo.m_petInfoId2);
                    heroFightInfo.m_petInfoId2 = 0;
                }
                heroFightInfo.m_petInfoId2 = petInfo.id;
            }
            CreateCharacter(petInfo);
        }
        PetClientCharacter ret = GetFightRole(petInfo.id) as PetClientCharacter;
        // Faces the new pet toward the flattened target point that was used for placement.
        ret.LookAtPosition(targetPos, false);
        return ret;
    }

    public void DeletePet(uint heroId)
    {
        FightCharacter heroInfo = GetFightRole(heroId);
        if (heroInfo == null)
        {
            return;
        }
        if(heroInfo.info.type != CharacterType.Hero)
        {
            return;
        }
        CCharacterInfo_Fight_Hero heroFightInfo = (CCharacterInfo_Fight_Hero)heroInfo.info;
        if (heroFightInfo.m_petInfoId > 0)
        {
            DelCharacter(heroFightInfo.m_petInfoId);
            heroFightInfo.m_petInfoId = 0;
        }
        if (heroFightInfo.m_petInfoId1 > 0)
        {
            DelCharacter(heroFightInfo.m_petInfoId1);
            heroFightInfo.m_petInfoId1 = 0;
        }
        if (heroFightInfo.m_petInfoId2> 0)
        {
            DelCharacter(heroFightInfo.m_petInfoId2);
            heroFightInfo.m_petInfoId2 = 0;
        }
    }

    FortCharacter CreateFortCharacter(CCharacterInfo info, GameObject obj)
    {
        FortCharacter dummyCharacter = obj.AddComponent<FortCharacter>();
        dummyCharacter.info = info;
        dummyCharacter.Init();
        string modelId = info.modelID;
        string aniId = info.anID;
        dummyCharacter.CreateModel(modelId, aniId);
        dummyCharacter.PlayStand(false);
        dummyCharacter.SetPosition(info.pos.x, info.pos.z);
        dummyCharacter.LookAtEuler(new Vector3(0f, info.angle, 0));
        UpdateState(dummyCharacter);
        return dummyCharacter;
    }

    /// <summary>
    /// 是否主角
    /// </summary>
    /// <param name="character"></param>
    public bool IsMainHero(BaseCharacter character)
    {
        // Compares ids rather than references. It is false when either side is null.
        if ((heroRole == null) || (character == null))
        {
            return false;
        }
        return heroRole.info.id == character.info.id;
    }

    /// <summary>
    /// 是不是上来攻击类型的敌人
    /// </summary>
    /// <param name="character"></param>
    /// <returns></returns>
    public bool IsEnemyCharacter(BaseCharacter character)
    {
        if (character == null || heroRole == null)
        {
            return false;
        }
       // Every check done above is repeated inside IsCharacterCanAttacked, so this is only a guard
       // and a delegation.
       return IsCharacterCanAttacked(character);
    }
    
    //攻击对象检测封装
    private LuaFunction _luaCheckCanBeAttacked = null;
    public LuaFunction luaCheckCanBeAttacked
    {
        // The Lua function is fetched once and cached. If the lookup returns null, it is tried
        // again on the next access.
        get
        {
            if (_luaCheckCanBeAttacked == null)
            {
                _luaCheckCanBeAttacked = LuaPort.GetLuaFun("LuaPort_CheckCanBeAttack");
            }
            return _luaCheckCanBeAttacked;
        }
    }
    public bool IsCharacterCanAttacked(BaseCharacter character)
    {
        // Cheap C# filters run before Lua is called: null, no hero, non-fight characters, dead
        // characters and the main hero are rejected. Pets and decoys are rejected next. Only the
        // remaining candidates reach the Lua function, whose answer is final. Without that
        // function nothing is attackable.
        if (character == null || heroRole == null || !(character is FightCharacter fc) || fc.isDead || IsMainHero(character))
        {
            return false;
        }
        if (CharacterType.IsPetType(character.info.type) || character.info.type == CharacterType.Decoy)
        {
            return false;
        }
        if ( luaCheckCanBeAttacked == null)
        {
            return false;
        }
        return luaCheckCanBeAttacked.Invoke<uint, bool>(character.info.id);
    }
    public bool IsCharacterCanAttacked(uint id)
    {
        FightCharacter character = GetFightRole(id);
        return IsCharacterCanAttacked(character);
    }
    /// <summary>
    /// 是否队友
    /// </summary>
    /// <param name="character"></param>
    /// <returns></returns>
    public bool IsTeammateCharacter(BaseCharacter character)
    {
        // True for the main hero, for same-team players, and for characters whose masterId is the
        // local player's id. The last check casts info to CCharacterInfo_Fight, so the character
        // passed in needs fight info.
        if (IsMainHero(character) || GameDataManager.Inst.playerBaseData.IsSameTeam(character.info.id))
        {//是主角
            return true;
        }
        if (((CCharacterInfo_Fight)(character.info)).masterId == GameDataManager.Inst.playerBaseData.userId)
        {//是主角的传奇
            return true;
        }
        return false;
    }
    /// <summary>
    /// 是否同联盟
    /// </summary>
    /// <param name="character"></param>
    /// <returns></returns>
    public bool IsSameGuildCharacter(BaseCharacter character)
    {
        // Only the main hero yields true.
        if (IsMainHero(character))
        {//是主角
            return true;
        }
        return false;
    }
    /// <summary>
    /// 是否因为等级差异导致的玩家不可攻击的保护
    /// </summary>
    /// <param name="character"></param>
    /// <returns></returns>
    public bool IsTargetOnLevelDiffProtect(BaseCharacter character)
    {
        // True only when there is no hero; with a hero present it always returns false.
        if (heroRole == null)
        {
            return true;
        }
        
        return false;
    }

    /// <summary>
    /// Finds the nearest character with the template id by squared distance from the hero, then
    /// applies the range. The default dist of 25 becomes a limit of 625. A match 20 away (400) is
    /// returned, while one 30 away (900) gives null. With no match, mindist stays huge and null is
    /// returned.
    /// </summary>
    public BaseCharacter GetTheNearCharacterByCfgId(int cfgId, float dist=25)
    {
        if(heroRole == null)
        {
            return null;
        }
        BaseCharacter found = null;
        float mindist = 10000000000;
        var enumerator = dicCharacters.GetEnumerator();
        while(enumerator.MoveNext())
        {
            var character = enumerator.Current.Value;
            if(character.info.tmpId == cfgId)
            {
                var d = (heroRole.transform.position - character.transform.position).sqrMagnitude;
                if(d < mindist)
                {
                    found = character;
                    mindist = d;
                }
            }
        }
        if(mindist > dist*dist)
        {
            return null;
        }
        return found;
    }

    /// <summary>
    /// 寻找最近的敌人
    /// </summary>
    /// <returns></returns>
    public FightCharacter SearchNearestEnemy(int tmpId = -1)
    {
        if (heroRole == null)
        {
            return null;
        }
        // A radius of 15 is passed as 225 because the search compares squared distances. The
        // hero's last focused group is passed so the grade of that group can be raised.
        return SearchPosNearestEnemy(heroRole.transform.position, 15 * 15, tmpId,heroRole.useSkillHelpControl.lastFocusTargetGroupType);
    }

    /// <summary>
    /// 搜索某个位置指定范围内最近的敌人
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public FightCharacter SearchPosNearestEnemy(Vector3 pos, float maxDistSqr, int tmpId = -1,int lastFocusTargetGroupType =0)
    {
        if (heroRole == null)
        {
            return null;
        }
        //获取优先目标类型
        float minDistanceSqr = 9999999f;
        int maxSelectEnemyType = 0;
        BaseCharacter found = null;
        ThingsContainer thingContainer = MainCityModule.instance.thingsContainer;
        var enumerator = thingContainer.dicCharacters.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var character = enumerator.Current.Value;
            if (!thingContainer.IsCharacterCanAttacked(character))
            {
                continue;
            }
            if (character == null)
            {
                continue;
            }

            //过滤掉死的怪物
            if (character.GetInfo<CCharacterInfo_Fight>().hp < 1)
            {
                continue;
            }
            if (tmpId > 0 && character.info.tmpId != tmpId)
            {
                continue;
            }
            int selectEnemyType = GetSelectTargetGrade(character, lastFocusTargetGroupType);
            float dist = Vector3.SqrMagnitude(pos - character.transform.position);
            // A higher grade always replaces a lower one regardless of distance, and within the
            // same grade the nearer one wins; either way the candidate must be within maxDistSqr.
            // For example, with a limit of 225, grade 3 at 100 loses to grade 5 at 200. A grade 5
            // at 300 is ignored, and the grade 3 stays chosen.
            if ((dist < minDistanceSqr && maxSelectEnemyType == selectEnemyType) || maxSelectEnemyType < selectEnemyType)
            {
                if (dist <= maxDistSqr)
                {
                    maxSelectEnemyType = selectEnemyType;
                    minDistanceSqr = dist;
                    found = character;
                }
            }
        }
        return found as FightCharacter;
    }
    /// <summary>
    /// 获取选取目标优先级，数值越大选取越优先
    /// 若怪物是boss或剧情怪，则优先选择
    /// 其他怪物，距离近的优先
    /// boss最优先，野怪其次
    /// 1 主角，2 敌方玩家，3 怪物，4 npc，5宠物，6 采集物，7 阵营，8 传送门
    /// </summary>
    private int GetSelectTargetGrade(BaseCharacter character, int lastFocusTargetGroupType = 0)//选取类型，上次锁定目标才算
    {
        // Only Monster and otherPlayer get a nonzero grade, and Lua GetSearchTargetSort supplies
        // it. The boolean tells Lua whether the candidate's group matches the last focused group.
        // Every other type stays at 0 and competes by distance alone.
        int maxSelectEnemyGrade = 0;
        if (character.info.type == CharacterType.Monster)
        {
            int monsterType = System.Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", character.info.tmpId, "grade"));
            // The monster's type comes from the grade column of the Lua monster table for its
            // tmpId.
            maxSelectEnemyGrade = LuaConfigHelp.GetSearchTargetSort(monsterType,lastFocusTargetGroupType == GetSelectTargetTypeToGroup(monsterType));
        }
        else if (character.info.type == CharacterType.otherPlayer)
        {
            //是减速光环的友方目标则不能被攻击玩家最后攻击其他玩家，不可选中，故敌对玩家和友方玩家设为相同等级
            int characterType = 10;
            if (CheckPlayerCharacterIsEnemy(character.info.id) == true)
            {
                characterType = 11;
            }
            maxSelectEnemyGrade = LuaConfigHelp.GetSearchTargetSort(characterType,lastFocusTargetGroupType == GetSelectTargetTypeToGroup(characterType));

        }

        return maxSelectEnemyGrade;
    }
    /// <summary>
    /// 转换成指示器接受的group类型
    /// </summary>
    /// <param name="selectTargetType"></param>
    /// <returns></returns>
    public int GetSelectTargetTypeToGroup(int selectTargetType)
    {
        // Types 0 to 3 map to group 1, 10 maps to 3 and 11 maps to 2. Any other value keeps the
        // default of 1.
        int result = 1;
        switch (selectTargetType)
        {
            //绿色类型
            case 0:
            case 1:
            case 2:
            case 3:
                result = 1;
                break;
            //蓝色类型
            case 10:
                result = 3;
                break;
            //红色
            case 11:
                result = 2;
                break;
            default:
                break;
        }
        return result;

    }
    /// <summary>
    /// 寻找技能范围内最近的最多个数敌人
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public List<uint> SearchPosNearetEnemyes(int skillId, Vector3 selfPos, Vector3 targetPos, List<uint> ressultIds = null)
    {
        // The caller's list is updated in place and returned. Ids that no longer pass
        // CheckIsInSkill are pruned first, then new targets are added until attackCount is
        // reached. It returns null when there is no hero. The range is compared as useDistance
        // squared.
        if (heroRole == null)
        {
            return null;
        }

        SkillItemData skillInfo = PlayerSkillData.GetSkillItemCfg(skillId);
        float minSqrDist = skillInfo.useDistance * skillInfo.useDistance;

        //剔除掉已经不符合技能范围的
        if (ressultIds == null)
        {
            ressultIds = new List<uint>();
        }
        else
        {
            for (int i = 0, max = ressultIds.Count; i < max; i++)
            {
                // Ids that are no longer registered leave tC null and are pruned below.
                dicCharacters.TryGetValue(ressultIds[i], out BaseCharacter tC);
                if (tC == null || !CheckIsInSkill(tC, skillInfo, selfPos, targetPos, minSqrDist))
                {
                    // After a removal, stepping i and max back makes the next element, which has
                    // shifted into slot i, get checked too.
                    ressultIds.RemoveAt(i);
                    i--;
                    max--;
                }
            }
        }
        //在选定的目标中继续添加目标只到达到目标数量
        var enumerator = dicCharacters.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var character = enumerator.Current.Value;
            // Ids already kept are skipped so no target is listed twice.
            if (ressultIds.Contains(character.info.id))
            {
                continue;
            }
            if (CheckIsInSkill(character, skillInfo, selfPos, targetPos, minSqrDist))
            {
                ressultIds.Add(character.info.id);
                if (ressultIds.Count >= skillInfo.attackCount)
                {
                    return ressultIds;
                }
            }
        }
        return ressultIds;
    }
    /// <summary>
    /// 检测是否在技能范围内
    /// </summary>
    /// <param name="character"></param>
    /// <returns></returns>
    bool CheckIsInSkill(BaseCharacter character, SkillItemData skillInfo, Vector3 selfPos, Vector3 targetPos, float minSqrDist)
    {
        // Rejects characters that are not attackable or have hp below 1. The range test measures
        // the world position from selfPos, while the area test uses localPosition.
        if (!IsCharacterCanAttacked(character))
        {
            return false;
        }
        if (character == null)
        {
            return false;
        }
        //过滤掉死的怪物
        if (character.GetInfo<CCharacterInfo_Fight>().hp < 1)
        {
            return false;
        }
        if (Vector3.SqrMagnitude(selfPos - character.transform.position) < minSqrDist && CheckInSkillArea(selfPos, targetPos, character.transform.localPosition, skillInfo.guideData))
        {
            return true;
        }
        return false;
    }

    bool CheckInSkillArea(Vector3 playerPos, Vector3 targetPos, Vector3 enemyPos, SkillGuideData skillData)
    {
        // NONE and CIRCLE_Self accept anything in range. CIRCLE measures the 2D distance from
        // targetPos against the radius. CUBE and SECTOR work in the hero's facing frame. The
        // rotation always uses heroRole's yaw, whatever selfPos belongs to.
        if (skillData.skillGuideType == SkillGuideType.NONE || skillData.skillGuideType == SkillGuideType.CIRCLE_Self)
        {
            return true;
        }
        else if (skillData.skillGuideType == SkillGuideType.CIRCLE)
        {
            if (BattleTools.GetDistanceFor2D(enemyPos, targetPos) <= skillData.radius)
            {
                return true;
            }
        }
        //矩行
        else if (skillData.skillGuideType == SkillGuideType.CUBE)
        {
            // The offset from the player is loaded into matrix2D, rotated by the hero's yaw, and
            // read back as newPos. The test requires |x| times 2 below the width and y below the
            // height. For example, a width of 4 accepts |x| under 2.
            Vector3 tempEnemyPos = enemyPos - playerPos;
            matrix2D.identity();
            matrix2D.setTo(tempEnemyPos.x, tempEnemyPos.z);
            float roAngle = heroRole.transform.localEulerAngles.y * Mathf.Deg2Rad;//需要反着转才对
            matrix2D.rotate(roAngle);//svelocity旋转角度
            Vector2 newPos = matrix2D.getPosition();
            if ((Mathf.Abs(newPos.x) * 2 < skillData.width) && newPos.y < skillData.height)
            {
                return true;
            }

            return false;
        }
        //扇形
        else if (skillData.skillGuideType == SkillGuideType.SECTOR)
        {

            if (BattleTools.GetDistanceFor2D(enemyPos, targetPos) <= skillData.radius)//先判断距离
            {
                Vector3 tempEnemyPos = enemyPos - playerPos;
                matrix2D.identity();
                matrix2D.setTo(tempEnemyPos.x, tempEnemyPos.z);//技能中心需要作为0度基准，所以多减90度
                // The extra 90 degrees makes the skill's centre line read as angle zero after
                // rotation. Atan2 then gives a signed angle in radians.
                float roAngle = heroRole.transform.localEulerAngles.y * Mathf.Deg2Rad - 90f * Mathf.Deg2Rad;//需要反着转才对
                matrix2D.rotate(roAngle);//svelocity旋转角度
                Vector2 newPos = matrix2D.getPosition();
                roAngle = Mathf.Atan2(newPos.y, newPos.x);//返回弧度
                // A limit of 60 degrees either side gives a 120 degree cone, checked only after
                // the radius test around targetPos has passed.
                if (Mathf.Abs(roAngle) <= 60f * Mathf.Deg2Rad)
                {
                    return true;
                }
            }

            return false;
        }
        return false;
    }


    /// <summary>
    /// 检测距离内是否有角色
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="maxDistSqr"></param>
    /// <returns></returns>
    public bool CheckHaveEnemyInRange(Vector3 pos, float maxDistSqr)
    {
        // Returns on the first attackable character within range. Unlike SearchPosNearestEnemy, it
        // has no hp test.
        ThingsContainer thingContainer = MainCityModule.instance.thingsContainer;
        var enumerator = thingContainer.dicCharacters.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var character = enumerator.Current.Value;
            if (!thingContainer.IsCharacterCanAttacked(character))
            {
                continue;
            }
            float dist = Vector3.SqrMagnitude(pos - character.transform.position);
            if (dist <= maxDistSqr)
            {
                return true;
            }
        }
        return false;
    }

    public void UpdateState(FightCharacter c)
    {
        // State 1 is left untouched, as is any value other than -1 and -2. Those two mark the
        // character dead, stop all states, reset avatar cell 1 to -1 for heroes, and play
        // DeadPose.
        if (c.GetInfo<CCharacterInfo_Fight>().state != (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_NORMAL)
        {
            if (c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_DEAD || c.GetInfo<CCharacterInfo_Fight>().state == (int)BattleTypes.E_CHARACTER_STATE.CHARACTER_STATE_DEADLY)
            {
                c.isDead = true;
                c.StopAllState(true);
                if (c.info is CCharacterInfo_Fight_Hero)
                {
                    c.SetAvatarCell(AvatarCellType.mounts, -1);
                    
                }
                c.Play("DeadPose");
            }
        }
    }
    //创建英雄
    public void CreateMainRole(CCharacterInfo info)
    {
        // Only the first call builds the hero and registers it. Later calls skip creation but
        // still refresh the stand pose, scale, dead state and equipment, and send the Lua
        // notification again.
        if (heroRole == null)
        {
            CCharacterInfo_Fight_Hero fightHeroInfo = info as CCharacterInfo_Fight_Hero;
            GameObject heroObject;
            heroObject = GameObject.Instantiate(rolePrefab);
            heroRole = heroObject.AddComponent<HeroCharacter>();
            heroRole.info = info;
            heroRole.isMain = true;
            heroRole.Init();
            string modelId = info.modelID;
            string aniId = info.anID;
            if (fightHeroInfo != null && fightHeroInfo.m_body != -1)
            {
                AvatarCellInfo cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(fightHeroInfo.m_body);
                if (cellInfo != null)
                {
                    modelId = cellInfo.modelId;
                    aniId = cellInfo.aniId;
                }
            }
            heroRole.CreateModel(modelId, aniId);
            dicCharacters[info.id] = heroRole;
            heroRole.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Character);
            heroRole.LookAtEuler(new Vector3(0f, info.angle, 0f));
            AddScene(heroRole.gameObject);
        }
        heroRole.PlayStand(false);
        UpdateDefaultModelScale(heroRole);


        UpdateState(heroRole);

        // The cast needs hero fight info. Equipment is reapplied only while no model change is
        // active, so it does not override a transformed model.
        if (((CCharacterInfo_Fight_Hero)(heroRole.info)).m_changeMmodelResId <= 0)
        {
            heroRole.UpdateAllEquip(false);
        }
        LuaFacade.SendNotification("NEW_CHARACTER_ENTER_VIEW", info.id);
    }

    public void CreateMyCharacter()
    {
        // Does nothing once a hero exists. Unlike CreateMainRole alone, it also raises the scene
        // AddCharacter event.
        if (heroRole != null)
        {
            return;
        }
        CreateMainRole(MainCityModuleProxy.heroInfo);
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_AddCharacter", MainCityModuleProxy.heroInfo);
    }


    //除开主角的所有角色都删掉
    private List<uint> clearAllCharacterIds = new List<uint>();
    /// <summary>
    /// Ids are copied to a list first because DelCharacter removes entries from dicCharacters, and
    /// that would break a live enumeration. needReSort is false so the show pass does not rerun for
    /// every deletion. The count is reset to zero at the end. When there is no hero info, heroId is
    /// 0.
    /// </summary>
    public void ClearAllCharacter(bool keepHero = true)
    {
        clearAllCharacterIds.Clear();
        long heroId = MainCityModuleProxy.heroInfo == null ? 0 : MainCityModuleProxy.heroInfo.id;
        foreach (var v in dicCharacters)
        {

            if (!keepHero || (long)v.Value.info.id != heroId)
            {
                clearAllCharacterIds.Add(v.Value.info.id);
            }
        }
        for (int i = 0; i < clearAllCharacterIds.Count; i++)
        {
            DelCharacter(clearAllCharacterIds[i], false);
        }
        clearAllCharacterIds.Clear();
        if (!keepHero)
        {
            // The hero's object was destroyed in the loop above, so the reference is dropped and
            // CreateMyCharacter can build a new one.
            heroRole = null;
        }

        _currShowPlayerNumber = 0;
    }

    public void CreateCharacter(CCharacterInfo info)
    {
        if (info == null)
        {
            Debug.LogWarning("Create Character with null Info !!");
            return;
        }

        BaseCharacter character;
        // A duplicate id is ignored unless the existing character is a dead FightCharacter. That
        // one is deleted and created again. The recursion runs at most once, because the id is no
        // longer registered after the delete.
        if (dicCharacters.TryGetValue(info.id, out character))
        {
            FightCharacter fightCharacter = character as FightCharacter;
            if (fightCharacter != null && fightCharacter.isDead)
            {
                DelCharacter(info.id);
                CreateCharacter(info);
            }
            return;
        }
        CreateNetRole(info);

    }

    public void DelCharacter(uint id, bool needReSort = true)
    {
        BaseCharacter character;
        // The scene event, Lua notification and focus check below run even when the id was not
        // registered.
        if (GetCharacter(id) is FightCharacter pc && pc.info.type == CharacterType.otherPlayer)
        {
            DeletePet(id);
        }
        if (dicCharacters.Remove(id, out character))
        {
            if (character is FightCharacter && character.info.type == CharacterType.otherPlayer)
            {
                // For other players, the enemy cache entry is dropped and the shown count goes
                // down by one. With needReSort, the full show pass then recounts and may reveal a
                // player that was hidden by the limit.
                ClearEnemyPlayerCharacter(id);
                //计算当前显示玩家的数量
                _currShowPlayerNumber--;
                if (needReSort)
                {
                    OnShowPlayerStateChange(true);
                }
            }
            // The events below use the id stored on the character's info.
            id = character.info.id;
        }
        BaseSceneLogic.sceneEventDispatcher.DispatcherEvent("SceneLogic_Event_RemoveCharacter", id);
        LuaFacade.SendNotification("REMOVE_CHARACTER_FROM_SCENE", id);
        //如果是删除主角当前的焦点目标则清除掉
        if (heroRole != null && heroRole.useSkillHelpControl!=null && id == heroRole.useSkillHelpControl.focusTargetId)
        {
            // Clears the hero's focus when the removed id was the focused target.
            heroRole.useSkillHelpControl.SetFocusCharacter(0);
        }
        if (character != null)
        {
            character.OnRemoveFromScene();
            // DestroyImmediate removes the object within the call, so nothing can reach it later
            // in the same frame.
            GameObject.DestroyImmediate(character.gameObject);
        }
    }

    public void AddScene(GameObject obj)
    {
        obj.transform.parent = thingContainer;
    }


    /// <summary> 
    /// 删除一个子弹
    /// </summary>
    /// <param name="id"></param>
    public void DelBullet(uint id)
    {
        BulletThing it;
        // Looks in the network dictionary first, then the local one, and removes the id from both.
        // Destroy removes the object at the end of the frame.
        if (dicBullets.TryGetValue(id, out it) || dicLocalBullets.TryGetValue(id, out it))
        {
            it.OnRemoveFromScene();
            GameObject.Destroy(it.gameObject);
            dicBullets.Remove(id);
            dicLocalBullets.Remove(id);
        }
    }

    //清除所有的子弹
    private List<uint> clearAllBulletIds = new List<uint>();
    public void ClearAllBullet()
    {
        // Keys are copied first because DelBullet removes entries from dicBullets during the loop.
        clearAllBulletIds.Clear();
        foreach (var v in dicBullets)
        {
            clearAllBulletIds.Add(v.Key);
        }
        foreach (uint id in clearAllBulletIds)
        {
            DelBullet(id);
        }
        clearAllBulletIds.Clear();
    }

    /// <summary>
    /// 根据子弹信息创建子弹
    /// </summary>
    /// <param name="info"></param>
    public BulletThing CreateBullet(BulletThingInfo info)
    {
        // The bullet is keyed by info.id in the local or network dictionary. The indexer replaces
        // any entry with the same id. Ready runs after parenting, so the bullet starts under the
        // container.
        BulletThing it = BulletThing.Create();
        it.info = info;

        if (info.isLocal)
        {
            dicLocalBullets[it.info.id] = it;
        }
        else
        {
            dicBullets[it.info.id] = it;
        }

        it.transform.parent = thingContainer;
        it.Ready();

        return it;
    }

    public void Net_Move(uint id, Vector3 startPos, Vector3 endPos, uint moveStatus = 0)
    {
        BaseCharacter character = GetCharacter(id);
        if (character != null)
        {
            // Bufferline characters follow network moves even if dead. Any other character must be
            // a living DummyCharacter; everything else ignores the move.
            if (character.info.type == CharacterType.Bufferline)
            {
                BuffCharacter buffCharacter = character as BuffCharacter;
                if (buffCharacter == null)
                {
                    return;
                }
                buffCharacter.NetGotoPosition(startPos, endPos);
                return;
            }
            DummyCharacter heroRole = character as DummyCharacter;
            if (heroRole == null || heroRole.isDead)
            {
                return;
            }
            heroRole.NetGotoPosition(startPos, endPos);
        }

    }

    public bool ContainCharacter(uint id)
    {
        return dicCharacters.ContainsKey(id);
    }

    /// <summary>
    /// game_quarily 开关变化后，调用释放或者创建
    /// </summary>
    public void OnShowPlayerStateChange(bool needSort = false)
    {
        // Gathers other players and monsters, excluding the main hero, into t_Sort in descending
        // showWeight by insertion sort. Because && binds tighter than ||, a character is skipped
        // when it is the main hero or is neither an otherPlayer nor a Monster. Without needSort,
        // only currently hidden characters are gathered.
        var pair = dicCharacters.GetEnumerator();
        int t_Length = dicCharacters.Count;
        BaseCharacter[] t_Sort = new BaseCharacter[t_Length];
        int t_Count = 0;
        //采用插入排序
        if (t_Length > 0)
        {
            while (pair.MoveNext())
            {
                if (IsMainHero(pair.Current.Value) || pair.Current.Value.info.type != CharacterType.otherPlayer &&
                    pair.Current.Value.info.type != CharacterType.Monster)
                {
                    continue;
                }
                FightCharacter temp = (FightCharacter)pair.Current.Value;
                if (!needSort && temp.isShow_Opt1)
                {
                    continue;
                }
                t_Count++;
                // Each new character goes before the first entry with a lower weight, or at the
                // end. For example, weights arriving as 5, 9, 7 give [5], then [9,5], then
                // [9,7,5]. An equal weight goes after the earlier ones, so arrival order is kept
                // for ties.
                for (int i = 0; i < t_Count; i++)
                {
                    if (i == t_Count - 1)
                    {
                        t_Sort[i] = pair.Current.Value;
                        break;
                    }
                    if (temp.showWeight > ((FightCharacter)(t_Sort[i])).showWeight)
                    {
                        for (int j = t_Count - 1; j > i; j--)
                        {
                            t_Sort[j] = t_Sort[j - 1];
                        }
                        t_Sort[i] = pair.Current.Value;
                        break;
                    }
                }
            }

        }
        bool needUpdatePetShow = false;
        int _tempCurrShowPlayerNum = 0;
        _currShowPlayerNumber = 0;
        for (int i = 0; i < t_Count; i++)
        {
            if (t_Sort[i] != null)
            {
                // Players are shown while _tempCurrShowPlayerNum is under the limit and the
                // quality checks pass; monsters need only the quality checks. Only shown players
                // increase _tempCurrShowPlayerNum, so monsters do not use up slots of the limit.
                bool bShow = t_Sort[i].info.type == CharacterType.otherPlayer
                    ? _tempCurrShowPlayerNum < _showPlayerNumber && CheckCharacterNeedShow(t_Sort[i] as FightCharacter)
                    : CheckCharacterNeedShow(t_Sort[i] as FightCharacter);
                if (bShow && t_Sort[i].info.type == CharacterType.otherPlayer)
                {
                    _tempCurrShowPlayerNum++;
                }
                if (t_Sort[i].info.type == CharacterType.otherPlayer)
                {
                    // Counts every other player taking part in this pass, whether shown or not.
                    _currShowPlayerNumber++;
                }
                if (((FightCharacter)t_Sort[i]).isShow_Opt1 != bShow)
                {
                    ((FightCharacter)t_Sort[i]).isShow_Opt1 = bShow;
                    // Pet visibility is resynced only when some flag actually changed.
                    needUpdatePetShow = true;
                }
            }
        }
        if (needUpdatePetShow)
        {
            UpdatePetShow();
        }
    }

    public bool CheckCharacterNeedShow(FightCharacter fight)
    {
        // A null character counts as shown.
        if (fight == null)
        {
            return true; ;
        }
        bool qualityOtherPlayer = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_PLAYER);
        bool faction = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_FACTION_PLAYER);
        bool team = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_TEAM_PLAYER);
        //优先级高于前两者
        bool boss = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_MONSTER);
        // With the monster limit on, monsters of grade 1 or lower are hidden. This check runs
        // first.
        if (boss && fight.info.type == CharacterType.Monster && ((CCharacterInfo_Fight)fight.info).grade <= MONSTER_GRADE.Dogface)
        {
            return false;
        }

        // Each enabled limit can hide a non-main other player on its own: all of them, same-team
        // players, or same-faction players. Any match returns false.
        if (qualityOtherPlayer && fight.info.type == CharacterType.otherPlayer
            && !fight.isMain)
        {
            return false;
        }

        if (team && fight.info.type == CharacterType.otherPlayer
            && !fight.isMain && GameDataManager.Inst.playerBaseData.IsSameTeam(fight.info.id))
        {
            return false;
        }

        if (faction && fight.info.type == CharacterType.otherPlayer
            && !fight.isMain && GameDataManager.Inst.playerBaseData.IsSameFaction(fight.info.id))
        {
            return false;
        }
        return true;
    }

    //修改所有角色的时装显示
    public void UpdateAllCellShow(int type, bool hide)
    {
        // Nothing happens when the bit already has this value. Otherwise the new mask goes to
        // every otherPlayer FightCharacter except the main hero and is saved. Type 30 also
        // notifies Lua.
        if (m_boolMap.GetBitValue(type) == hide)
        {
            return;
        }
        m_boolMap.SetBitValue(type, hide);
        var pair = dicCharacters.GetEnumerator();
        while (pair.MoveNext())
        {
            if (IsMainHero(pair.Current.Value))
            {
                continue;
            }
            FightCharacter temp = pair.Current.Value as FightCharacter;
            if (temp == null)
            {
                continue;
            }
            if (pair.Current.Value.info.type == CharacterType.otherPlayer)
            {
                temp.SetAvatarCellShow(m_boolMap.value);
            }
        }
        LocalPrefs.SetInt("GameQuality_BitBoolMap", m_boolMap.value);

        if (type == AvatarCellType.title)
        {
            LuaFacade.SendNotification("GAME_QUALITY_TITLE_SHOW_STATE_CHANGE", hide);
        }
    }

    public void UpdateShadowShow()
    {
        var pair = dicCharacters.GetEnumerator();
        while (pair.MoveNext())
        {
            // Applies to every registered character, the main hero included.
            pair.Current.Value.UpdateBottomShadowShow();
        }
    }

    public void UpdatePetShow()
    {
        var pair = dicCharacters.GetEnumerator();
        while (pair.MoveNext())
        {
            if (IsMainHero(pair.Current.Value))
            {
                continue;
            }
            FightCharacter fight = pair.Current.Value as FightCharacter;
            if (fight == null)
            {
                continue;
            }
            if (CharacterType.IsPetType(fight.info.type))
            {
                FightCharacter master = GetCharacter(((CCharacterInfo_Fight)(fight.info)).masterId) as FightCharacter;
                if (master == null)
                {
                    continue;
                }
                if (fight.isShow_Opt1 != master.isShow_Opt1)
                {
                    fight.isShow_Opt1 = master.isShow_Opt1;
                }
            }
        }
    }

    public bool GetCellShow(int type)
    {
        // True when the bit for this type is clear, meaning that cell type is shown.
        return m_boolMap.GetBitValue(type) == false;
    }

    public void CacheEnemyPlayerCharacter(uint id, BaseCharacter playerCharacter)
    {
        // Only other players are cached. TryAdd keeps the first entry when the id is already
        // present.
        if (playerCharacter == null|| playerCharacter.info.type != CharacterType.otherPlayer) return;
        dicAttackMeCharacters.TryAdd(id, playerCharacter);
    }

    public bool CheckPlayerCharacterIsEnemy(uint id)
    {
        return dicAttackMeCharacters.ContainsKey(id);
    }

    public void ClearEnemyPlayerCharacter(uint id)
    {
        // Removing an id that is not cached is skipped, so this is a no-op for non-enemies.
        if (CheckPlayerCharacterIsEnemy(id))
        {
            dicAttackMeCharacters.Remove(id);
        }
    }
}
