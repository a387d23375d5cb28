/*
 * Wires the game data module into AppFacade. Init registers GameDataManagerProxy and maps every
 * listed notification name to GameDataManagerCommand, and Dispose removes the proxy and the same
 * names.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameDataManagerGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new GameDataManagerProxy());

        // This list must match the keys added in the GameDataManagerCommand constructor. A name
        // listed here without a key reaches Execute and is ignored, and a key without a name here
        // is never called.
        AppFacade.instance.RegisterMultiCommand(typeof(GameDataManagerCommand), new string[]{
            "TEST_NOTICE_CONST1",
            "PLAYER_MODULE_INFO_CHANGE",
            "PLAYER_CLEAR_ALL_GAME_DATA",
            "SELF_PLAYER_HP_CHANGE",
            "SELF_PLAYER_MOVE_SPEED_CHANGE",
            "SELF_PLAYER_WINGS_SURFACE_ID_CHANGE",
            "SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE",
			"SELF_PLAYER_HAIR_SURFACE_ID_CHANGE",
            "SELF_PLAYER_FASHION_SURFACE_ID_CHANGE",
            "SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE",
            "SELF_PLAYER_CHANGE_MODEL_RES_ID",
            "SELF_PLAYER_REPLACE_SKILL",
            "SELF_PLAYER_PET_ARRAY_DATA_CHANGE",
            "SELF_PLAYER_INVISIBLE_CHANGE",
            "SELF_PLAYER_CANNOT_USE_SKILL",
            "SELF_PLAYER_PLAN_DATA_CHANGE",
            "SELF_PLAYER_ADVANCE_PRO_CHANGE",
            "SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE"
        });
    }
    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy(GameDataManagerProxy.ProxyName);

        // Must list the same names as Init, so that no name stays mapped to the command after the
        // module is disposed.
        AppFacade.instance.RemoveMultiCommand(new string[]{
            "TEST_NOTICE_CONST1",
            "PLAYER_MODULE_INFO_CHANGE",
            "PLAYER_CLEAR_ALL_GAME_DATA",
            "SELF_PLAYER_HP_CHANGE",
            "SELF_PLAYER_MOVE_SPEED_CHANGE",
            "SELF_PLAYER_WINGS_SURFACE_ID_CHANGE",
            "SELF_PLAYER_MOUNTS_SURFACE_ID_CHANGE",
			"SELF_PLAYER_HAIR_SURFACE_ID_CHANGE",
            "SELF_PLAYER_FASHION_SURFACE_ID_CHANGE",
            "SELF_PLAYER_WEAPON_SURFACE_ID_CHANGE",
            "SELF_PLAYER_CHANGE_MODEL_RES_ID",
            "SELF_PLAYER_REPLACE_SKILL",
            "SELF_PLAYER_PET_ARRAY_DATA_CHANGE",
            "SELF_PLAYER_INVISIBLE_CHANGE",
            "SELF_PLAYER_CANNOT_USE_SKILL",
            "SELF_PLAYER_PLAN_DATA_CHANGE",
            "SELF_PLAYER_ADVANCE_PRO_CHANGE",
            "SELF_PLAYER_PLAN_AUTO_SETTING_CHANGE"
        }
        );
    }
}
