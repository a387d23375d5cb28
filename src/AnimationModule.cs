/*
 * Turns named script notifications into cutscene actions, using a dedicated camera and a container
 * of characters, effects and bullets. ModuleAwake fills a table that maps each notification name
 * to a handler, and HandleNotification routes incoming messages through it. The start, jump, stop
 * and quit handlers pass their work to AnimationModuleLogic. The operate-object handler creates,
 * removes, hides or shows characters in the container. Equipment updates for characters that do
 * not exist yet are held in cacheCharacter, applied when a create message for the same id arrives,
 * and dropped when an animation stops or quits.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Rendering.PostProcessing;
using LuaInterface;

public class AnimationModule : Module
{
    /// <summary>
    /// Static instance, set in ModuleAwake, so other code can reach this module without a
    /// reference.
    /// </summary>
    public static AnimationModule ins;

    public AnimationShakeCamera shakeCamera;

    /// <summary>
    /// Holds the characters, bullets and display updates for the current cutscene; every create,
    /// remove, hide and show goes through it.
    /// </summary>
    AnimationThingsContainer m_things;

    Camera m_camera;
    public UIPanelAnimation uiAnimation;

    /// <summary>
    /// Maps notification names to handlers. Its keys must match the names returned by
    /// GetListNotificationInterests, because HandleNotification ignores any name missing from this
    /// table. Add throws if ModuleAwake registers the same name twice.
    /// </summary>
    Dictionary<string, System.Action<object>> m_dicRegHandle = new Dictionary<string, System.Action<object>>();

    /// <summary>
    /// Animation id to camera depth for the few animations that need a depth other than the default
    /// 1. Read by AdjustCameraDepth.
    /// </summary>
    Dictionary<int, int> m_CameraDepthAdjust = new Dictionary<int, int>();

    /// <summary>
    /// Equipment data that arrived before its character was created, keyed by player id. A create
    /// call for that id consumes the entry, and stop or quit clears the whole table.
    /// </summary>
    Dictionary<uint, AnimationCharaterInfo> cacheCharacter = new Dictionary<uint, AnimationCharaterInfo>();

    /// <summary>
    /// Order matters: the camera and container must exist before any handler is registered, since
    /// the handlers use them. The UI panel is created hidden so nothing shows until a cutscene
    /// turns it on.
    /// </summary>
    public override void ModuleAwake()
    {
        ins = this;

        //震动相机
        shakeCamera = this.gameObject.GetComponent<AnimationShakeCamera>();
        // Reuses an existing shake component on this object, so a second one is not added.
        if (this.shakeCamera == null)
        {
            shakeCamera = this.gameObject.AddComponent<AnimationShakeCamera>();
        }
        //创建
        m_things = new AnimationThingsContainer();
        m_things.Init(this.gameObject);

        //进入界面时生成一个专用相机
        CreateCamera();

        uiAnimation = UIPanelAnimation.Create();
        uiAnimation.animationModule = this;
        uiAnimation.gameObject.SetActive(false);


        m_dicRegHandle.Add("ANIMATION_MODULE_START_ANIMATION_WITH_ID", Handle_ANIMATION_MODULE_START_ANIMATION_WITH_ID);
        m_dicRegHandle.Add("ANIMATION_MODULE_START_ANIMATION_WITH_ID_INDEX", Handle_ANIMATION_MODULE_START_ANIMATION_WITH_ID_INDEX);
        m_dicRegHandle.Add("ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID", Handle_ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID);
        m_dicRegHandle.Add("ANIMATION_MODULE_PLAYER_EQUIP_UPDATE", Handle_ANIMATION_MODULE_PLAYER_EQUIP_UPDATE);
        m_dicRegHandle.Add("ANIMATION_MODULE_STOP_ANIMATION_WITH_ID", Handle_ANIMATION_MODULE_STOP_ANIMATION_WITH_ID);
        m_dicRegHandle.Add("ANIMATION_MODULE_QUIT_ANIMATION", Handle_ANIMATION_MODULE_QUIT_ANIMATION);
        m_dicRegHandle.Add("ANIMATION_OPERATE_ONE_OBJECT", Handle_ANIMATION_OPERATE_ONE_OBJECT);

        m_dicRegHandle.Add("ANIMATION_CLEAR_ALL_EFFECT", Handle_ANIMATION_CLEAR_ALL_EFFECT);

        m_CameraDepthAdjust.Add(67,-1);
        m_CameraDepthAdjust.Add(68,-1);
    }
    /// <summary>
    /// The panel is created by UIPanelAnimation.Create and only referenced here, so its GameObject
    /// is destroyed along with the module.
    /// </summary>
    void OnDestroy()
    {
        if (this.uiAnimation != null)
        {
            GameObject.Destroy(this.uiAnimation.gameObject);
        }
    }

    /// <summary>
    /// Builds a perspective camera as a child of the module that renders only the animation layer.
    /// It starts disabled and with a transparent black clear colour, so it draws nothing until the
    /// cutscene code enables it.
    /// </summary>
    void CreateCamera()
    {
        GameObject go = new GameObject("AniCamera");
        go.transform.parent = this.gameObject.transform;
        go.layer = LayerMask.NameToLayer(BattleTools.layer_Animation);
        m_camera = go.AddComponent<Camera>();
        CameraCullMask.CameraOnlyLayer(m_camera, BattleTools.layer_Animation);

        this.m_camera.orthographic = false;
        this.m_camera.depth = 1;
        this.m_camera.allowHDR = false;
        this.m_camera.allowMSAA = true;
        this.m_camera.clearFlags = CameraClearFlags.SolidColor;
        this.m_camera.nearClipPlane = 0.3f;
        this.m_camera.farClipPlane = 500;
        this.m_camera.fieldOfView = 40;
        this.m_camera.backgroundColor = new Color(0, 0, 0, 0);

        // Places the camera 5 units back along local Z and turns it 180 degrees, so it looks down
        // local -Z.
        m_camera.transform.localRotation = Quaternion.Euler(0, 180, 0);
        m_camera.transform.localPosition = new Vector3(0, 0, -5);
        m_camera.enabled = false;

        //后处理
        m_camera.gameObject.AddComponent<CameraFieldView>();
        // Post-processing resources must be loaded before PPL.Init, which is called last once the
        // layer settings are in place.
        PostProcessResources ppr = Resources.Load<PostProcessResources>("Post/Resources/PostProcessResources");
        PostProcessLayer PPL = m_camera.gameObject.AddComponent<PostProcessLayer>();
        // The layer index becomes a bit mask, e.g. layer 10 gives 1 << 10 = 1024, so only volumes
        // on the animation layer affect this camera.
        PPL.volumeLayer = 1 << LayerMask.NameToLayer(BattleTools.layer_Animation);
        // The camera's own transform is used to decide which volumes it is inside.
        PPL.volumeTrigger = m_camera.gameObject.transform;
        PPL.antialiasingMode = PostProcessLayer.Antialiasing.None;
        PPL.stopNaNPropagation = true;
        PPL.Init(ppr);
    }

    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Sets the camera depth before an animation starts. For example, id 67 finds -1 in
    /// m_CameraDepthAdjust, so the depth becomes -1, while id 5 has no entry and gets the default
    /// 1.
    /// </summary>
    public void AdjustCameraDepth(int aniId)
    {
        if (this.m_CameraDepthAdjust.ContainsKey(aniId))
        {
            this.camera.depth = this.m_CameraDepthAdjust[aniId];
        }
        else
        {
            this.camera.depth = 1;
        }
    }
    #region 重写几个方法
    /// <summary>
    /// Builds the list of notifications this module receives. Each name here also needs a handler
    /// in m_dicRegHandle.
    /// </summary>
    public override List<string> GetListNotificationInterests()
    {
        List<string> listInterests = new List<string>();
        listInterests.Add("ANIMATION_MODULE_START_ANIMATION_WITH_ID");
        listInterests.Add("ANIMATION_MODULE_START_ANIMATION_WITH_ID_INDEX");
        listInterests.Add("ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID");
        listInterests.Add("ANIMATION_MODULE_PLAYER_EQUIP_UPDATE");
        listInterests.Add("ANIMATION_MODULE_STOP_ANIMATION_WITH_ID");
        listInterests.Add("ANIMATION_MODULE_QUIT_ANIMATION");
        listInterests.Add("ANIMATION_OPERATE_ONE_OBJECT");
        listInterests.Add("ANIMATION_CLEAR_ALL_EFFECT");
        return listInterests;
    }
    /// <summary>
    /// Calls the base handler first, then runs the registered handler with the notification body.
    /// Names without a handler are ignored.
    /// </summary>
    public override void HandleNotification(PureMVC.INotification notification)
    {
        base.HandleNotification(notification);
        string name = notification.Name;
        object data = notification.Body;

        System.Action<object> val = null;
        if (m_dicRegHandle.TryGetValue(name, out val))
        {
            val(data);
        }
    }
    #endregion 重写几个方法

    #region 提供给lua的Handle
    /// <summary>
    /// The body may be any value whose text is an integer, such as 12 or "12". int.Parse throws on
    /// anything else. The animation starts at index 0.
    /// </summary>
    public void Handle_ANIMATION_MODULE_START_ANIMATION_WITH_ID(object data)
    {
        int id = int.Parse(data.ToString());
        AdjustCameraDepth(id);
        AnimationModuleLogic.ins.StartOnAnimation(id, 0);
    }
    /// <summary>
    /// The body is a Lua table. Lua index 1 holds the animation id and index 2 an optional start
    /// index. For example, {5, 3} starts animation 5 at index 3, and {5} starts it at 0.
    /// </summary>
    public void Handle_ANIMATION_MODULE_START_ANIMATION_WITH_ID_INDEX(object data)
    {
        AnimationCharaterInfo aniInfo = new AnimationCharaterInfo(data as LuaTable);
        LuaTable tb = data as LuaTable;
        int animationId = int.Parse(tb[1].ToString());

        int defaultIndex = 0;
        object defaultIndexValue = tb[2];
        if (defaultIndexValue != null)
            defaultIndex = int.Parse(defaultIndexValue.ToString());

        AdjustCameraDepth(animationId);
        AnimationModuleLogic.ins.StartOnAnimation(animationId, defaultIndex);
    }
    /// <summary>
    /// The table is read as an array: element 0 is the node id to jump to, and element 1 is a flag.
    /// </summary>
    public void Handle_ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID(object data)
    {
        LuaTable tb = data as LuaTable;
        object[] table = tb.ToArray();
        int nodeID = int.Parse(table[0].ToString());
        AnimationModuleLogic.ins.JumpNodeByNodeId(nodeID);
        object clear = table.Length > 1 ? table[1] : null;
        // When the flag is true, pending delayed timers are cleared after the jump. The cast
        // requires a real boolean in the table.
        if (clear != null && (bool)clear == true)
        {
            AnimationModuleLogic.ins.ClearDelayTimerIds();
        }
    }
    /// <summary>
    /// Applies new equipment to a character that already exists. Otherwise it holds the data until
    /// a create message for that player id arrives.
    /// </summary>
    public void Handle_ANIMATION_MODULE_PLAYER_EQUIP_UPDATE(object data)
    {
        LuaTable tb = data as LuaTable;
        AnimationCharaterInfo charaterInfo = AnimationCharaterInfo.Create(tb);

        if (this.m_things.GetFightRole(charaterInfo.playerId) != null)
        {
            this.m_things.UpdatePlayerDisplay(charaterInfo);
        }
        else
        { //缓存起来
            // Caching overwrites any earlier entry for the same player id, so only the latest
            // equipment is applied on creation.
            AnimationCharaterInfo.InsToUse();
            cacheCharacter[charaterInfo.playerId] = charaterInfo;
        }
    }
    public void Handle_ANIMATION_MODULE_STOP_ANIMATION_WITH_ID(object data)
    {
        int id = int.Parse(data.ToString());
        // Cached equipment is dropped before stopping, so it cannot be applied to a character in a
        // later cutscene.
        cacheCharacter.Clear();
        AnimationModuleLogic.ins.StopAnimation(id);
    }
    public void Handle_ANIMATION_MODULE_QUIT_ANIMATION(object data)
    {
        // As with stop, the cache is cleared so nothing carries over into the next animation.
        cacheCharacter.Clear();
        AnimationModuleLogic.ins.QuitAnimation();
    }

    public void Handle_ANIMATION_CLEAR_ALL_EFFECT(object data)
    {
        AniOperateObjectNode.RemoveAllEffect();
    }
    #endregion

    /// <summary>
    /// The body must be the protobuf operate-object message; its operateType selects one of the
    /// cases below.
    /// </summary>
    public void Handle_ANIMATION_OPERATE_ONE_OBJECT(object data)
    {
        com.zalrivia.proto.OperateObjectProto objectInfo = data as com.zalrivia.proto.OperateObjectProto;

        int operateType = objectInfo.operateType;

        // More resolves itself from the container: an existing id becomes UpdateSkin, and an
        // unknown id becomes Create.
        if (operateType == (int)AniOperateType.More)
        {
            if (this.m_things.GetCharacter(objectInfo.objectID) != null)
            {
                operateType = (int)AniOperateType.UpdateSkin;
            }
            else
            {
                operateType = (int)AniOperateType.Create;
            }

        }


        switch (operateType)
        {
            // Object type picks the builder: hero and npc use CreateHeroObject; boss, monster and
            // elite use CreateMonsterObject; self_player uses CreateSelfObject. Any other type
            // creates nothing.
            case (int)AniOperateType.Create:
                if (objectInfo.objectType == (int)CCharacterInfo_Fight.EType.hero)
                {
                    this.CreateHeroObject(objectInfo);
                    break;
                }
                else if (objectInfo.objectType == (int)CCharacterInfo_Fight.EType.boss
                || objectInfo.objectType == (int)CCharacterInfo_Fight.EType.monster
                || objectInfo.objectType == (int)CCharacterInfo_Fight.EType.elite)
                {
                    this.CreateMonsterObject(objectInfo);
                    break;
                }
                else if (objectInfo.objectType == (int)CCharacterInfo_Fight.EType.self_player)
                {
                    this.CreateSelfObject(objectInfo);
                }
                else if (objectInfo.objectType == (int)CCharacterInfo_Fight.EType.npc)
                {
                    this.CreateHeroObject(objectInfo);
                }

                break;

            case (int)AniOperateType.Remove: //删除对象

                this.m_things.DelCharacter(objectInfo.objectID);
                break;

            // An objectID of -1 hides every character in the container. Entries that are not
            // FightCharacter are skipped. Any other id hides only that role, and an unknown id
            // does nothing.
            case (int)AniOperateType.HideAll:
                if (objectInfo.objectID == -1)
                {
                    Dictionary<long, BaseCharacter>.Enumerator dicCharacterEnum = this.m_things.dicCharacters.GetEnumerator();
                    while (dicCharacterEnum.MoveNext())
                    {
                        KeyValuePair<long, BaseCharacter> pair = dicCharacterEnum.Current;
                        FightCharacter fightChar = pair.Value as FightCharacter;
                        if (fightChar == null)
                        {
                            continue;
                        }
                        fightChar.isAvatarShow_Universal = false;
                    }
                }
                else
                {
                    FightCharacter character = this.m_things.GetFightRole(objectInfo.objectID);
                    if (character != null)
                    {
                        character.isAvatarShow_Universal = false;
                    }
                }
                break;

            // Mirrors HideAll: -1 shows every FightCharacter, and any other id shows only that
            // role, if it exists.
            case (int)AniOperateType.ShowAll:
                if (objectInfo.objectID == -1)
                {
                    Dictionary<long, BaseCharacter>.Enumerator dicCharacterEnum = this.m_things.dicCharacters.GetEnumerator();
                    while (dicCharacterEnum.MoveNext())
                    {
                        KeyValuePair<long, BaseCharacter> pair = dicCharacterEnum.Current;
                        FightCharacter fightChar = pair.Value as FightCharacter;
                        if (fightChar == null)
                        {
                            continue;
                        }
                        fightChar.isAvatarShow_Universal = true;
                    }
                }
                else
                {
                    FightCharacter character = this.m_things.GetFightRole(objectInfo.objectID);
                    if (character != null)
                    {
                        character.isAvatarShow_Universal = true;
                    }
                }
                break;
        }
    }


    /// <summary>
    /// Builds a fight info from the hero template named by tempID. The hp and state values are
    /// fixed at 1 because a cutscene actor does not fight.
    /// </summary>
    public void CreateMonsterObject(com.zalrivia.proto.OperateObjectProto node)
    {
        ConfigData.herotemplate template = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(node.tempID);

        CCharacterInfo_Fight info = new CCharacterInfo_Fight();
        info.id = (uint)node.objectID;

        info.tmpId = template.id;
        info.heroTmpId = template.id;
        info.hp = 1;
        info.maxHp = 1;
        info.state = 1;
        info.pos = new Vector3(node.bornPos[0], node.bornPos[1], node.bornPos[2]);
        info.type = node.objectType;
        info.moveSpeed = node.moveSpeed;
        info.headY = template.headY;
        info.anID = template.aniId;
        info.modelID = template.modelId;
        info.name = node.objectName;
        // Converts the facing from degrees to radians; for example, 90 becomes 90 / 180 * π ≈
        // 1.571.
        info.angle = node.bornDirY / 180.0f * Mathf.PI;

        this.m_things.CreateNetRole(info);

        AnimationCharaterInfo animationChar;
        // Equipment cached before this role existed is applied right after creation, then removed
        // so it is used only once.
        if (cacheCharacter.TryGetValue(info.id,out animationChar))
        {
            this.m_things.UpdatePlayerDisplay(animationChar);
            cacheCharacter.Remove(info.id);
        }
    }

    /// <summary>
    /// Clones the main city hero for the cutscene: name, job, sex, model and equipment come from
    /// the live hero, while the id, position and type come from the message.
    /// </summary>
    public void CreateSelfObject(com.zalrivia.proto.OperateObjectProto node)
    {
        CCharacterInfo_Fight_Hero heroInfo = MainCityModule.GetHero().info as CCharacterInfo_Fight_Hero;

        CCharacterInfo_Fight_Hero info = new CCharacterInfo_Fight_Hero();
        info.id = (uint)node.objectID;
        info.name = heroInfo.name;
        info.grade = heroInfo.grade;
        info.job = heroInfo.job;
        info.state = heroInfo.state;
        info.pos = new Vector3(node.bornPos[0], node.bornPos[1], node.bornPos[2]);
        info.type = node.objectType;
        info.heroTmpId = heroInfo.heroTmpId;
        // The clone starts at full health, taken from the live hero's maxHp.
        info.hp = heroInfo.maxHp;
        info.maxHp = heroInfo.maxHp;
        info.sex = heroInfo.sex;
        info.angle =  node.bornDirY;
        info.moveSpeed = heroInfo.moveSpeed;
        info.headY = heroInfo.headY;
        info.modelID = heroInfo.modelID;
        info.anID = heroInfo.anID;

        // Equipment is reset before the hat, body, wing, weapon and hair slots are copied, so
        // slots that are not copied keep their reset values.
        info.ResetEquip();

        info.m_hat = heroInfo.m_hat;
        info.m_body = heroInfo.m_body;
        info.m_wing = heroInfo.m_wing;
        info.m_weapon = heroInfo.m_weapon;
        info.m_hair = heroInfo.m_hair;

        // The cached display is applied after CreateCharacter, because UpdatePlayerDisplay works
        // on a character that already exists.
        this.m_things.CreateCharacter(info);

        AnimationCharaterInfo animationChar;
        if (cacheCharacter.TryGetValue(info.id,out animationChar))
        {
            this.m_things.UpdatePlayerDisplay(animationChar);
            cacheCharacter.Remove(info.id);
        }
    } 

    /// <summary>
    /// Builds a hero or NPC from the message. Cached equipment is written into the message itself
    /// before the info is built, so it takes effect from the start.
    /// </summary>
    public void CreateHeroObject(com.zalrivia.proto.OperateObjectProto objectInfo)
    {
        AnimationCharaterInfo animationChar;
        uint key = (uint)objectInfo.objectID;
        if (cacheCharacter.TryGetValue(key,out animationChar))
        {
            objectInfo.job = animationChar.job;
            objectInfo.sex = animationChar.sex;
            objectInfo.weaponID = animationChar.weapon;
            objectInfo.equipBodyId = animationChar.body;
            objectInfo.wingID = animationChar.wing;
            objectInfo.hairId = animationChar.hair;
            cacheCharacter.Remove(key);
        }

        ConfigData.herotemplate template = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(objectInfo.tempID);

        CCharacterInfo_Fight_Hero info = null;
        // A valid template selects the template-based builder; without one, the fields of the
        // message itself are used.
        if (template != null)
        {
            info = this.CreateHeroByHeroTempId(objectInfo);
        }
        else
        {
            info = this.CreateHeroByInfo(objectInfo);
        }

        // A builder returns null when the body display id has no avatar cell; no character is
        // created then.
        if (info != null)
        {
            this.m_things.CreateCharacter(info);
        }
    }

    /// <summary>
    /// Builds hero info from the template. The template's aniId is only a first value, because it
    /// is replaced by the body's aniId at the end.
    /// </summary>
    public CCharacterInfo_Fight_Hero CreateHeroByHeroTempId(com.zalrivia.proto.OperateObjectProto objectInfo)
    {
        ConfigData.herotemplate template = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(objectInfo.tempID);

        CCharacterInfo_Fight_Hero info = new CCharacterInfo_Fight_Hero();
        info.id = (uint)objectInfo.objectID;
        info.name = objectInfo.objectName;
        info.grade = 1;
        info.job = objectInfo.job;
        info.state = 1;
        info.pos = new Vector3(objectInfo.bornPos[0], objectInfo.bornPos[1], objectInfo.bornPos[2]);
        info.type = objectInfo.objectType;
        info.heroTmpId = template.id;
        info.hp = 1;
        info.maxHp = 1;
        info.sex = objectInfo.sex;
        
        // A scale of zero or less falls back to 1; for example, 0 gives 1 and 1.5 stays 1.5.
        info.baseScale = objectInfo.baseScale > 0 ? objectInfo.baseScale : 1;
        info.moveSpeed = objectInfo.moveSpeed;
        info.headY = template.headY;
        info.modelID = template.modelId;
        info.anID = template.aniId;
      
        // Pets keep bornDirY unchanged. Other types convert degrees to radians, so 180 becomes π.
        if (info.type == (int)CCharacterInfo_Fight.EType.pet)
        {
            info.angle = objectInfo.bornDirY;
        }
        else
        {
            info.angle = objectInfo.bornDirY / 180.0f * Mathf.PI;
        }

        // Each display id is checked against job and sex by Config_AvatarCellInfo before it is
        // stored in a slot.
        info.ResetEquip();
        info.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(info.job, info.sex, objectInfo.hairId);
        info.m_body = Config_AvatarCellInfo.CheckAndGetAniJobValidClothDispId(info.job, info.sex, objectInfo.equipBodyId);
        info.m_weapon = Config_AvatarCellInfo.CheckAndGetAniJobValidWeaponDispId(info.job, info.sex, objectInfo.weaponID);
        info.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(info.job, info.sex, objectInfo.wingID);
        info.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(info.id, false, info.job, info.sex, objectInfo.rideBodyId);

        // The body cell decides the animation set. A missing cell is logged with the requested
        // body id and returns null.
        AvatarCellInfo bodyInfo = Config_AvatarCellInfo.GetAvatarCellInfo(info.m_body);
        if (bodyInfo == null)
        {
            Debug.LogError("[Story city module Add Other Player Error EquipDisplayId : ]" + objectInfo.equipBodyId);
            return null;
        }
        info.anID = bodyInfo.aniId;
        return info;
    }

    /// <summary>
    /// Same as CreateHeroByHeroTempId, but with no template: heroTmpId is 0, headY is a fixed 1.4,
    /// and modelID is empty. The animation set comes only from the body cell.
    /// </summary>
    public CCharacterInfo_Fight_Hero CreateHeroByInfo(com.zalrivia.proto.OperateObjectProto objectInfo)
    {
        CCharacterInfo_Fight_Hero info = new CCharacterInfo_Fight_Hero();
        info.id = (uint)objectInfo.objectID;
        info.name = objectInfo.objectName;
        info.grade = 1;
        info.job = objectInfo.job;
        info.state = 1;
        info.pos = new Vector3(objectInfo.bornPos[0], objectInfo.bornPos[1], objectInfo.bornPos[2]);
        info.type = objectInfo.objectType;
        info.heroTmpId = 0;
        info.hp = 1;
        info.maxHp = 1;
        info.sex = objectInfo.sex;
        info.moveSpeed = objectInfo.moveSpeed;
        info.headY = 1.4f;
        info.modelID = "";

        info.baseScale = objectInfo.baseScale > 0 ? objectInfo.baseScale : 1;

        if (info.type == (int)CCharacterInfo_Fight.EType.pet)
        {
            info.angle = objectInfo.bornDirY;
        }
        else
        {
            info.angle = objectInfo.bornDirY / 180.0f * Mathf.PI;
        }


        info.ResetEquip();
        info.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(info.job, info.sex, objectInfo.hairId);
        info.m_body = Config_AvatarCellInfo.CheckAndGetAniJobValidClothDispId(info.job, info.sex, objectInfo.equipBodyId);
        info.m_weapon = Config_AvatarCellInfo.CheckAndGetAniJobValidWeaponDispId(info.job, info.sex, objectInfo.weaponID);
        info.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(info.job, info.sex, objectInfo.wingID);
        info.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(info.id, false, info.job, info.sex, objectInfo.rideBodyId);
        AvatarCellInfo bodyInfo = Config_AvatarCellInfo.GetAvatarCellInfo(info.m_body);
        if (bodyInfo == null)
        {
            Debug.LogError("[Story city module Add Other Player Error EquipDisplayId : ]" + objectInfo.equipBodyId);
            return null;
        }
        info.anID = bodyInfo.aniId;
        return info;
    }

    /// <summary>
    /// Looks up a cutscene character by id in the container. The container decides what it returns
    /// for an unknown id.
    /// </summary>
    public BaseCharacter GetObject(int id)
    {
        return this.m_things.GetCharacter(id);
    }

    /// <summary>
    /// Searches the whole scene by name with GameObject.Find, which returns the first active match
    /// or null.
    /// </summary>
    public GameObject GetSceneObject(string name)
    {
        return GameObject.Find(name);
    }

    /// <summary>
    /// Removes bullets, then characters, then every effect started by operate-object nodes.
    /// </summary>
    public void ClearAll()
    {
        this.m_things.ClearAllBullet();
        this.m_things.ClearAllCharacter();
        AniOperateObjectNode.RemoveAllEffect();
    }

    public AnimationThingsContainer ThingsContainer
    {
        get
        {
            return this.m_things;
        }
    }

    public Camera camera
    {
        get { return m_camera; }
    }

    /// <summary>
    /// Reports a clicked character to Lua, sending its info id as a string.
    /// </summary>
    public void OnClickCharacter(BaseCharacter character)
    {
        LuaFacade.SendNotification("ANIMATION_CHARACTER_CLICKED", character.info.id.ToString());
    }


}
