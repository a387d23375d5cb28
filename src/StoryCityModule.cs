/*
 * Runs scripted story scenes in the town scene. StoryCityModule turns PureMVC notifications and
 * game state into events on the static story dispatcher, and it spawns or removes scene characters
 * when that dispatcher asks. StoryModuleLogic is a lazy singleton. It holds one SingleStoryLogic
 * per configured story and tracks the running one. It saves the ids of stories it has seen to
 * LocalPrefs under a per-user key, and it takes over the hero, camera and culling layers between
 * story start and end events. StoryModuleCommand and StoryModuleProxy handle end-of-story
 * callbacks, and click triggers start a story once its prerequisite stories have been seen.
 */
using PureMVC;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
using com.zalrivia.proto;
using ConfigData;

/// <summary>
/// Module that bridges PureMVC and the story dispatcher. It must be awake before
/// StoryModuleLogic.TimeScale or EnterStoryModule run, because both reach it through the static ins
/// field.
/// </summary>
public class StoryCityModule : Module
{
    public const string moduleName = "StoryCityModule";
    private StoryThingsContainer m_things;
    /// <summary>
    /// Empty holder object created under this module's GameObject. It is parented there so it goes
    /// away with the module.
    /// </summary>
    public GameObject bubbleDialogCache;
    private StoryBubbleDialogLogic m_bubbleDialog = new StoryBubbleDialogLogic();

    /// <summary>
    /// Set in ModuleAwake. StoryModuleLogic uses it to reach the character container and ClearAll.
    /// </summary>
    public static StoryCityModule ins = null;
    [NoToLua]
    public override void ModuleAwake()
    {
        ins = this;
        m_things = new StoryThingsContainer();
        m_things.Init(this.gameObject);
        bubbleDialogCache = new GameObject("Story_Dialog_Cache");
        bubbleDialogCache.transform.parent = this.gameObject.transform;

        UEventDispatcher dispather = StoryModuleLogic.stroyEventDispatcher;
        // The story dispatcher sends these two events, and Dispose removes the same handlers. Any
        // listener added here needs a matching removal there, or a disposed module would keep
        // receiving events.
        dispather.AddEventListener("OPERATE_CREATE_ONE_OBJECT",Handle_OPERATE_CREATE_ONE_OBJECT);
        dispather.AddEventListener("STORY_SHOW_BUBBLE_DIALOG", Handle_STORY_SHOW_BUBBLE_DIALOG);

        //注册PureMVC交互event
        m_dicRegHandle.Add("STORY_START_STIRY_PLOT_GM", Handle_STORY_START_STIRY_PLOT);

        // Every key added to m_dicRegHandle must also appear in GetListNotificationInterests. A
        // name missing from that list never reaches HandleNotification, so its handler would never
        // run.
        m_dicRegHandle.Add("SCENE_ENTERMAP_END", Handle_SCENE_ENTERMAP_END);
        m_dicRegHandle.Add("SCENE_ENTERMAP_START", Handle_SCENE_ENTERMAP_START);

        m_dicRegHandle.Add("STORY_MODULE_CLOSE_TO_CS",Handle_STORY_MODULE_CLOSE_TO_CS);
        m_dicRegHandle.Add("STORY_MODULE_NODE_JUMP_BY_NODE_ID",Handle_STORY_MODULE_NODE_JUMP_BY_NODE_ID);

        //任务交互
        m_dicRegHandle.Add("TASK_MODULE_ADD_TASK",Handle_TASK_MODULE_NEW_MAIN_TASK_RECEIVE);
        m_dicRegHandle.Add("TASK_MODULE_DEL_TASK", Handle_TASK_MODULE_MAIN_TASK_TARGET_FINISH);
    }

    /// <summary>
    /// Runs every frame. It sends a player-move trigger only when no story is running and the hero
    /// exists and is moving, so move-based triggers can test the hero's position while the player
    /// walks around.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        m_bubbleDialog.Update();

