/*
 * On Init, registers the tip proxy and binds SysTipModuleCommand to the three tip notification
 * names; Dispose removes both. These names must match the ones the command's constructor maps.
 */
using UnityEngine;
public class SysTipModuleGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new SysTipModuleProxy());
		AppFacade.instance.RegisterMultiCommand(typeof(SysTipModuleCommand), new string[] { 
			"SHOW_NEW_SYS_TIP",
			"SHOW_NEW_POP_TIP",
			"SHOW_NEW_SYS_POP_TIP",
		});
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy(SysTipModuleProxy.Name);
		AppFacade.instance.RemoveMultiCommand(new string[] { 
			"SHOW_NEW_SYS_TIP",
			"SHOW_NEW_POP_TIP",
			"SHOW_NEW_SYS_POP_TIP",
		});
    }
}
