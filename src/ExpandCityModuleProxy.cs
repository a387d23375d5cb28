/*
 * PureMVC proxy registered under the name ExpandCityModuleProxy. Construction looks up the
 * GameNetWork instance for the normal socket.
 */
using System.Security.Permissions;
using PureMVC;
using LuaInterface;

public class ExpandCityModuleProxy : Proxy
{
    /// <summary>
    /// Declared with new because the base Proxy already has a member named ProxyName; this value is
    /// the one passed to the base constructor.
    /// </summary>
    public new const string ProxyName = "ExpandCityModuleProxy";
    private MainCityModuleProxy mainProxy;
    public ExpandCityModuleProxy() : base(ProxyName)
    {
        GameNetWork gameNetWork = GameNetWork.GetInstance(GameNetWork.NormalKey);
    }

    private void Handle_GAME_C_KICK_OUT_CAMP(UEventData eData)
    {
    }
}
