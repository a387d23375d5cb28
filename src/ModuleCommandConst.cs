/*
 * Notification names that module code sends by constant: the module open/close request that
 * ModuleWorkMediator handles, and the cutscene object operation that AnimationModule listens for.
 */
public class ModuleCommandConst
{
    public const string HANDLE_MODULE = "HANDLE_MODULE";
    public const string ANIMATION_OPERATE_ONE_OBJECT = "ANIMATION_OPERATE_ONE_OBJECT";
}
