/*
 * Holds the string names of the notifications that pass between the C# side and the Lua side
 * through the PureMVC facades. A second class holds the key names for local settings and a helper
 * that builds a per-user story key. Each message constant's value is the same text as its
 * identifier, except OPEN_LOADING_PANEL and UPDATE_FINISH, which use camel-case text. PureMVC
 * routes a notification by its name string, so changing a value changes which listeners receive
 * it, while renaming only the identifier does not. CS_TO_LUA_UPDATE_ASSET_CHECK_END is a static
 * field rather than a const, so its value is read at run time and it cannot serve as a switch case
 * label.
 */
using UnityEngine;

/// <summary>
/// Every value in this class is distinct, so no two constants reach the same listeners. A new
/// constant needs a value that is not already used here, or its messages will merge with an
/// existing one.
/// </summary>
public static class NoticeConst {
    /// <summary>
    /// CS_TEST_MESSAGE and SC_TEST_MESSAGE are separate strings, so a handler registered for one
    /// does not fire for the other.
    /// </summary>
    public const string CS_TEST_MESSAGE = "CS_TEST_MESSAGE";
    public const string SC_TEST_MESSAGE = "SC_TEST_MESSAGE";
    public const string TESTLONG = "TESTLONG";

    public const string Test = "Test";
    public const string TEST_NOTICE_CONST1 = "TEST_NOTICE_CONST1";
    
    // load interface
    // 开始启动
    public const string START_UP = "START_UP";
    /// <summary>
    /// START_UP, just above, is the name StartUpCommand runs under. That command removes its own
    /// registration and then forwards START_UP to the Lua facade, so the C# handler runs once per
    /// registration.
    /// </summary>
    public const string DISPOSE_MODULE = "DISPOSE_MODULE";
    public const string CREATE_MODULE = "CREATE_MODULE";
    public const string HANDLE_MODULE = "HANDLE_MODULE";
    /// <summary>
    /// INIT_LOADUICOMPLETE and INIT_LOADUI below are different strings, so the start and the
    /// completion reach separate listeners.
    /// </summary>
    public const string INIT_LOADUICOMPLETE = "INIT_LOADUICOMPLETE";
    public const string INIT_LOADUI = "INIT_LOADUI";
    public const string ENTER_GAME = "ENTER_GAME";

    /// <summary>
    /// Each GAMESCENE_ stage has its own value. A listener for GAMESCENE_LOADING does not receive
    /// GAMESCENE_LOADCOMPLETE or GAMESCENE_LOADERROR unless it registers for them too.
    /// </summary>
    public const string GAMESCENE_STARTLOAD = "GAMESCENE_STARTLOAD";
    public const string GAMESCENE_LOADING = "GAMESCENE_LOADING";
    public const string GAMESCENE_LOADCOMPLETE = "GAMESCENE_LOADCOMPLETE";
    public const string GAMESCENE_LOADERROR = "GAMESCENE_LOADERROR";
    public const string GAMESCENE_BEGIN_EFFECT_OUTSCENE = "GAMESCENE_BEGIN_EFFECT_OUTSCENE";
    public const string GAMESCENE_END_EFFECT_OUTSCENE = "GAMESCENE_END_EFFECT_OUTSCENE";
    public const string GAMESCENE_BEGIN_EFFECT_ENTERSCENE = "GAMESCENE_BEGIN_EFFECT_ENTERSCENE";
    public const string GAMESCENE_END_EFFECT_ENTERSCENE = "GAMESCENE_END_EFFECT_ENTERSCENE";



    //1.CS load Scene with lua From Config
    public const string LUA_INITLOADED = "LUA_INITLOADED";
    public const string CS_CHECK_AND_SHOW_MODULE = "CS_CHECK_AND_SHOW_MODULE";

    //主场景
    public const string MAIN_CITY_LOADMAP = "MAIN_CITY_LOADMAP";
    public const string TRANSFER_TO_COPY_MAP = "TRANSFER_TO_COPY_MAP";
    
