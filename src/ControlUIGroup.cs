/// <summary>
/// Registers the skill proxy and maps the four input notifications to ControlUICommand on Init, and
/// removes both on Dispose. These names must match the command's handler table.
/// </summary>
public class ControlUIGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new ControlUIProxy());
        AppFacade.instance.RegisterMultiCommand(typeof(ControlUICommand), "WANT_USE_SKILL_BY_ID", "CONTROL_CHANGE_JGGOLE_POINT_POS", "CONTROL_WANT_USE_SKILL", "WANT_USE_SKILL_BY_KEY");
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy(ControlUIProxy.ProxyName);
        AppFacade.instance.RemoveMultiCommand("WANT_USE_SKILL_BY_ID", "CONTROL_CHANGE_JGGOLE_POINT_POS", "CONTROL_WANT_USE_SKILL", "WANT_USE_SKILL_BY_KEY");
    }
}
