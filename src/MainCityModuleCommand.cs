/*
 * Handles map-change and in-scene request notifications for the main city. Execute looks up
 * MainCityModuleProxy on each call and switches on the notification name. Movement, trap, monster
 * and auto-fight requests go to the proxy, while collect, skill and currency changes are unpacked
 * from Lua tables. A map change stores the new map id and enters that map. StartEnterMap gets a
 * loading mode and show time from a Lua function, then hands GameScene.EnterScene a callback that
 * completes the switch for that mode. The static isFirstEnterMap flag limits NPC module setup to
 * the first map change.
 */
using PureMVC;
using UnityEngine;
using LuaInterface;

public class MainCityModuleCommand : SimpleCommand
{
    // 首次进入地图
    public static bool isFirstEnterMap = true;

    /// <summary>
    /// A static cache filled on first use by looking up the Lua function by name, so later command
    /// instances reuse that first lookup.
    /// </summary>
    private static LuaFunction _funcGetLoadingUIFuncType;
    LuaFunction FuncGetLoadingUIFuncType
    {
        get
        {
            if (_funcGetLoadingUIFuncType == null)
                _funcGetLoadingUIFuncType = LuaPort.GetLuaFun(LuaPort_GetLoadingUIFuncType);
            return _funcGetLoadingUIFuncType;
        }
    }

    public override void Execute(INotification notification)
    {
        base.Execute(notification);
        // The proxy is fetched again on every Execute instead of being kept in a field.
        var proxy = AppFacade.instance.GetProxy<MainCityModuleProxy>("MainCityModuleProxy");

        var name = notification.Name;
        var body = notification.Body;

        switch (name)
        {
            case "SERVER_CHANGE_MAP_TO_MAP_ID":
                // The map id is recorded in player data before either entry path runs.
                GameDataManager.Inst.playerBaseData.mapId = System.Convert.ToUInt32(body);
                if (isFirstEnterMap)
                {
                    FirsterEnterMap(GameDataManager.Inst.playerBaseData.mapId);
                }
                else
                {
                    StartEnterMap(GameDataManager.Inst.playerBaseData.mapId);
                }
                // The flag is cleared after either branch, so every later map change goes straight
                // to StartEnterMap.
                isFirstEnterMap = false;
                break;

            case "CS_SCENE_PLAYER_MOVE":
                {
                    var req = body as map.MoveReq;
                    var hero = MainCityModule.GetHero();
                    // The body must be a map.MoveReq: the status is set to 0 on that object, and
                    // the same object is then sent.
                    req.moveStatus = 0;

                    proxy.Req_PlayerMove(body as map.MoveReq);
                }
                break;

            case "SCENE_ENTERMAP_END":          // 等待服务器通知完全进入地图，有大量数据才开始
                // Only a positive body triggers OnEnterMap; zero or a negative value leaves the
                // proxy untouched.
                if (System.Convert.ToInt32(body) > 0)
                {
                    proxy.OnEnterMap();
                    var hero = MainCityModule.GetHero();
                    // The gray effect is turned off only when a hero exists and its hp is above 0.
                    if (hero != null && (hero.info as CCharacterInfo_Fight).hp > 0)
                    {
                        ImageEffectManager.instance.GetEffect<ImageEffect_Gray>().SetActive(false);
                    }

                }
                break;

            case "CS_PLAYER_STOP_MOVE":
                proxy.Req_PlayerStopMove();
                break;

            case "AUTO_FIGHT_STATE_CHANGE":
                proxy.ReqClientFight(System.Convert.ToBoolean(body));
                break;

            case "SELF_COLLECT_ITEM_STATE_CHANGE":
                {
                    LuaTable parms = body as LuaTable;
                    if (parms != null)
                    {
                        // The collect state always belongs to the local player's userId.
                        uint heroId= GameDataManager.Inst.playerBaseData.userId;
                        int val = System.Convert.ToInt32(parms[1]);
                        uint index = 0;
                        // parms[2] is read only when the state is not 20; for example {20} gives
                        // index 0, while {5, 3} gives index 3.
                        if (val != 20)
                            index = System.Convert.ToUInt32(parms[2]);
                        MainCityModule.instance.Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE(heroId, val, index);
                    }
                }
                break;

            //改变了某个技能面板信息
            case "SKILL_MODULE_SINGLE_SKILL_CHANGE":
                {
                    LuaTable parms = body as LuaTable;
                    int id = System.Convert.ToInt32(parms["skillID"]);
                    int btnIndex = System.Convert.ToInt32(parms["skillBtnIndex"]);
                    var isShowControl = MainView.ins.CheckUIIsShow("ControlUI");
                    // A positive button index forwards the whole body only while ControlUI is
                    // shown; with index 2 and ControlUI hidden, nothing happens, because the
                    // negative branch does not apply either. Index 0 is also ignored.
                    if (btnIndex > 0 && isShowControl)
                    {
                        AppFacade.instance.SendNotification("SKILL_MODULE_SKILL_CHANG_TO_UPDATE_SKILL_BTN", body);
                    }
                    else if (btnIndex < 0)
                    {
                        // A negative index refreshes the stored skill item and then the control
                        // UI, and only when the skill id is known.
                        var skillItem = GameDataManager.Inst.playerSkillData.GetSkillItem(id);
                        if (skillItem != null)
                        {
                            skillItem.UpdateSkillItemData();
                            AppFacade.instance.SendNotification("SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL");
                        }

                    }
                }
                break;

            //更新Scene主城玩家的货币信息
            case "PLAYER_MAIN_CURRENCY_CHANGE_TO_SCENE":
                {
                    // Returning from Execute here discards the currency change while the scene is
                    // busy or no hero exists.
                    if (GameScene.instance.isBusy) return;
                    if (MainCityModule.GetHero() == null) return;
                    LuaTable parms = body as LuaTable;
                    if (parms != null)
                    {
                        // parms[1] is the currency id and parms[2] the amount, read as a 64-bit
                        // value.
                        uint id = System.Convert.ToUInt32(parms[1]);
                        long value = System.Convert.ToInt64(parms[2]);
                        DamageTipsManager.ins.ShowCurrencyNumber(id, value);
                    }
                }
                break;
            //客户端通知服务器陷阱被触发
            case "CS_TRAP_CLIENT_BE_TRIGGER":
                {
                    uint thingsEntityID = System.Convert.ToUInt32(body);
                    // The entity id is sent to the server with no local check of the trap.
                    proxy.Req_TrapTrigger(thingsEntityID);
                }
                break;
            //客户端通知服务器这个采集物被触发
            case "SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE":
                {
                    uint thingsEntityID = System.Convert.ToUInt32(body);
                    // The entity id goes to the proxy as is, like the trap request above.
                    proxy.Req_ActiveMonster(thingsEntityID);
                }
                break;

        }
    }