        //检查人物移动spot事件，如果在剧情中，取消移动，让剧情去控制位置
        if (StoryModuleLogic.ins != null)
        {
            if (StoryModuleLogic.ins.isRuning == false)
            {
                if (MainCityModule.GetHero() != null &&
                    MainCityModule.GetHero().isMoving)
                {
                    Handle_PLAYER_POSITION_CHANGE(null);
                }
            }
        }
    }
    /// <summary>
    /// Builds a fresh list on each call. It must contain the same names as the keys registered in
    /// ModuleAwake.
    /// </summary>
    [NoToLua]
    public override System.Collections.Generic.List<string> GetListNotificationInterests()
    {
        System.Collections.Generic.List<string> ret = new System.Collections.Generic.List<string>();
        ret.Add("TASK_MODULE_ADD_TASK");
        ret.Add("TASK_MODULE_DEL_TASK");
        ret.Add("STORY_START_STIRY_PLOT_GM");
        ret.Add("SCENE_ENTERMAP_END");
        ret.Add("SCENE_ENTERMAP_START");
        ret.Add("STORY_MODULE_CLOSE_TO_CS");
        ret.Add("STORY_MODULE_NODE_JUMP_BY_NODE_ID");

        return ret;
    }

    /// <summary>
    /// Routes a notification by looking its name up in m_dicRegHandle and passing the body to the
    /// handler. Names with no entry are ignored without error.
    /// </summary>
    [NoToLua]
    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);

        var eventName = notification.Name;
        var data = notification.Body;

        System.Action<object> handle;
        if (m_dicRegHandle.TryGetValue(eventName, out handle))
        {
            handle(data);
        }
    }

    /// <summary>
    /// The body is turned to a string and parsed as an int, so either a boxed int or a numeric
    /// string works. A null or non-numeric body throws here.
    /// </summary>
    private void Handle_STORY_START_STIRY_PLOT(object data)
    {
        int plotId = int.Parse(data.ToString());
        StoryModuleLogic.ins.onStartWithPlot(plotId);
    }

    private void Handle_PLAYER_POSITION_CHANGE(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_PLYAER_MOVE", data);
    }

    private void Handle_TASK_MODULE_NEW_MAIN_TASK_RECEIVE(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_START", data);
    }

    private void Handle_TASK_MODULE_MAIN_TASK_TARGET_FINISH(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_END", data);
    }

    private void Handle_TASK_MODULE_MAIN_TASK_SUBMIT(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_TASK_SUBMIT", data);
    }


    /// <summary>
    /// Reloads the story list each time a scene is entered, then asks every running story to skip,
    /// so no scene from the previous map carries over.
    /// </summary>
    public override void EnterScene(float sceneId, float time)
    {
        StoryModuleLogic.ins.InitConfig();
        //SCENE_ENTERMAP_END后会触发SKIP ALL剧情
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("SKIP_ALL_RUNNING_STORY_PLOT", null);
    }

    [NoToLua]
    public void Handle_STORY_MODULE_CLOSE_TO_CS(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("CLOSE_STORY_PLOT", null);
    }

    [NoToLua]
    public void Handle_SCENE_ENTERMAP_START(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("SKIP_ALL_RUNNING_STORY_PLOT", null);
    }

    /// <summary>
    /// Id of the pending delayed move trigger. Zero means nothing is pending.
    /// </summary>
    uint m_ticId = 0;
    [NoToLua]
    public void Handle_SCENE_ENTERMAP_END(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("SKIP_ALL_RUNNING_STORY_PLOT", null);
        StoryModuleLogic.ins.OnLoginTest();
        //PlayerData插入主角信息需要时间，延迟一下再tigger移动
        if (m_ticId > 0)
        {
            GameVars.tickUtils.ClearForId(m_ticId);
        }
        m_ticId = GameVars.tickUtils.SetTimeOut(0.4f, EnterMapEnd, null);
        LuaFacade.SendNotification("STORY_PLOT_ENTER_MAP_SKIP_ALL_FINISH");
    }

    private void EnterMapEnd(object data)
    {
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("TRIGGER_PLYAER_MOVE", null);
    }
    //operate create
    [NoToLua]
    public void Handle_OPERATE_CREATE_ONE_OBJECT(UEventData eventData)
    {
        OperateObjectProto objInfo = eventData.data as OperateObjectProto;
        if (objInfo.operateType == 1)
        {
            if (objInfo.objectType == 1)//hero
            {
                CreateHeroObject(objInfo);
            }
            else if (objInfo.objectType == 12 ||
                     objInfo.objectType == 11 ||
                     objInfo.objectType == 13)//monster
            {
                CreateMonsterObject(objInfo);
            }
            else if (objInfo.objectType == 5)//自己
            {
                CreateSelfObject(objInfo);
            }
        }
        else if (objInfo.operateType == 2)
        {
            m_things.DelCharacter(objInfo.objectID);
        }
    }

    [NoToLua]
    public void Handle_STORY_SHOW_BUBBLE_DIALOG(UEventData eventData)
    {
        DialogProto dialog = eventData.data as DialogProto;
        if (dialog.dialogType == 3)
        {
            object[] datas = new object[3] {
                dialog.speakerID,
                dialog.content,
                dialog.speakeTime / 1000.0f
            };
            LuaFacade.SendNotification("SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP", datas);
            m_bubbleDialog.ShowBubbleDialog(dialog);
        }
    }
    
    /// <summary>
    /// Builds a character from a herotemplate row. Model, animation and head height come from the
    /// template, and position, speed, name and facing come from the proto. hp and maxHp are fixed
    /// at 1. bornPos needs at least three entries. A baseScale of 0 or less falls back to 1.0, so a
    /// proto value of 0 gives scale 1 and 1.5 stays 1.5.
    /// </summary>
    public void CreateMonsterObject(OperateObjectProto node)
    {
        herotemplate heroTemp = ConfigManager.GetConfigData_ItemById<herotemplate>(node.tempID);
        CCharacterInfo_Fight objInfo = new CCharacterInfo_Fight();
        objInfo.id = (uint)node.objectID;
        objInfo.tmpId = heroTemp.id;
        objInfo.heroTmpId = heroTemp.id;
        objInfo.hp = 1.0;
        objInfo.maxHp = 1.0;
        objInfo.state = 1;
        objInfo.pos = new Vector3(node.bornPos[0], node.bornPos[1], node.bornPos[2]);
        objInfo.type = node.objectType;
        objInfo.moveSpeed = node.moveSpeed;
        objInfo.headY = heroTemp.headY;
        objInfo.anID = heroTemp.aniId;
        objInfo.modelID = heroTemp.modelId;
        objInfo.name = node.objectName;
        objInfo.angle = node.bornDirY;
		objInfo.baseScale = node.baseScale > 0 ? node.baseScale : 1.0f;
        m_things.CreateCharacter(objInfo);
    }

    /// <summary>
    /// Clones the current player hero under the proto's objectID, copying identity, stats, model,
    /// animation and the five equipment slots. Position comes from bornPos only when it has at
    /// least three entries, and otherwise from the hero's current transform. A bornDirY of 0 keeps
    /// the hero's own facing, and hp is set to the hero's maxHp. The player hero must exist,
    /// because MainCityModule.GetHero() is dereferenced without a check.
    /// </summary>
    public void CreateSelfObject(OperateObjectProto node)
    {
        CCharacterInfo_Fight_Hero curHero = MainCityModule.GetHero().info as CCharacterInfo_Fight_Hero;

        CCharacterInfo_Fight_Hero objInfo = new CCharacterInfo_Fight_Hero();
        objInfo.id = (uint)node.objectID;
        objInfo.name = curHero.name;
        objInfo.grade = curHero.grade;
        objInfo.job = curHero.job;
        objInfo.state = curHero.state;
        if (node.bornPos != null && node.bornPos.Count >= 3)
        {
            objInfo.pos = new Vector3(node.bornPos[0], node.bornPos[1], node.bornPos[2]);
        }
        else
        {
            objInfo.pos = MainCityModule.GetHero().transform.position;
        }

        objInfo.type = node.objectType;
        objInfo.heroTmpId = curHero.heroTmpId;
        objInfo.hp = curHero.maxHp;
        objInfo.maxHp = curHero.maxHp;
        objInfo.sex = curHero.sex;
		objInfo.baseScale = node.baseScale > 0 ? node.baseScale : 1.0f;
        if (node.bornDirY == 0)
        {
            objInfo.angle = curHero.angle;
        }
        else
        {
            objInfo.angle = node.bornDirY;
        }
        objInfo.moveSpeed = curHero.moveSpeed;
        objInfo.headY = curHero.headY;
        objInfo.modelID = curHero.modelID;
        objInfo.anID = curHero.anID;
        objInfo.ResetEquip();
        objInfo.m_hat = curHero.m_hat;
        objInfo.m_body = curHero.m_body;
        objInfo.m_wing = curHero.m_wing;
        objInfo.m_weapon = curHero.m_weapon;
        objInfo.m_hair = curHero.m_hair;

        m_things.CreateCharacter(objInfo);
    }

    /// <summary>
    /// Uses the template builder only when tempID is positive and the config has that row.
    /// Otherwise it builds from the proto's own appearance fields. A null result, which
    /// CreateHeroByInfo returns when the body has no avatar cell, means no character is spawned.
    /// </summary>
    public void CreateHeroObject(OperateObjectProto objectInfo)
    {
        //template character
        herotemplate heroTemp = null;
        if (objectInfo.tempID > 0)
        {
            heroTemp = ConfigManager.GetConfigData_ItemById<herotemplate>(objectInfo.tempID);
        }

        //server sync
        CCharacterInfo_Fight_Hero objInfo = null;
        if (heroTemp != null)
        {
            objInfo = CreateHeroByHeroTempId(objectInfo);
        }
        else
        {
            objInfo = CreateHeroByInfo(objectInfo);
        }

        if (objInfo != null)
        {
            m_things.CreateCharacter(objInfo);
        }
    }

    /// <summary>
    /// Template-based hero: model, animation and head height come from the template. Each
    /// appearance slot goes through Config_AvatarCellInfo, which checks the requested id against
    /// the proto's job and sex. Grade is 1 and hp is 1/1.
    /// </summary>
    public CCharacterInfo_Fight_Hero CreateHeroByHeroTempId(OperateObjectProto objectInfo)
    {
        herotemplate heroTemp = ConfigManager.GetConfigData_ItemById<herotemplate>(objectInfo.tempID);

        CCharacterInfo_Fight_Hero objInfo = new CCharacterInfo_Fight_Hero();
        objInfo.id = (uint)objectInfo.objectID;
        objInfo.name = objectInfo.objectName;
        objInfo.grade = 1;
        objInfo.job = objectInfo.job;
        objInfo.state = 1;
        objInfo.pos = new Vector3(objectInfo.bornPos[0], objectInfo.bornPos[1], objectInfo.bornPos[2]);
        objInfo.type = objectInfo.objectType;
        objInfo.heroTmpId = heroTemp.id;
        objInfo.hp = 1.0;
        objInfo.maxHp = 1.0;
        objInfo.sex = objectInfo.sex;
        objInfo.moveSpeed = objectInfo.moveSpeed;
        objInfo.headY = heroTemp.headY;
        objInfo.modelID = heroTemp.modelId;
        objInfo.anID = heroTemp.aniId;
		objInfo.baseScale = objectInfo.baseScale > 0 ? objectInfo.baseScale : 1.0f;
        objInfo.angle = objectInfo.bornDirY;
        objInfo.ResetEquip();
        objInfo.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(objInfo.job, objInfo.sex, objectInfo.hairId);
        objInfo.m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(objInfo.job, objInfo.sex, objectInfo.equipBodyId);
        objInfo.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(objInfo.job, objInfo.sex, objectInfo.weaponID);
        objInfo.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(objInfo.job, objInfo.sex, objectInfo.wingID);
        objInfo.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(objInfo.id, true, objInfo.job, objInfo.sex, objectInfo.rideBodyId);

        return objInfo;
    }

    /// <summary>
    /// Template-free hero. It uses a head height of 1.4 and an empty modelID, and takes its
    /// animation id from the avatar cell of the body display id that was checked.
    /// </summary>
    public CCharacterInfo_Fight_Hero  CreateHeroByInfo(OperateObjectProto objectInfo)
    {
        CCharacterInfo_Fight_Hero objInfo = new CCharacterInfo_Fight_Hero();
        objInfo.id = (uint)objectInfo.objectID;
        objInfo.name = objectInfo.objectName;
        objInfo.grade = 1;
        objInfo.job = objectInfo.job;
        objInfo.state = 1;
        objInfo.pos = new Vector3(objectInfo.bornPos[0], objectInfo.bornPos[1], objectInfo.bornPos[2]);
        objInfo.type = objectInfo.objectType;
        objInfo.heroTmpId = 0;
        objInfo.hp = 1.0;
        objInfo.maxHp = 1.0;
        objInfo.sex = objectInfo.sex;
        objInfo.moveSpeed = objectInfo.moveSpeed;
        objInfo.headY = 1.4f;
        objInfo.modelID = "";
        objInfo.angle = objectInfo.bornDirY;
		objInfo.baseScale = objectInfo.baseScale > 0 ? objectInfo.baseScale : 1.0f;
        objInfo.ResetEquip();
        objInfo.m_hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(objInfo.job, objInfo.sex, objectInfo.hairId);
        objInfo.m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(objInfo.job, objInfo.sex, objectInfo.equipBodyId);
        objInfo.m_weapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(objInfo.job, objInfo.sex, objectInfo.weaponID);
        objInfo.m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(objInfo.job, objInfo.sex, objectInfo.wingID);
        objInfo.m_mounts = Config_AvatarCellInfo.CheckAndGetMountsDispId(objInfo.id, true, objInfo.job, objInfo.sex, objectInfo.rideBodyId);
        
        AvatarCellInfo avatarinfo = Config_AvatarCellInfo.GetAvatarCellInfo(objInfo.m_body);
        // Without an avatar cell for the body there is no animation id to use, so the character is
        // abandoned rather than created half-built.
        if (avatarinfo == null)
        {
            Debug.LogError("[Story city module Add Other Player Error EquipDisplayId : ]" + objectInfo.equipBodyId.ToString());
            return null;
        }
        else
        {
            objInfo.anID = avatarinfo.aniId;
        }
        return objInfo;
    }

    public BaseCharacter GetObject(int id)
    {
        return m_things.GetCharacter(id);
    }

    /// <summary>
    /// Wraps Unity's GameObject.Find, which searches active objects by name and returns null when
    /// none matches.
    /// </summary>
    public GameObject GetSceneObject(string name)
    {
        return GameObject.Find(name);
    }

    /// <summary>
    /// Returns -1 when the given story is not the one running, or when nothing is running.
    /// Otherwise it adds every node's executeTime onto a start of -1. For example, nodes with times
    /// 500 and 300 give 799, and a story with no nodes gives -1.
    /// </summary>
    public int GetRunningStoryTime(int storyID)
    {
        int time = -1;

        if(StoryModuleLogic.ins != null && 
            StoryModuleLogic.ins.RunningStory != null &&
            StoryModuleLogic.ins.RunningStory.StoryProto != null)
        {
            if(StoryModuleLogic.ins.RunningStory.StoryProto.storyID != storyID)
            {
                return time;
            }
            if(StoryModuleLogic.ins.RunningStory.StoryProto.nodeList != null)
            {
                for (int i = 0, l = StoryModuleLogic.ins.RunningStory.StoryProto.nodeList.Count; i < l; i++)
                {
                    NodeProto node = StoryModuleLogic.ins.RunningStory.StoryProto.nodeList[i];
                    time += node.executeTime;
                }
            }
        }
        return time;
    }

    /// <summary>
    /// Returns the number of nodes in the running story, or -1 when no story is running.
    /// </summary>
    public int GetLastNodeIndex()
    {
        if (StoryModuleLogic.ins != null &&
            StoryModuleLogic.ins.RunningStory != null &&
            StoryModuleLogic.ins.RunningStory.StoryProto != null)
        {
            return StoryModuleLogic.ins.RunningStory.StoryProto.nodeList.Count;
        }

        return -1;
    }

    /// <summary>
    /// Goes through the logic property setter, which also pushes the scale to this module's
    /// character container.
    /// </summary>
    public void SetTimeScale(float timeScale)
    {
        StoryModuleLogic.ins.TimeScale = timeScale;
    }

    /// <summary>
    /// The Lua table holds [nodeId, clearFlag]. The running story jumps to nodeId. Delay timers in
    /// the animation module are cleared only when clearFlag is present and true. This assumes a
    /// story is running, because RunningStory is used without a null check.
    /// </summary>
    private void Handle_STORY_MODULE_NODE_JUMP_BY_NODE_ID(object data)
    {
        LuaTable listData = data as LuaTable;
        var dataArray = listData.ToArray();
        int id = int.Parse(dataArray[0].ToString());

        StoryModuleLogic.ins.RunningStory.JumpNode(id);

        var clearFlag = dataArray.Length > 1 ? dataArray[1] : null;
        if (clearFlag != null && (bool)clearFlag)
        {
            AnimationModuleLogic.ins.ClearDelayTimerIds();
        }
    }

    public bool GetStoryHasTrigger(int storyID)
    {
        return StoryModuleLogic.ins.GetStoryHasTrigger(storyID);
    }

    /// <summary>
    /// Removes all bullets and characters that story operations spawned. EnterStoryModule and
    /// QuitStoryModule both call this, so each scene starts and ends with an empty container.
    /// </summary>
    public void ClearAll() {
        m_things.ClearAllBullet ();
        m_things.ClearAllCharacter (true);
        m_bubbleDialog.Clear();
    }

    public StoryThingsContainer ThingsContainer
    {
        get
        {
            return m_things;
        }
    }

    /// <summary>
    /// Ends any open plot before taking the dispatcher listeners off and clearing spawned objects.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();

        Handle_STORY_MODULE_CLOSE_TO_CS(null);

        UEventDispatcher dispather = StoryModuleLogic.stroyEventDispatcher;
        dispather.RemoveEventListener("OPERATE_CREATE_ONE_OBJECT", Handle_OPERATE_CREATE_ONE_OBJECT);
        dispather.RemoveEventListener("STORY_SHOW_BUBBLE_DIALOG", Handle_STORY_SHOW_BUBBLE_DIALOG); 
        ClearAll();
    }

    /// <summary>
    /// Maps a notification name to its handler. Dictionary.Add throws on a duplicate key, so
    /// ModuleAwake must run only once per instance.
    /// </summary>
    System.Collections.Generic.Dictionary<string, System.Action<object>> m_dicRegHandle = new System.Collections.Generic.Dictionary<string, System.Action<object>>();
}
//---------------command-----------------