    /// <summary>
    /// The ENTERMAP start and end names are separate messages, so code that waits for the end must
    /// listen for SCENE_ENTERMAP_END itself.
    /// </summary>
    public const string SCENE_ENTERMAP_START = "SCENE_ENTERMAP_START";
    public const string SCENE_ENTERMAP_END = "SCENE_ENTERMAP_END";
    public const string START_TO_LOAD_SCENE = "START_TO_LOAD_SCENE";
    public const string SCENE_CHANGE = "SCENE_CHANGE";
    public const string SERVER_CHANGE_MAP_TO_MAP_ID = "SERVER_CHANGE_MAP_TO_MAP_ID";
    //STORY
    //CS->LUA
    public const string STORY_CLICK_TRIGGER_ITEM = "STORY_CLICK_TRIGGER_ITEM";
    /// <summary>
    /// The value keeps the identifier's spelling letter for letter. Anything that matches on the
    /// text must use STIRY exactly as written.
    /// </summary>
    public const string STORY_START_STIRY_PLOT_GM = "STORY_START_STIRY_PLOT_GM";

    public const string STORY_MODULE_CALL_BACK_NOTIFY_SERVER = "STORY_MODULE_CALL_BACK_NOTIFY_SERVER";
    public const string STORY_PLAY_START_WITH_STORYID = "STORY_PLAY_START_WITH_STORYID";
    public const string STORY_PLAY_END_WITH_STORYID = "STORY_PLAY_END_WITH_STORYID";
    //LUA->CS
    public const string STORY_SKIP_CURR_STORY_TO_CS = "STORY_SKIP_CURR_STORY_TO_CS";
    public const string STORY_MODULE_CLOSE_TO_CS = "STORY_MODULE_CLOSE_TO_CS";

    //通用跳转剧情节点
    //CS->LUA
    public const string STORY_MODULE_NODE_JUMP_BY_NODE_ID = "STORY_MODULE_NODE_JUMP_BY_NODE_ID";

    //剧情地图切图中需要提前跳过的剧情
    //注：这种情况下continuous为false
    public const string STORY_PLOT_ENTER_MAP_SKIP_ALL_FINISH = "STORY_PLOT_ENTER_MAP_SKIP_ALL_FINISH";
   

    public const string SERVER_INFO_FLUSH_TO_SERVER = "SERVER_INFO_FLUSH_TO_SERVER";


     //动画模块 animation module
	//lua->cs
    public const string ANIMATION_MODULE_START_ANIMATION_WITH_ID = "ANIMATION_MODULE_START_ANIMATION_WITH_ID";
    /// <summary>
    /// This differs from the constant above only by the _INDEX suffix. The two are separate
    /// messages with separate listeners.
    /// </summary>
    public const string ANIMATION_MODULE_START_ANIMATION_WITH_ID_INDEX = "ANIMATION_MODULE_START_ANIMATION_WITH_ID_INDEX";
    public const string ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID = "ANIMATION_MODULE_NODE_JUMP_BY_NODE_ID";
    public const string ANIMATION_MODULE_PLAYER_EQUIP_UPDATE = "ANIMATION_MODULE_PLAYER_EQUIP_UPDATE";
    public const string ANIMATION_MODULE_STOP_ANIMATION_WITH_ID = "ANIMATION_MODULE_STOP_ANIMATION_WITH_ID";
    public const string ANIMATION_MODULE_QUIT_ANIMATION = "ANIMATION_MODULE_QUIT_ANIMATION";
    
    public const string ANIMATION_OPERATE_ONE_OBJECT = "ANIMATION_OPERATE_ONE_OBJECT";
    public const string ANIMATION_CHARACTER_CLICKED = "ANIMATION_CHARACTER_CLICKED";
	public const string ANIMATION_CLEAR_ALL_EFFECT = "ANIMATION_CLEAR_ALL_EFFECT";
	
	 public const string SHOW_LOADING_UI_FOR_LOAD_SCENE = "SHOW_LOADING_UI_FOR_LOAD_SCENE";
    public const string HIDE_LOADING_UI = "HIDE_LOADING_UI";
    //打开loading界面
    public const string OPEN_LOADING_PANEL = "openLoadingPanel";
    //打开Loading界面的提示界面
    public const string OPEN_LOADING_TIP_PANEL = "OPEN_LOADING_TIP_PANEL";
    //关闭Loading界面的提示界面
    public const string HIDE_LOADING_TIP_PANEL = "HIDE_LOADING_TIP_PANEL";
    /// <summary>
    /// Like OPEN_LOADING_PANEL above, the value is camel case and differs from the identifier. A
    /// listener keyed on the text must use "updateFinish", not "UPDATE_FINISH".
    /// </summary>
    public const string UPDATE_FINISH = "updateFinish";

