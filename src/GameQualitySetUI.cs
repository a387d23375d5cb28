/*
 * Runs the settings window. On awake it takes the tab panel and close button from the attached
 * UIStorage by key, starts on the first tab, and sends tab changes and close clicks to handlers.
 * Closing is requested through a module notification.
 */
using UnityEngine;

public class GameQualitySetUI : UIWindow
{
    public override void ModuleAwake()
    {
        base.ModuleAwake();
        UIStorage storage = gameObject.GetComponent<UIStorage>();
        m_tabPanel = storage.GetObject("TabPanel") as UITabPanel;
        m_btnClose = storage.GetObject("Button_Close") as GameObject;
        // This is set before the onChange delegate is added, so this first selection never reaches
        // OnPanelSelect.
        m_tabPanel.selectedIndex = 0;
        EventDelegate.Add(m_tabPanel.onChange, () =>
        {
            // UITabPanel.current is read inside the callback, so the index comes from the panel
            // that raised the change.
            OnPanelSelect(UITabPanel.current.selectedIndex);
        });
        UIEventListener.Get(m_btnClose).onClick += OnHandleClickClose;
        UIEventListener.SetSoundUrl(m_btnClose, UIEventListener.DefaultSoundUrl);
    }

    /// <summary>
    /// close ui
    /// </summary>
    void OnHandleClickClose(GameObject obj)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameQualitySetUI", ModuleParams.act_Close, "", false));
    }

    void OnPanelSelect(int index)
    {            
    }

    UITabPanel m_tabPanel;
    GameObject m_btnClose;
}
