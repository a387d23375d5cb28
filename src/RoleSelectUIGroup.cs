/*
 * Sets up and tears down role selection: Init registers the proxy and the command under its four
 * notification names, and Dispose removes the proxy and those names.
 */
using UnityEngine;
using PureMVC;

public class RoleSelectUIGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new RoleSelectUIProxy());

        AppFacade.instance.RegisterMultiCommand( typeof( RoleSelectUICommand ), new string[]
        {
            "LUA_LOAD_SCENE_MANUAL",
            "SCENE_CHANGE",
            "GAMESCENE_LOADING",
            "ROLE_SELECT_SWITCH_ROLE_SUCCESS"
        } );
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy( RoleSelectUIProxy.ProxyName );

        AppFacade.instance.RemoveMultiCommand( new string[]
        {
            "LUA_LOAD_SCENE_MANUAL",
            "SCENE_CHANGE",
            "GAMESCENE_LOADING",
            "ROLE_SELECT_SWITCH_ROLE_SUCCESS"
        } );
    }

}