    /// <summary>
    /// The startup sequence sends this with a float body, 0.76 before module setup and 0.77 after
    /// it, so handlers read the body as a float.
    /// </summary>
    public const string LOADING_UPDATE_SCENE_PROGRESS = "LOADING_UPDATE_SCENE_PROGRESS";
    public const string LOADING_UPDATE_IOS_APPLY_PROGRESS = "LOADING_UPDATE_IOS_APPLY_PROGRESS";
    public const string LOADING_UPDATE_SCENE_DOWNLOAD = "LOADING_UPDATE_SCENE_DOWNLOAD";
    /// <summary>
    /// This name is separate from LOADING_UPDATE_SCENE_DOWNLOAD above, so sending one does not
    /// notify the listeners of the other.
    /// </summary>
    public const string LOADING_UPDATE_SCENE_DOWNLOAD_TOLUA = "LOADING_UPDATE_SCENE_DOWNLOAD_TOLUA";
    public const string LOADING_UI_CLOSE_SIGN = "LOADING_UI_CLOSE_SIGN";
    
    //Http请求错误
    public const string HTTP_DOWNLOAD_FILE_FAILED="HTTP_DOWNLOAD_FILE_FAILED";



    // 连接消息事件
    public const string NET_MSG_CONNECT_SUCC = "NET_MSG_CONNECT_SUCC";
    public const string NET_MSG_DISCONNECT_SUCC = "NET_MSG_DISCONNECT_SUCC";

    public const string RECONNECT_MODULE_RECONNECT_SUC = "RECONNECT_MODULE_RECONNECT_SUC";

    public const string RES_DOWNLAOD_STATUS_CHANGE = "RES_DOWNLAOD_STATUS_CHANGE";
    public const string LOGIN_GAME_RETURN_TO_LOGIN_GAME = "LOGIN_GAME_RETURN_TO_LOGIN_GAME";

    public const string ROLE_SELECT_RE_SELECT_ROLE = "ROLE_SELECT_RE_SELECT_ROLE";
	
	//游戏质量 game quality
    public const string GAME_QUALITY_PET_SHOW_STATE_CHANGE = "GAME_QUALITY_PET_SHOW_STATE_CHANGE";
    public const string GAME_QUALITY_TITLE_SHOW_STATE_CHANGE = "GAME_QUALITY_TITLE_SHOW_STATE_CHANGE";
    public const string GAME_QUALITY_SHOW_DROP_ITEM_CHANGE = "GAME_QUALITY_SHOW_DROP_ITEM_CHANGE";
    public const string GAME_QUALITY_SET_CHANGE = "GAME_QUALITY_SET_CHANGE";

    //提示
    //弹出跑马灯等这类提示
    public const string SHOW_NEW_SYS_TIP = "SHOW_NEW_SYS_TIP";
    //弹出弹窗提示
    public const string SHOW_NEW_POP_TIP = "SHOW_NEW_POP_TIP";
    public const string SHOW_NEW_SYS_POP_TIP = "SHOW_NEW_SYS_POP_TIP";
    public const string CLEAR_ALL_SYS_AND_POP_TIP = "CLEAR_ALL_SYS_AND_POP_TIP";

    //模型置位
    public const string CHARACTER_CLICKED = "CHARACTER_CLICKED";
    public const string NEW_CHARACTER_ENTER_VIEW = "NEW_CHARACTER_ENTER_VIEW";
	