    /// <summary>
    /// The Lua function name that the FuncGetLoadingUIFuncType getter looks up.
    /// </summary>
    string LuaPort_GetLoadingUIFuncType = "LuaPort_GetLoadingUIFuncType";

    // mapID是要进入的地图，是个通用地图，需要根据情况进入自定义的地图
    private void FirsterEnterMap(uint mapId) {
        // NPC module setup happens once, before the first map entry only.
        SceneNpcModule.Init();
        StartEnterMap(mapId);
    }
    // LoadingMapUIModule用来判断玩家进入玩家自定义地图
    public enum LoadingUIFunctionType
    {
        /// <summary>
        /// The values match the integer that Lua returns in slot 1 of its table, which
        /// StartEnterMap casts to this enum.
        /// </summary>
        NORMAL = 0,        // 常规读条
        CUSTOM = 1,        // 自定义读条
        MIRROR = 2,        // 镜像地图读条，不变场景
        LINE = 3,         // 线路地图读条，线路不变，地图变 
    }

    private void StartEnterMap(uint mapId)
    {
        // idx is the scene to load; 10 is used when the map has no config entry.
        var idx = 10;
        
        var mapItemCfg = MapConfigUtil.GetMapItemCfg((int)mapId);
        if (mapItemCfg != null)
        {
            idx = mapItemCfg.sceneId;
        }
        // 判断这个地图是是否为玩家自定义地图
        LoadingUIFunctionType loadingType = LoadingUIFunctionType.NORMAL;
        int sourceMapId = 0;
        float showTime = 0f;
        if (MainCityModule.instance != null)
        {
            // The source is the current map, or the target when the current map is 0; for example,
            // current 0 and target 1001 give source 1001.
            sourceMapId = (MainCityModule.instance.mapId == 0) ? (int)mapId : MainCityModule.instance.mapId;
            var mapItemDataSource = MapConfigUtil.GetMapItemCfg(sourceMapId);
            // Lua is consulted only when the source map's sceneId is not 998; otherwise the mode
            // stays NORMAL with a show time of 0.
            if (mapItemDataSource == null || 998 != mapItemDataSource.sceneId)
            {
                // Lua receives the current map id, which may be 0, and the target id; slot 1 of
                // the returned table holds the mode and slot 2 the show time.
                var table = FuncGetLoadingUIFuncType.Invoke<int, int, LuaTable>(MainCityModule.instance.mapId, (int)mapId);
                loadingType = (LoadingUIFunctionType)table.RawGetIndex<int>(1);
                showTime = table.RawGetIndex<float>(2);
                // 判断是否为线路读条
                if(MainCityModule.instance.mapId != 0 && sourceMapId == mapId)
                {
                    if (loadingType != LoadingUIFunctionType.MIRROR)
                        loadingType = LoadingUIFunctionType.LINE;
                }
            }
        }

        if (loadingType == LoadingUIFunctionType.CUSTOM)
        {
       
            // 自定义读条，需要添加两个额外参数，防止进入目标地图后遗漏的自定义处理
            object[] arrParams = new object[2] { sourceMapId, mapId };
            // The same array is sent before and after loading, so both notifications carry the
            // same source and target pair.
            LuaFacade.SendNotification("CUSTOM_PREPARE_OPEN_ENTER_SCENE", arrParams);
            // The callback runs when EnterScene invokes it; for a custom load it sends the finish
            // notification before loading the target map.
            GameScene.instance.EnterScene(idx, (int)mapId, null, showTime, () => {
                LuaFacade.SendNotification("CUSTOM_FINISH_OPEN_ENTER_SCENE", arrParams);
                // 如果出现问题是因为指派了加载地图，传送的其他三部都已经做完了
                MainCityModule.instance.LoadMap((int)mapId);
            });        
        }
        else if (loadingType == LoadingUIFunctionType.MIRROR)
        {
            // 镜像地图读条，需要移除旧地图控制器，场景对象会重新用新的地图数据生成，其中的管理器有的存在，有的不存在了
            ImageEffectManager.instance.GetEffect<ScreenRipple>().Go(2f);
          
            //特殊处理
            GameVars.IsOpenMainCamera(true);

            // For a mirror load, the ripple effect and main camera are started before the scene
            // call. The callback clears the map without cleaning the scene, enters the mirror map,
            // marks loading done, then sets the hero's State_ContControl to false.
            GameScene.instance.EnterScene(idx, (int)mapId, null, showTime, () => {
                MainCityModule.instance.ClearMap_NoCleanScene(true);
                MainCityModule.instance.EnterMirrorMap((int)mapId);

                MainCityModule.instance.LoadMapDone(true);

                var hero = MainCityModule.GetHero();
                hero.stateControl.SetState(EnumState.State_ContControl, false);
            });
        }
        else if (loadingType == LoadingUIFunctionType.LINE)
        {
            // 线路读条
            GameScene.instance.EnterScene(idx, (int)mapId, null, showTime, () => {
                // A line load passes an extra true to ClearMap_NoCleanScene and otherwise follows
                // the mirror sequence, but it checks the hero for null first.
                MainCityModule.instance.ClearMap_NoCleanScene(true, true);
                MainCityModule.instance.EnterMirrorMap((int)mapId);
                MainCityModule.instance.LoadMapDone(true);

                if (MainCityModule.GetHero() != null)
                    MainCityModule.GetHero().stateControl.SetState(EnumState.State_ContControl, false);
            }); 
        }
        else {
            // 普通读条
            GameScene.instance.EnterScene(idx, (int)mapId, null, showTime, () => {
                // A normal load leaves map loading to the handler of MAIN_CITY_LOADMAP and passes
                // it the uint map id.
                AppFacade.instance.SendNotification("MAIN_CITY_LOADMAP", mapId);
            });
        }
    }
}