public class StoryModuleCommand : PureMVC.SimpleCommand
{
    /// <summary>
    /// Handles the two names that StoryModuleGroup registers for this command. Any other name falls
    /// through and is ignored.
    /// </summary>
    public override void Execute(INotification notification)
    {
        base.Execute(notification);

        var eventName = notification.Name;
        var data = notification.Body;

        if (eventName == "STORY_MODULE_CALL_BACK_NOTIFY_SERVER")
        {
            Handle_STORY_MODULE_CALL_BACK_NOTIFY_SERVER(data);
            return;
        }

        if (eventName == "STORY_SKIP_CURR_STORY_TO_CS")
        {
            Handle_STORY_SKIP_CURR_STORY(data);
        }
    }

    /// <summary>
    /// Carries out a story's finish callback. A body that is not a SingleStoryProto is ignored. For
    /// create or delete monster types, each monster id goes to the proxy with the delete flag set
    /// for the delete type. For the hero-position type, the hero's current state is stopped and it
    /// walks to heroPos, which needs three entries, and nothing happens when no hero exists. For
    /// the finish type, the server is told the story ended.
    /// </summary>
    public void Handle_STORY_MODULE_CALL_BACK_NOTIFY_SERVER(object data)
    {
        SingleStoryProto storyProto = data as SingleStoryProto;
        if (storyProto == null)
        {
            return;
        }
        FinishCallBackProto callback = storyProto.callback;
        if (callback.backType == (int)STORYCALLBACKTYPE.TYPE_CREATE_MONSTER ||
            callback.backType == (int)STORYCALLBACKTYPE.TYPE_DELETE_MONSTER)
        {
            //monster
            var proxy = AppFacade.instance.GetProxy<StoryModuleProxy>(StoryModuleProxy.ProxyName);
            for (int i = 0, l = callback.monsterIds.Count; i < l; ++i)
            {
                proxy.ReqRefreshMonster(callback.monsterIds[i],
                    callback.backType == (int)STORYCALLBACKTYPE.TYPE_DELETE_MONSTER);
            }
            return;
        }
        else if (callback.backType == (int)STORYCALLBACKTYPE.TYPE_HERO_POSITION)
        {
            //hero pos
            if (MainCityModule.GetHero() != null)
            {
                MainCityModule.GetHero().StopAllState(true);
                Vector3 target = new Vector3(callback.heroPos[0], callback.heroPos[1], callback.heroPos[2]);
                MainCityModule.GetHero().GotoPosition(target);
                return;
            }
        }
        else if (callback.backType == (int)STORYCALLBACKTYPE.TYPE_FINISH_STORY)
        {
            //finish story
            AppFacade.instance.GetProxy<StoryModuleProxy>(StoryModuleProxy.ProxyName).NotifyServerStoryEnd((uint)storyProto.storyID);
        }
    }

