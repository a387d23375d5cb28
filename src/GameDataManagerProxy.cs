/// <summary>
/// PureMVC proxy registered under the constant name GameDataManagerProxy; constructing it requests
/// the GameNetWork instance keyed SOCKET_NORMAL.
/// </summary>
public class GameDataManagerProxy : PureMVC.Proxy
{
    public new const string ProxyName = "GameDataManagerProxy";

    public GameDataManagerProxy() : base(ProxyName)
    {
        GameNetWork.GetInstance("SOCKET_NORMAL");
    }


    #region ---------------------数据接收处理-------------
    private void Handle_RE_GAME_C_FIGHT_BACK_LIST(UEventData eventData)
    {

    }

    private void Handle_RE_GAME_C_UPDATE_FIGHTING_STATE(UEventData eventData)
    {
        
    }

    #endregion
}
