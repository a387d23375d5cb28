/// <summary>
/// Static shortcuts that post tip notifications through AppFacade: the three show methods send the
/// content (the pop tip also sends a repeat flag in an object array), and ClearSystemTip sends a
/// notification with no content.
/// </summary>
public class TipCenter
{

    public static void ShowSysTip(string content)
    {
        AppFacade.instance.SendNotification("SHOW_NEW_SYS_TIP", content);
    }

    public static void ShowSysPopTip(string content)
    {
        AppFacade.instance.SendNotification("SHOW_NEW_SYS_POP_TIP", content);
    }

    public static void ShowPopTip(string content, bool canRepeat = false)
    {
        AppFacade.instance.SendNotification("SHOW_NEW_POP_TIP", new object[] { content, canRepeat });
    }

    public static void ClearSystemTip()
    {
        AppFacade.instance.SendNotification("CLEAR_ALL_SYS_AND_POP_TIP");
    }
}