    //=========通知SCENE==============
    //1.人
    //加入角色
    public const string SC_ADD_PLAYER_TO_SCENE_FROM_LUA = "SC_ADD_PLAYER_TO_SCENE_FROM_LUA";
    //激活角色
    public const string SC_ACTIVE_MONSTER_TO_SCENE = "SC_ACTIVE_MONSTER_TO_SCENE";
    public const string SC_REMOVE_PLAYER_TO_SCENE = "SC_REMOVE_PLAYER_TO_SCENE";
    //移除角色
    public const string REMOVE_CHARACTER_FROM_SCENE = "REMOVE_CHARACTER_FROM_SCENE";

    //收到怪物受击
    public const string MAP_CHARACTER_BE_ATTACK_TO_LUA = "MAP_CHARACTER_BE_ATTACK_TO_LUA";
    /// <summary>
    /// This and MAP_CHARACTER_BE_ATTACK_TO_LUA are distinct strings. A listener that needs both
    /// cases must register for both names.
    /// </summary>
    public const string MAP_MAIN_CHARACTER_BE_ATTACK_TO_LUA = "MAP_MAIN_CHARACTER_BE_ATTACK_TO_LUA";

   
    //宠物切换
    public const string MAP_HERO_PLAY_PET_CHANGE = "MAP_HERO_PLAY_PET_CHANGE";
    //坐骑切换
    public const string MAP_HERO_PLAY_MOUNT_CHANGE = "MAP_HERO_PLAY_MOUNT_CHANGE";
    //伙伴坐骑切换
    public const string MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE = "MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE";
    //伙伴坐骑切换完成
    public const string MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE_FINISH = "MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE_FINISH";

    //更改八卦点的位置
    public const string CONTROL_CHANGE_JGGOLE_POINT_POS = "CONTROL_CHANGE_JGGOLE_POINT_POS";
    public const string WANT_USE_SKILL_BY_ID = "WANT_USE_SKILL_BY_ID";
    //参数支持数组长度为4的枚举。0飞机；1摇奖；2卦图；3遥感；4技能1；5技能2；6技能3；7技能4
    public const string WANT_USE_SKILL_BY_KEY = "WANT_USE_SKILL_BY_KEY";
    public const string CONTROL_WANT_USE_SKILL = "CONTROL_WANT_USE_SKILL";
    public const string CS_SCENE_PLAYER_MOVE = "CS_SCENE_PLAYER_MOVE";
    public const string CS_PLAYER_STOP_MOVE = "CS_PLAYER_STOP_MOVE";
    public const string CHANGE_FOCUS_TARGET = "CHANGE_FOCUS_TARGET";
    public const string AUTO_MOVE_STATE_CHANGE = "AUTO_MOVE_STATE_CHANGE";

    //按下技能
    public const string PLAYER_PRESS_SKILL = "PLAYER_PRESS_SKILL";
    public const string PLAYER_DRAG_SKILL = "PLAYER_DRAG_SKILL";

    public const string PLAYER_MAIN_NAV_AREA_CHANGE = "PLAYER_MAIN_NAV_AREA_CHANGE";
    public const string OTHER_PLAYER_NAV_AREA_CHANGE = "OTHER_PLAYER_NAV_AREA_CHANGE";

    //地图拾取
    public const string PLAYER_PICK_ITEM_DONE_WITH_PICK_ID = "PLAYER_PICK_ITEM_DONE_WITH_PICK_ID";

    //货币变化
    public const string PLAYER_MAIN_CURRENCY_CHANGE_TO_SCENE = "PLAYER_MAIN_CURRENCY_CHANGE_TO_SCENE";

    //=========发现Main==============
    //进入世界地图
    public const string MAP_MODULE_WANNA_ENTER_WORLD_MAP = "MAP_MODULE_WANNA_ENTER_WORLD_MAP";
    //进入传送点
    public const string MAP_MODULE_ENTER_ENTRANCE = "MAP_MODULE_ENTER_ENTRANCE";
    //进入传送点的tips
    public const string MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP = "MAP_MODULE_ENTER_ENTRANCE_OPEN_TIP";
    //跳转元点
    public const string MAP_MODULE_ENTER_JUMP_POS = "MAP_MODULE_ENTER_JUMP_POS";
    //触碰buff点
    public const string MAP_MODULE_TOUCH_BUFF_OBJ = "MAP_MODULE_TOUCH_BUFF_OBJ";

    public const string SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP = "SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP";

