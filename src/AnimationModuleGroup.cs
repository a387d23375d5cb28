/// <summary>
/// Registers the animation proxy and command in Init and removes both in Dispose, so Dispose must
/// follow a matching Init.
/// </summary>
public class AnimationModuleGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new AnimationModuleProxy());
        AppFacade.instance.RegisterMultiCommand(
            typeof(AnimationCommand));
    }

    public override void Dispose()
    {
        AppFacade.instance.RemoveMultiCommand();
        AppFacade.instance.RemoveProxy(AnimationModuleProxy.ProxyName);
    }
}
