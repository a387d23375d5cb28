/*
 * Window shell for the bloom tuning tools. ModuleAwake sets isCache, finds the close button
 * through UIStorage, and wires it to close the GMBloomUI module through a HANDLE_MODULE
 * notification.
 */
using UnityEngine;

public class GMBloomUI : UIWindow
{
    private GameObject m_btnClose;


    public override void ModuleAwake()
    {
        base.ModuleAwake();
        isCache = true;
        UIStorage uis = this.gameObject.GetComponent<UIStorage>();
        m_btnClose = uis.GetObject("btnClose") as GameObject;

        UIEventListener.Get(m_btnClose).onClick = OnClickBtnCLose;
        UIEventListener.SetSoundUrl(m_btnClose, UIEventListener.DefaultSoundUrl);
    }

    void OnClickBtnCLose(GameObject obj)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GMBloomUI", ModuleParams.act_Close, null, false));
    }
}