    //登出帐号
    public const string PLAYER_CLEAR_ALL_GAME_DATA = "PLAYER_CLEAR_ALL_GAME_DATA";
    //数据变化
    public const string PLAYER_MODULE_INFO_CHANGE = "PLAYER_MODULE_INFO_CHANGE";
    public const string PLAYER_MODULE_VALUE_LIST_CHANGE = "PLAYER_MODULE_VALUE_LIST_CHANGE";
    //[手动] 修改输入源
    public const string PLAYER_EXECUTE_HAND_CONTROL = "PLAYER_EXECUTE_HAND_CONTROL";
    public const string PLAYER_JOYSTICK_DRAG = "PLAYER_JOYSTICK_DRAG";
    /// <summary>
    /// The drag-end name is separate from PLAYER_JOYSTICK_DRAG, so ending a drag is only seen by
    /// listeners registered for this value.
    /// </summary>
    public const string PLAYER_JOYSTICK_DRAG_END = "PLAYER_JOYSTICK_DRAG_END";
    //技能CD
    public const string CONTROL_MODULE_SKILL_CD = "CONTROL_MODULE_SKILL_CD";

    //death
    public const string PLAYER_CHARACTER_DIE = "PLAYER_CHARACTER_DIE";
    //relive
    public const string PLAYER_CHARACTER_RELIVE = "PLAYER_CHARACTER_RELIVE";

    //当前玩家的属性改变
    public const string SELF_PLAYER_HP_CHANGE = "SELF_PLAYER_HP_CHANGE";
    /// <summary>
    /// Each SELF_PLAYER_ attribute change in this block is its own message. A listener interested
    /// in several attributes must register for each name separately.
    /// </summary>
    public const string SELF_PLAYER_MOVE_SPEED_CHANGE = "SELF_PLAYER_MOVE_SPEED_CHANGE";
    public const string SELF_PLAYER_SEX_ID_CHANGE = "SELF_PLAYER_SEX_ID_CHANGE";
    public const string SELF_PLAYER_WINGS_SURFACE_ID_CHANGE = "SELF_PLAYER_WINGS_SURFACE_ID_CHANGE";
    public const string SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE = "SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE";
    public const string SELF_PLAYER_HAIR_SURFACE_ID_CHANGE = "SELF_PLAYER_HAIR_SURFACE_ID_CHANGE";
    public const string SELF_PLAYER_FASHION_SURFACE_ID_CHANGE = "SELF_PLAYER_FASHION_SURFACE_ID_CHANGE";
    public const string SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE = "SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE";
    public const string SELF_PLAYER_COMBAT_POWER_CHANGE = "SELF_PLAYER_COMBAT_POWER_CHANGE";
    /// <summary>
    /// This is a different message from SELF_PLAYER_COMBAT_POWER_CHANGE just above, so a change to
    /// the maximum is not delivered to listeners of the current value.
    /// </summary>
    public const string SELF_PLAYER_COMBAT_POWER_MAX_CHANGE = "SELF_PLAYER_COMBAT_POWER_MAX_CHANGE";
	public const string SELF_PLAYER_LEVEL_CHANGE = "SELF_PLAYER_LEVEL_CHANGE";
    public const string SELF_COLLECT_ITEM_STATE_CHANGE = "SELF_COLLECT_ITEM_STATE_CHANGE";
    public const string SELF_PLAYER_ADVANCE_PRO_CHANGE = "SELF_PLAYER_ADVANCE_PRO_CHANGE";
    public const string SELF_PLAYER_INVISIBLE_CHANGE = "SELF_PLAYER_INVISIBLE_CHANGE";
    public const string SELF_PLAYER_CANNOT_USE_SKILL = "SELF_PLAYER_CANNOT_USE_SKILL";