    /// <summary>
    /// Does nothing when no story is running. Otherwise it raises the same skip event used on map
    /// changes.
    /// </summary>
    public void Handle_STORY_SKIP_CURR_STORY(object data)
    {
        if (StoryModuleLogic.ins.isRuning)
        {
            StoryModuleLogic.ins.SkipCurrStory();
        }
    }
}

/// <summary>
/// Registers the proxy and the command names on init and removes them on dispose. The name list
/// here has to match the branches in StoryModuleCommand.Execute.
/// </summary>
public class StoryModuleGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new StoryModuleProxy());

        AppFacade.instance.RegisterMultiCommand(typeof(StoryModuleCommand), new string[]
        {
            "STORY_MODULE_CALL_BACK_NOTIFY_SERVER",
            "STORY_SKIP_CURR_STORY_TO_CS"
        });
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveMultiCommand(new string[]
        {
            "STORY_MODULE_CALL_BACK_NOTIFY_SERVER",
            "STORY_SKIP_CURR_STORY_TO_CS"
        });

        AppFacade.instance.RemoveProxy(StoryModuleProxy.ProxyName);
    }
}

//logic

public class StoryModuleLogic
{
    /// <summary>
    /// The story that is playing. It is set by OnStoryStart, cleared by OnStoryEnd, and isRuning
    /// depends on it.
    /// </summary>
    private SingleStoryLogic runningStory;
    private bool isInit;

