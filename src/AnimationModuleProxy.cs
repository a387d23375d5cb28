/*
 * Proxy registered under a fixed static name, which the module group also uses to remove it.
 */
using PureMVC;

public class AnimationModuleProxy : Proxy
{
    public AnimationModuleProxy()
            : base(ProxyName)
    {
    }

    public static new string ProxyName = "AnimationModuleProxy";
}
