/// <summary>
/// Tracking event codes: action types with gapped fixed ids, and startup steps numbered in hundreds
/// that rise in declared order. Sub-steps take numbers inside their hundred, such as 600, 620, 650
/// and 680 for the update stage, or 690 and 691 for map creation.
/// </summary>
public enum EnumPrintDotActionType
{
    SELECT_SERVER = 1,
    CREATE_ROLE = 2,
    ONLINE_ROLE = 3,
    ROLE_LEVEL_UP = 4,
    EXIT_GAME = 5,
    FIRST_RECHARGE = 9,
    START_LOAD_ASSETS = 11,
    END_LOAD_ASSETS = 12,
    SELECT_ROLE_LAYER = 15,
    CREATE_ROLE_LAYER = 16,
    JOIN_FACTION = 19,
    PURCHASE = 22,
    CUSTOM_GAME_EVENT = 24,
}

public enum EnumPrintDotType
{
    START_GAME = 100,
    START_LOADING_MAIN_ASSETS = 200,
    START_LOADING_MAIN_ASSETS_VERSION_END = 220,
    START_LOADING_MAIN_ASSETS_BUNDLE = 250,
    START_LOADING_MAIN_ASSETS_BUNDLE_END = 280,
    SHOW_LOADING_WINDOW = 300,
    CHECK_UPDATE_ASSETS = 400,
    START_UPDATE_ASSETS_APP_INFO = 500,
    START_UPDATE_ASSETS_APP_INFO_END = 550,
    START_UPDATE_ASSETS = 600,
    START_UPDATE_ASSETS_SPLIT = 620,
    START_UPDATE_ASSETS_50 = 650,
    START_UPDATE_ASSETS_END = 680,
    START_LOADER_CREATE_MAP = 690,
    START_LOADER_CREATE_MAP_END = 691,
    START_UPDATE_MAIN_ASSET = 700,
    START_UPDATE_MAIN_ASSET_ERROR = 720,
    START_UPDATE_MAIN_ASSET_END = 750,
    START_INIT_LUA = 800,
}