    private static StoryModuleLogic _ins;
    /// <summary>
    /// Created lazily on first access, so any caller, even before login, gets an instance. The keys
    /// and dispatcher listeners are set up only by OnLogin.
    /// </summary>
    public static StoryModuleLogic ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new StoryModuleLogic();
            }
            return _ins;
        }
    }
    StoryProto m_proto = new StoryProto();
    List<SingleStoryLogic> storyList = new List<SingleStoryLogic>();
    /// <summary>
    /// Ids of stories seen, in the order they were added. It is kept in step with the
    /// comma-separated string stored under oldStoryKey.
    /// </summary>
    List<int> oldStoryList = new List<int>();
    /// <summary>
    /// Per-user LocalPrefs keys, built in OnLogin from the user id, so each account on a device
    /// keeps its own record.
    /// </summary>
    public static string oldStoryKey = "";
    public static string finStoryKey = "";
    //剧情事件中心
    [NoToLua]
    public static UEventDispatcher stroyEventDispatcher = new UEventDispatcher();
    public StoryModuleLogic()
    {

    }
    //login
    public void OnLogin()
    {
        stroyEventDispatcher.AddEventListener("STORY_PLAY_END", OnStoryEnd);
        stroyEventDispatcher.AddEventListener("STORY_PLAY_START", OnStoryStart);
        string uid = GameDataManager.Inst.playerBaseData.userId.ToString();
        oldStoryKey = uid + "_oldStoryId";
        finStoryKey = uid + "_finishStoryId";
        _timeScale = 1;
        ReadOldStorys();
        InitConfig();
    }

    private float _timeScale = 1;

    public bool isLogin = true;
    /// <summary>
    /// Calls onLoginTestEnd(0) on every loaded story, once. The flag is cleared afterward, so later
    /// map entries return early unless something sets isLogin back to true.
    /// </summary>
    public void OnLoginTest()
    {
        if (!isLogin) {
            return;
        }
        int finStory = 0;
        for (int i = 0, l = storyList.Count; i < l; i++)
        {
            storyList[i].onLoginTestEnd(finStory);
        }
        isLogin = false;
    }

    /// <summary>
    /// Parses the saved string and skips empty pieces, so "" gives an empty list and "3,7,9" gives
    /// [3,7,9]. The last id becomes oldStoryId, or -1 when the list is empty. Going through the
    /// setter writes nothing here, because the id is already listed or is not positive.
    /// </summary>
    private void ReadOldStorys()
    {
        oldStoryList.Clear();
        string[] list = LocalPrefs.GetString(oldStoryKey, "").Split(',');
        for (int i = 0, l = list.Length; i < l; i++)
        {
            if (!string.IsNullOrEmpty(list[i]))
            {
                oldStoryList.Add(System.Convert.ToInt32(list[i]));
            }
        }
        if (oldStoryList.Count > 0)
        {
            oldStoryId = oldStoryList[oldStoryList.Count - 1];
        }
        else
        {
            oldStoryId = -1;
        }
    }

    public int GetOldStoryId()
    {
        ReadOldStorys();
        return oldStoryId;
    }

    /// <summary>
    /// True when every prerequisite has been seen. A null or empty list counts as met, and 0
    /// entries are ignored. For example, [0,5] with 5 seen gives true, and [5,8] with only 5 seen
    /// gives false.
    /// </summary>
    public bool GetStoryHasTrigger(System.Collections.Generic.List<int> storys)
    {
        if (storys == null || storys.Count <= 0)
        {
            return true;
        }
        for (int i = 0, l = storys.Count; i < l; i++)
        {
            if (storys[i] != 0 && oldStoryList.Contains(storys[i]) == false)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Ids of 0 or less are never counted as seen.
    /// </summary>
    public bool GetStoryHasTrigger(int story)
    {
        if (story <= 0)
        {
            return false;
        }
        return oldStoryList.Contains(story);
    }


    /// <summary>
    /// Ignored while a story is running, so one story cannot start over another. It fires the
    /// trigger of the first story whose id matches. An id that is not configured does nothing.
    /// </summary>
    public void onStartWithPlot(int plot)
    {
        if (runningStory != null)
        {
            return;
        }

        for (int i = 0, l = storyList.Count; i < l; i++)
        {
            if (storyList[i].storyId == plot)
            {
                storyList[i].onTrigger();
                return;
            }
        }
    }

    public SingleStoryLogic GetStory(int storyId)
    {
        for (int i = 0, l = storyList.Count; i < l; i++)
        {
            if (storyList[i].storyId == storyId)
            {
                return storyList[i];
            }
        }

        return null;
    }

    //event
    public void OnStoryStart(UEventData ueventData)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE",
            new ModuleParams("StoryMuBuDialogUI", ModuleParams.act_Open, new object[3] { 0, "", 0 }, false));
        int storyId = int.Parse(ueventData.data.ToString());
        runningStory = GetStory(storyId);
        oldStoryId = storyId;
        AppFacade.instance.SendNotification("STORY_PLAY_START_WITH_STORYID", storyId);
        LuaFacade.SendNotification("STORY_PLAY_START_WITH_STORYID", storyId);
        EnterStoryModule();
    }

    /// <summary>
    /// Clears the running story before restoring control, so isRuning is already false while
    /// QuitStoryModule and the end notifications run.
    /// </summary>
    public void OnStoryEnd(UEventData ueventData)
    {
        int sotryId = int.Parse(ueventData.data.ToString());
        this.runningStory = null;
        finStoryId = sotryId;
        QuitStoryModule();
        AppFacade.instance.SendNotification("STORY_PLAY_END_WITH_STORYID", sotryId);
        LuaFacade.SendNotification("STORY_PLAY_END_WITH_STORYID", sotryId);
        AppFacade.instance.SendNotification("HANDLE_MODULE",
            new ModuleParams("StoryMuBuDialogUI", ModuleParams.act_Close, null, false));
    }

    public void SkipCurrStory()
    {
        stroyEventDispatcher.DispatcherEvent("SKIP_ALL_RUNNING_STORY_PLOT", null);
    }

    public bool isRuning
    {
        get
        {
            return runningStory != null;
        }
    }

    private int _oldStoryId = 0;

    /// <summary>
    /// The setter stores the value. When the id is positive and not already recorded, it appends
    /// the id and rewrites the whole saved list. For example, [3,7] plus 9 is saved as "3,7,9".
    /// </summary>
    public int oldStoryId
    {
        get
        {
            return _oldStoryId;
        }

        set
        {
            _oldStoryId = value;
            if (_oldStoryId > 0 && oldStoryList.Contains(_oldStoryId) == false)
            {
                oldStoryList.Add(_oldStoryId);
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                for (int i = 0, l = oldStoryList.Count; i < l; i++)
                {
                    if (i == 0)
                    {
                        builder.Append(oldStoryList[i].ToString());
                    }
                    else
                    {
                        builder.AppendFormat(",{0}", oldStoryList[i].ToString());
                    }
                }
                LocalPrefs.SetString(oldStoryKey, builder.ToString());
            }
        }
    }

    private int _finStoryId = 0;

    /// <summary>
    /// Every assignment is written straight to LocalPrefs under finStoryKey.
    /// </summary>
    public int finStoryId
    {
        get
        {
            return _finStoryId;
        }
        set
        {
            _finStoryId = value;
            LocalPrefs.SetInt(finStoryKey, _finStoryId);
        }
    }

    [NoToLua]
    public SingleStoryLogic RunningStory
    {
        get
        {
            return runningStory;
        }
    }

    /// <summary>
    /// The setter requires StoryCityModule.ins to be set, because it forwards the scale to that
    /// module's character container.
    /// </summary>
    public float TimeScale
    {
        get
        {
            return _timeScale;
        }
        set
        {
            _timeScale = value;
            StoryCityModule.ins.ThingsContainer.SetTimeScale(value);
        }
    }

    /// <summary>
    /// 剧情系统逻辑
    /// </summary>
    private void EnterStoryModule()
    {
        // Hands control to the story. Manual control is signalled to both the C# and Lua facades,
        // the hero is stopped and put in the ContControl state, and camera follow is turned off.
        // The main camera stops drawing the default layer and draws the story layer, and the UI
        // camera hides player names.
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().StopAllState(true);
            AppFacade.instance.SendNotification("CS_PLAYER_STOP_MOVE");
            MainCityModule.GetHero().stateControl.SetState(EnumState.State_ContControl, true);
        }

        GameVars.IsOpenMainCamera(true);
        MainCityModule.instance.cameraController.isFollow = false;
       
        CameraCullMask.CameraCullLayer(GameVars.mainCamera, BattleTools.layer_Default);
        CameraCullMask.CameraAddLayer(GameVars.mainCamera, BattleTools.layer_Story);
        CameraCullMask.CameraCullLayer(GameVars.uiCamera, BattleTools.layer_PlayerName);
        StoryCityModule.ins.ClearAll();
    }

    private void QuitStoryModule()
    {
        // Reverses EnterStoryModule. It re-enables the town's things, releases the hero,
        // re-enables follow and snaps the camera back to it, and restores the layers and UI nodes.
        // It also removes all operate-object nodes.
        MainCityModule.instance.SetThingContainerActive(true);
        if (MainCityModule.GetHero() != null)
        {
            MainCityModule.GetHero().StopAllState(true);
            AppFacade.instance.SendNotification("CS_PLAYER_STOP_MOVE");
            MainCityModule.GetHero().stateControl.SetState(EnumState.State_ContControl, false);
        }
        StoryCityModule.ins.ClearAll();
        MainCityModule.instance.cameraController.isFollow = true;
        MainCityModule.instance.cameraController.UpdateCameraFollow();
        CameraCullMask.CameraAddLayer(GameVars.mainCamera, BattleTools.layer_Default);
        CameraCullMask.CameraCullLayer(GameVars.mainCamera, BattleTools.layer_Story);
        CameraCullMask.CameraAddLayer(GameVars.uiCamera, BattleTools.layer_PlayerName);
        MainView.ins.SetUIMountNodesStatus(15, true);

        OperateObjectNode.RemoveAll();
    }
    
    [NoToLua]
    public void InitConfig()
    {
        if (!isInit)
        {
            m_proto = ConfigManager.ReadDBData<com.zalrivia.proto.StoryProto>("StoryPlot");
            isInit = true;
        }

        for(int i=0;i<storyList.Count;i++)
        {
            storyList[i].storyTrigger.RemoveListener();
        }

        storyList.Clear();
        for (int i = 0, l = m_proto.storys.Count; i < l; i++)
        {
            storyList.Add(new SingleStoryLogic(m_proto.storys[i]));
        }
    }
}

