/// <summary>
/// Holds compile-time constants used by other code: MacroDefine keeps numeric ids for guide steps
/// and for a skill, and ModuleName keeps string keys for game modules and UI screens. Because they
/// are const, each value is copied into the code that uses it, so code in other assemblies keeps
/// the old value until it is rebuilt. Every ModuleName value equals its own constant name except
/// GmUIModule, whose value is "GmUI".
/// </summary>
public class MacroDefine
{
    /// <summary>
    /// 技能1的指引id
    /// </summary>
    public const int USE_SKILL_1_GUIDE_ID = 4;

    /// <summary>
    /// 技能2的指引id
    /// </summary>
    public const int USE_SKILL_2_GUIDE_ID = 7;

    /// <summary>
    /// 挖宝技能ID（有其他地方也需要配置此值，目前只能通过和策划沟通告知的方式查找）
    /// </summary>
    public const int DIG_TREASURE_SKILL_ID = 244;
}

/// <summary>
/// Keys are plain strings, so two constants with the same text would name the same module; every
/// value here is distinct.
/// </summary>
public class ModuleName
{
    /// <summary>
    /// 测试Mono模块
    /// </summary>
    public const string TestMonoModule = "TestMonoModule";
    /// <summary>
    /// 主城Mono模块
    /// </summary>
    public const string MainCityModule = "MainCityModule";
    /// <summary>
    /// 镜像竞技场战斗Mono模块
    /// </summary>
    public const string RaceMirrorFightModule = "RaceMirrorFightModule";

    /// <summary>
    /// GM测试面板
    /// </summary>
    public const string GmUIModule = "GmUI";
    /// <summary>
    /// Gm泛光设置面板
    /// </summary>
    public const string GMBloomUI = "GMBloomUI";

    /// <summary>
    ///人物背包测试面板
    /// </summary>
    public const string RoleBagTestUI = "RoleBagTestUI";

    /// <summary>
    ///角色选中提示界面
    /// </summary>
    public const string CharacterSelectedTipUI = "CharacterSelectedTipUI";

    /// <summary>
    ///进入地图界面
    /// </summary>
    public const string EnterMapTipUI = "EnterMapTipUI";

    /// <summary>
    ///聊天界面
    /// </summary>
    public const string ChatMainUI = "ChatMainUI";
    /// <summary>
    /// 快捷聊天界面
    /// </summary>
    public const string ChatFastUI = "ChatFastUI";
    /// <summary>
    /// Gm聊天界面
    /// </summary>
    public const string ChatGMUI = "ChatGMUI";
    /// <summary>
    /// 聊天录音界面
    /// </summary>
    public const string ChatVoiceUI = "ChatVoiceUI";

    /// <summary>
    /// buff提示界面
    /// </summary>
    public const string BuffTipUI = "BuffTipUI";

    /// <summary>
    /// 模块内系统提示（强化成功等）
    /// </summary>
    public const string SystemTip = "SystemTip";
    /// <summary>
    /// 个人系统提示
    /// </summary>
    public const string SystemPopTip = "SystemPopTip";
    /// <summary>
    /// 物品获得冒泡
    /// </summary>
    public const string SystemGotTip = "SystemGotTip";
    /// <summary>
    /// 特殊提示展示
    /// </summary>
    public const string SystemSpecialTip = "SystemSpecialTip";
    /// <summary>
    /// 大区喇叭冒泡显示
    /// </summary>
    public const string SystemZoneSpeakerTip = "SystemZoneSpeakerTip";

    /// <summary>
    /// 模块内系统提示（强化成功等）
    /// </summary>
    public const string FightStrengthUI = "FightStrengthUI";


    /// <summary>
    /// 隐私保护提示
    /// </summary>
    public const string LoginAgreementSecretTip = "LoginAgreementSecretTip";
    
    /// <summary>
    /// 新手引导展示界面
    /// </summary>
    public const string GuideTipUI = "GuideTipUI";

    /// <summary>
    /// 摇杆界面
    /// </summary>
    public const string ControlUI = "ControlUI";

    /// <summary>
    /// 仙宠技能展示界面
    /// </summary>
    public const string TerritorialWarSkillUI = "TerritorialWarSkillUI";

    /// <summary>
    /// 加载模块
    /// </summary>
    public const string LoadingUI = "LoadingUI";

    /// <summary>
    /// 竞技场开场界面
    /// </summary>
    public const string ArenaStartUI = "ArenaStartUI";

    /// <summary>
    /// 跨服前往战场界面
    /// </summary>
    public const string TaskRaidCopyCrossUI = "TaskRaidCopyCrossUI";

    /// <summary>
    /// 云游战场加载界面
    /// </summary>
    public const string CommonCloudyLoadingModuleUI = "CommonCloudyLoadingModuleUI";

    /// <summary>
    /// 副本加载界面
    /// </summary>
    public const string CommonRaidLoadingModuleUI = "CommonRaidLoadingModuleUI";

    /// <summary>
    /// 公用提示界面
    /// </summary>
    public const string TipRegular = "TipRegular";

    /// <summary>
    /// 公用提示界面
    /// </summary>
    public const string TipConfirmUI = "TipConfirmUI";

    /// <summary>
    /// 重新连接界面
    /// </summary>
    public const string LoginReConnectUI = "LoginReConnectUI";

    /// <summary>
    /// 任务对话界面
    /// </summary>
    public const string TaskDialogUI = "TaskDialogUI";

    /// <summary>
    /// 奇遇入口界面
    /// </summary>
    public const string NpcEntranceUI = "NpcEntranceUI";

    /// <summary>
    /// 奇遇对话界面
    /// </summary>
    public const string AdventureManualDialogUI = "AdventureManualDialogUI";

    /// <summary>
    /// 剧情对白界面
    /// </summary>
    public const string StoryMuBuDialogUI = "StoryMuBuDialogUI";

    /// <summary>
    /// From here to StoryTipUI the keys have no summaries; each value is the same text as its name.
    /// </summary>
    public const string StoryVideoPlayerUI = "StoryVideoPlayerUI";

    /// <summary>
    /// Same naming rule: the value equals the constant name.
    /// </summary>
    public const string HeroHPDangerousUI = "HeroHPDangerousUI";

    /// <summary>
    /// Same naming rule as the keys above it.
    /// </summary>
    public const string StoryBlackScreenUI = "StoryBlackScreenUI";

    /// <summary>
    /// Same naming rule as the keys above it.
    /// </summary>
    public const string StoryEyesBlinkUI = "StoryEyesBlinkUI";

    /// <summary>
    /// Last of the keys without summaries.
    /// </summary>
    public const string StoryTipUI = "StoryTipUI";


    /// <summary>
    /// 推送弹窗提醒ui
    /// </summary>
    public const string TaskPopUI = "TaskPopUI";

    /// <summary>
    /// 画质设置模块
    /// </summary>
    public const string GameQualitySetUI = "GameQualitySetUI";

    /// <summary>
    /// 游戏公告模块
    /// </summary>
    public const string GameNoticeUI = "GameNoticeUI";

    /// <summary>
    /// 游戏中锁屏界面
    /// </summary>
    public const string GameLockScreenUI = "GameLockScreenUI";
}
