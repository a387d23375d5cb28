/// <summary>
/// Shared game-wide value sets for language, loading prompts, mounts, maps, render kinds, pets, PK
/// modes, quality settings, targeting, socket results, task progress, touch phases, list layouts
/// and asset update results. Each is a plain enum with no behaviour, so callers store and compare
/// the numeric values directly, and those numbers must stay fixed once saved or shared.
/// </summary>
public enum LanguageType
{
    cn_cn = 0,
    kr_kr = 1,
    tha_tha = 2,
    tw_tw = 3,
    en_en = 4,
    jpn_jpn = 5,
    vn_vn = 6,
    ina_ina = 7,
}

public enum LoadingTipType
{
    SINGLE_BTN = 0,
    DOUBLE_BTN = 1,
    FORCE_UPDATE = 2,
}

public enum LoadingType
{
    Normal = 0,
}

public enum MOUNTS_STATE
{
    OFF = 0,
    ON = 1,
    OTHER = 2,
}

public enum MapType
{
    /// <summary>
    /// Starts at 1, so a zero-initialised MapType field matches no named map kind.
    /// </summary>
    WORLD = 1,
    RAID = 2,
}

public enum ModelRenderType
{
    NON = 0,
    NPC = 1,
    PLAYER = 2,
    EQUIP = 3,
    EFFECT = 4,
}

public enum MoveStatus
{
    /// <summary>
    /// The only member is 1, so the default value of zero has no name here.
    /// </summary>
    Move_Attack = 1,
}

public enum NGUIImportType
{
    TYPE_IMAGE = 0,
    TYPE_TEXT = 1,
}

public enum PetAiState
{
    Follow = 0,
    Fight = 1,
}

public enum PetAttrType
{
    LI = 1,
    MIN = 2,
    ZHI = 3,
    TI = 4,
}

public enum PlayerPkModeType
{
    HEPING = 0,
    ZUDUI = 1,
    BANGPAI = 2,
    SHANE = 3,
    QUANTI = 4,
    ZHENYING = 5,
}

public enum QualitySetType
{
    AUTO_TYPE = 1,
    LOGIN_TYPE = 2,
    HANDLE_TYPE = 3,
}

public enum RaceFightState
{
    None = 0,
    Runing = 1,
    Skilling = 2,
    RunToPos = 3,
}

internal enum SceneShowChangeStatue
{
    None = 0,
    Changing = 1,
    Backing = 2,
}

public enum SelectTargetGroup
{
    MONSTER = 1,
    ENEMY_PLAYER = 2,
    NORMAL_PLAYER = 3,
}

public enum SelectTargetType
{
    DEF_NORMAL = 0,
    NORMAL = 1,
    LEADER = 2,
    BOSS = 3,
    /// <summary>
    /// Player kinds jump to 10 and leave 4 through 9 unused, so any value of 10 or more is one of
    /// the player entries.
    /// </summary>
    PLAYER = 10,
    ENEMY_PLAYER = 11,
}

public enum SocketFlag
{
    None = 0,
    ConnectOk = 1,
    ConnectFailure = 2,
    IOError = 3,
    Close = 4,
}

public enum TaskStatusType
{
    NONE = 0,
    UNACCEPT = 1,
    DOING = 2,
    FINISH_TARGET = 3,
    SUBMIT = 4,
}

public enum TouchType
{
    TOUCH_BEGIN = 0,
    TOUCH_MOVE = 1,
    TOUCH_END = 2,
}

public enum UIListViewLayout
{
    Vertical = 0,
    Horizontal = 1,
    Grid = 2,
}

public enum UpdateAssetState
{
    /// <summary>
    /// NEED_UPDATE is zero, so a zero-initialised state reads as needing an update.
    /// </summary>
    NEED_UPDATE = 0,
    NO_NEED_UPDATE = 1,
    ERROR_DOWNLOAD = 2,
    FORCE_UPDATE = 3,
    /// <summary>
    /// The state initRes leaves when the server's list is read and files may need downloading:
    /// the same value as NEED_UPDATE, which LoadingUI reads under this name.
    /// </summary>
    DOWNLOADING = NEED_UPDATE,
}