    //技能
    public const string SKILL_MODULE_SINGLE_SKILL_CHANGE = "SKILL_MODULE_SINGLE_SKILL_CHANGE";
    public const string SKILL_MODULE_SKILL_CHANG_TO_UPDATE_SKILL_BTN = "SKILL_MODULE_SKILL_CHANG_TO_UPDATE_SKILL_BTN";
    public const string SKILL_MODULE_HIDE_AUTO_FIGHT_BTN = "SKILL_MODULE_HIDE_AUTO_FIGHT_BTN";
    public const string SKILL_MODULE_UI_FADE_IN = "SKILL_MODULE_UI_FADE_IN";
    public const string SKILL_MODULE_TRIGGER_COMBO = "SKILL_MODULE_TRIGGER_COMBO";
    public const string SELF_PLAYER_CHANGE_MODEL_RES_ID = "SELF_PLAYER_CHANGE_MODEL_RES_ID";
    /// <summary>
    /// The SCENE_PLAYER_ form is a separate string from the SELF_PLAYER_ form above, so the two
    /// reach different listeners.
    /// </summary>
    public const string SCENE_PLAYER_CHANGE_MODEL_RES_ID = "SCENE_PLAYER_CHANGE_MODEL_RES_ID";
    public const string SELF_PLAYER_REPLACE_SKILL = "SELF_PLAYER_REPLACE_SKILL";
    public const string SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL = "SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL";

	//宠物
    public const string SELF_PLAYER_PET_ARRAY_DATA_CHANGE = "SELF_PLAYER_PET_ARRAY_DATA_CHANGE";
    public const string SELF_PLAYER_PET_ARRAY_DATA_CHANGE_TO_SHOW_SKILL = "SELF_PLAYER_PET_ARRAY_DATA_CHANGE_TO_SHOW_SKILL";
    public const string SELF_PLAYER_PLAN_DATA_CHANGE = "SELF_PLAYER_PLAN_DATA_CHANGE";
    public const string SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE = "SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE";
    
    //合击
    public const string SELF_PLAYER_TEAM_ID_CHANGE = "SELF_PLAYER_TEAM_ID_CHANGE";
    /// <summary>
    /// This is separate from SELF_PLAYER_TEAM_ID_CHANGE above, so each of the two needs its own
    /// registration.
    /// </summary>
    public const string SCENE_PLAYER_TEAM_ID_CHANGE = "SCENE_PLAYER_TEAM_ID_CHANGE";

    //Skill
    public const string SKILL_AOE_ALERT_ADD_TO_SCENE = "SKILL_AOE_ALERT_ADD_TO_SCENE";

    //伪装怪物
    //激活伪装怪物
    public const string SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE = "SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE";
    
	public const string SCENE_PLAYER_RELIVE_TO_LUA = "SCENE_PLAYER_RELIVE_TO_LUA";

    public const string CHANGE_SELECT_TARGET_BY_ID = "CHANGE_SELECT_TARGET_BY_ID";
	/// <summary>
	/// This is separate from SELF_PLAYER_HP_CHANGE earlier in the class, and neither name reaches
	/// the other's listeners.
	/// </summary>
	public const string SELF_PLAYER_HP_CHANGE_FROM_LUA = "SELF_PLAYER_HP_CHANGE_FROM_LUA";

    //通知场景显示地图拾取
    public const string SC_MAP_SHOW_DROP_ITEMS = "SC_MAP_SHOW_DROP_ITEMS";

    public const string SC_RAID_QUERY_TARGET_POS = "SC_RAID_QUERY_TARGET_POS";

    public const string CS_TRAP_CLIENT_BE_TRIGGER = "CS_TRAP_CLIENT_BE_TRIGGER";

    //通知lua 名字加载成功
    public const string SCENE_PLAYER_NAME_IS_SHOW = "SCENE_PLAYER_NAME_IS_SHOW";
    //即将一个场景的人物显示
    public const string SCENE_CHARACTER_SHOW = "SCENE_CHARACTER_SHOW";
    //场景对象删除
    public const string SCENE_CHARACTER_HIDE = "SCENE_CHARACTER_HIDE";
    
	//玩家数据

    //挂机状态
    public const string AUTO_FIGHT_STATE_CHANGE = "AUTO_FIGHT_STATE_CHANGE";

    public const string PLAYER_FIGHT_ROBOT_STATE_CHANGE_TO_LUA = "PLAYER_FIGHT_ROBOT_STATE_CHANGE_TO_LUA";
    //主角buff数据改变
    public const string PLAYER_MAIN_BUFF_LIST_CHANGE = "PLAYER_MAIN_BUFF_LIST_CHANGE";

