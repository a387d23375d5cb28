/// <summary>
/// Init registers the test proxy and maps CS_TEST_MESSAGE to its command, and Dispose removes both,
/// so the two calls go in pairs.
/// </summary>
public class TestMonoModuleGroup : ModuleGroup
{
    public override void Init()
    {
        AppFacade.instance.RegisterProxy(new TestMonoModuleProxy());
        AppFacade.instance.RegisterMultiCommand(typeof(TestMonoModuleCommand), new string[] { "CS_TEST_MESSAGE" });
    }
    public override void Dispose()
    {
        AppFacade.instance.RemoveProxy(TestMonoModuleProxy.ProxyName);
        AppFacade.instance.RemoveMultiCommand(new string[] { "CS_TEST_MESSAGE" });
    }
}