//proxy

public class StoryModuleProxy : PureMVC.Proxy
{
    public static string ProxyName = "StoryModuleProxy";

    public StoryModuleProxy() : base(ProxyName)
    {
    }

    /// <summary>
    /// Called by StoryModuleCommand once for each monster id in a create or delete callback.
    /// </summary>
    public void ReqRefreshMonster(int monsterId, bool delete)
    {
    }

    //通知后台动画播放完毕的方法
    public void NotifyServerStoryEnd(uint id)
    {
        // Sends a playAnimation message carrying the story id over the socket named
        // "SOCKET_NORMAL".
        role.playAnimation message = new role.playAnimation();
        message.id = id;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send((int)CProtocal.CP_CMessageRole_PlayAnimation, message,
            true);
    }
}

/// <summary>
/// 剧情触发
/// </summary>
public class BaseStroyTrigger : IStoryTrigger
{
    /// <summary>
    /// Base trigger. Subclasses subscribe to dispatcher events in AddListener and unsubscribe in
    /// RemoveListener. When their condition matches, they call TriggerStory, which runs the action
    /// that the owning story assigned. The base listener methods only log an error.
    /// </summary>
    protected com.zalrivia.proto.TriggerProto triggerInfo = null;
    public int storyId;
    public BaseStroyTrigger(com.zalrivia.proto.TriggerProto trigger, int storyId)
    {
        triggerInfo = trigger;
        this.storyId = storyId;
    }

