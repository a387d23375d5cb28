/// <summary>
/// Registers and removes the main city and expand city modules with AppFacade. Init registers
/// MainCityModuleProxy and binds MainCityModuleCommand to ten notification names, while
/// ExpandCityModuleCommand is registered by type alone. Dispose removes both proxies by name and
/// unbinds the same names, so the two name lists must match. A name listed only in Init would stay
/// bound after Dispose, and a name listed only in Dispose would never reach the command.
/// </summary>
public class MainCityModuleGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new MainCityModuleProxy());
        AppFacade.instance.RegisterMultiCommand(typeof(MainCityModuleCommand),
            "SERVER_CHANGE_MAP_TO_MAP_ID",
            "CS_SCENE_PLAYER_MOVE",
            "SCENE_ENTERMAP_END",
            "CS_PLAYER_STOP_MOVE",
            "AUTO_FIGHT_STATE_CHANGE",
            "SELF_COLLECT_ITEM_STATE_CHANGE",
            "SKILL_MODULE_SINGLE_SKILL_CHANGE",
            "PLAYER_MAIN_CURRENCY_CHANGE_TO_SCENE",
            "CS_TRAP_CLIENT_BE_TRIGGER",
            "SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE"
            );

        AppFacade.instance.RegisterProxy(new ExpandCityModuleProxy());
        AppFacade.instance.RegisterMultiCommand(typeof(ExpandCityModuleCommand));
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy("MainCityModuleProxy");
        AppFacade.instance.RemoveMultiCommand(
            "SERVER_CHANGE_MAP_TO_MAP_ID",
            "CS_SCENE_PLAYER_MOVE",
            "SCENE_ENTERMAP_END",
            "CS_PLAYER_STOP_MOVE",
            "AUTO_FIGHT_STATE_CHANGE",
            "SELF_COLLECT_ITEM_STATE_CHANGE",
            "SKILL_MODULE_SINGLE_SKILL_CHANGE",
            "PLAYER_MAIN_CURRENCY_CHANGE_TO_SCENE",
            "CS_TRAP_CLIENT_BE_TRIGGER",
            "SCENE_MONSTER_TRANSFORMER_WANNA_ACTIVE"
            );

        AppFacade.instance.RemoveProxy("ExpandCityModuleProxy");
        AppFacade.instance.RemoveMultiCommand();

    }
}