    //强制加载场景
    public const string LUA_LOAD_SCENE_MANUAL = "LUA_LOAD_SCENE_MANUAL";
    /// <summary>
    /// The _END name is its own message, so the start and the end of a manual scene load are
    /// observed separately.
    /// </summary>
    public const string LUA_LOAD_SCENE_MANUAL_END = "LUA_LOAD_SCENE_MANUAL_END";

    //角色选择
    public const string ROLE_SELECT_SWITCH_ROLE_SUCCESS = "ROLE_SELECT_SWITCH_ROLE_SUCCESS";
    
    //语音上传成功
    public const string MSG_VOICE_UPLOAD_SUCC = "MSG_VOICE_UPLOAD_SUCC";
    public const string MSG_RECORD_START = "MSG_RECORD_START";
    public const string MSG_VOICE_PLAY = "MSG_VOICE_PLAY";
    public const string MSG_VOICE_PLAY_FINISH = "MSG_VOICE_PLAY_FINISH";
    public const string MSG_VOICE_RECORD_TIME_OUT = "MSG_VOICE_RECORD_TIME_OUT";
    //语音转文字
    public const string MSG_VOICE_TRANSLATE_TEXT = "MSG_VOICE_TRANSLATE_TEXT";

    public const string HOME_MODULE_SWITCH_MORE_BTNS_SHOW = "HOME_MODULE_SWITCH_MORE_BTNS_SHOW";
    public const string TASK_MODULE_ADD_TASK = "TASK_MODULE_ADD_TASK";
    public const string TASK_MODULE_DEL_TASK = "TASK_MODULE_DEL_TASK";

    //地图进入，选人界面的过度事件
    public const string CUSTOM_PREPARE_OPEN_ENTER_SCENE = "CUSTOM_PREPARE_OPEN_ENTER_SCENE";
    /// <summary>
    /// The prepare and finish names form a pair of distinct messages; a listener for one does not
    /// see the other.
    /// </summary>
    public const string CUSTOM_FINISH_OPEN_ENTER_SCENE = "CUSTOM_FINISH_OPEN_ENTER_SCENE";

    public const string RADIAL_BLUR_OPEN_UI_EFFECT = "RADIAL_BLUR_OPEN_UI_EFFECT";

    //界面开启或关闭完成消息
    public const string WINDOW_OPEN_OR_CLOSE_FINISH = "WINDOW_OPEN_OR_CLOSE_FINISH";
    //界面开启或关闭开始消息
    public const string WINDOW_OPEN_OR_CLOSE_START = "WINDOW_OPEN_OR_CLOSE_START";

    //新手引导模块
    //检查新手引导指向按键点击参数
    public const string GUIDE_MODULE_CHECK_IS_CLICK = "GUIDE_MODULE_CHECK_IS_CLICK";
    //点击选项卡
    public const string GUIDE_MODULE_CLICK_TAB = "GUIDE_MODULE_CLICK_TAB";
    //聊天列表展开收起
    public const string CHAT_LIST_EXPAND_CHANGE_BUTTON = "CHAT_LIST_EXPAND_CHANGE_BUTTON";
    public const string TERRITORIAL_WAR_SEND_SKILL_TIMES_RET = "TERRITORIAL_WAR_SEND_SKILL_TIMES_RET"; 
    //领土战信息显示隐藏
    public const string TERRITORIAL_WAR_SHOW_OR_HIDE = "TERRITORIAL_WAR_SHOW_OR_HIDE";
    
    public const string EVENT_MY_HERO_DONE_USE_SKILL = "EVENT_MY_HERO_DONE_USE_SKILL";

    /// <summary>
    /// This is distinct from MAP_HERO_PLAY_MOUNT_CHANGE earlier in the class, so a listener for the
    /// switch does not also receive this one.
    /// </summary>
    public const string MAP_HERO_PLAY_MOUNT_CHANGE_FINISH = "MAP_HERO_PLAY_MOUNT_CHANGE_FINISH"; 