    public virtual void AddListener()
    {
        Debug.LogError("[BaseStroyTrigger AddListener] sub class mast overrite it !!");
    }

    public virtual void RemoveListener()
    {
        Debug.LogError("[BaseStroyTrigger AddListener] sub class mast overrite it !!");
    }


    protected System.Action _action;
    public System.Action action
    {
        get { return _action; }
        set { _action = value; }
    }

    /// <summary>
    /// Logs an error instead of throwing when no action has been assigned, so a trigger created
    /// before its story wires the action fails quietly.
    /// </summary>
    public virtual void TriggerStory()
    {
        if(_action != null)
        {
            _action();
        } else
        {
            Debug.LogError("[BaseStoryTrigger _action] _action is null !!");
        }
    }
}
/// <summary>
/// 点击触发
/// </summary>
public class ClickStoryTrigger : BaseStroyTrigger
{
    private com.zalrivia.proto.TriggerProto trigger;

    /// <summary>
    /// The constructor subscribes right away, so every instance must later get RemoveListener,
    /// which InitConfig does before it rebuilds the list.
    /// </summary>
    public ClickStoryTrigger(com.zalrivia.proto.TriggerProto trigger, int storyId) : base(trigger, storyId)
    {
        this.trigger = trigger;
        AddListener();
    }
    public override void AddListener()
    {
        StoryModuleLogic.stroyEventDispatcher.AddEventListener("TRIGGER_CLICK_OBJECT", Handle_ClickObject);
    }

    /// <summary>
    /// Fires only when both the clicked object's id and its type match the configured target. The
    /// event data must be a UID.
    /// </summary>
    private void Handle_ClickObject(UEventData eventData)
    {
        UID uid = eventData.data as UID;
        if (this.trigger.clickTrigger.targetID == uid.id && this.trigger.clickTrigger.targetType == uid.type)
        {
            this.TriggerStory();
        }
    }

    /// <summary>
    /// Blocks the story until every prerequisite story in preStorys has been seen, as checked by
    /// GetStoryHasTrigger.
    /// </summary>
    public override void TriggerStory()
    {
        if (!StoryModuleLogic.ins.GetStoryHasTrigger(this.trigger.preStorys))
        {
            return;
        }
        base.TriggerStory();
    }

    public override void RemoveListener()
    {
        StoryModuleLogic.stroyEventDispatcher.RemoveEventListener("TRIGGER_CLICK_OBJECT", Handle_ClickObject);
    }
}

/// <summary>
/// Id and type pair sent with TRIGGER_CLICK_OBJECT and compared against a click trigger's target.
/// </summary>
public class UID
{
    public int id;
    public int type;
}