    //Native Android 权限申请
    public const string ANDROID_PERMISSION_APLLY_SUCCESS = "ANDROID_PERMISSION_APLLY_SUCCESS";
    /// <summary>
    /// The spelling APLLY_FAILD is part of the value, so keep it exactly when matching by text.
    /// </summary>
    public const string ANDROID_PERMISSION_APLLY_FAILD = "ANDROID_PERMISSION_APLLY_FAILD";

    public const string ANDROID_SELECT_PICTURE_SUCCESS = "ANDROID_SELECT_PICTURE_SUCCESS";
    
    //拍照完成的消息
    public const string TAKE_PHOTO_SUCCESS = "TAKE_PHOTO_SUCCESS";
    public const string SAVE_PICTURE_SUCCESS = "SAVE_PICTURE_SUCCESS";

    public const string OPEN_GALLERY_SUCCESS = "OPEN_GALLERY_SUCCESS";

	//安卓热更中需要主动检测
    public static string CS_TO_LUA_UPDATE_ASSET_CHECK_END = "CS_TO_LUA_UPDATE_ASSET_CHECK_END";

}

/// <summary>
/// Unlike NoticeConst this class is not static, yet it holds only constants and one static method,
/// so nothing needs an instance. The values are stored key names: changing one leaves data saved
/// under the old key unread on existing installs.
/// </summary>
public class PlayerPrefsMacro
{
    public const string IsSyncLuaShare = "IsSyncLuaShare";     

    public const string GameQuality_GVoice_Speaker = "GameQuality_GVoice_Speaker";    // GVoice扬声器开关状态
    public const string GameQuality_GVoice = "GameQuality_GVoice";    // GVoice开关状态

    public const string Game_Quality_Value = "Game_Quality_Value";
    public const string Game_Quality_Level = "Game_Quality_Level";
    public const string Quality = "Quality";
    public const string Quality_Tips = "Quality_Tips";

    public const string GameQuality_HDR_Level = "GameQuality_HDR_Level";    // 画质等级
    public const string GameQuality_HDR_Valid = "GameQuality_HDR_Valid";    // 画质开关状态

    public const string GameQuality_PlayerNumber = "GameQuality_PlayerNumber";    // 玩家数量

    public const string Sound_BGM_Volume = "Sound_BGM_Volume";
    public const string Sound_Effect_Volume = "Sound_Effect_Volume";
    public const string GameQuality_BGM = "GameQuality_BGM";    // BGM开关状态
    public const string GameQuality_EffM = "GameQuality_EffM";    // 音效开关状态

    public const string GameQuality_BitBoolMap = "GameQuality_BitBoolMap"; //二进制位图

    public const string GameQuality_HIGH_FPS = "GameQuality_HIGH_FPS"; //高帧率
    public const string GameQuality_POST_PROCESS_VOLUME = "GameQuality_POST_PROCESS_VOLUME";

    public const string StoryModule_HasPlayIDs = "StoryModule_HasPlayIDs";

    /// <summary>
    /// The APP_ keys below are stored under names without the APP_ prefix, except
    /// APP_StreamAssetVersion, whose value keeps it. When reading stored data by text, use the
    /// value, not the identifier.
    /// </summary>
    public const string APP_IsPreUpdate = "IsPreUpdate";
    public const string APP_IsUseSDKLogin = "IsUseSDKLogin";
    public const string APP_IsIntranetRes = "IsIntranetRes";
    public const string APP_IsMinPackage = "IsMinPackage";
    public const string APP_StreamAssetVersion = "APP_StreamAssetVersion";
    /// <summary>
    /// The value uses a dotted lower-case form, unlike the other keys, and it is the literal key
    /// that storage looks up.
    /// </summary>
    public const string S_HiGameSDK_Old_User = "old.user";

    /// <summary>
    /// Builds a key scoped to the current user and a show id: userId 1001 and showId 7 give
    /// "StoryObject_1001_7", so two accounts on one device keep separate entries. If
    /// GameDataManager.Inst or its playerBaseData is null the call throws a NullReferenceException,
    /// so use it only after player data is loaded.
    /// </summary>
    public static string StoryObjectKey(int showId) {
        return string.Format("StoryObject_{0}_{1}", GameDataManager.Inst.playerBaseData.userId, showId);
    }
}
