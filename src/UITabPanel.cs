/*
 * Tab control built on a group of NGUI toggles. Turning a tab on activates the content object at
 * the same index and hides the others, then raises onChange with the static current pointing at
 * this panel. Tabs and contents can be collected from rootToggle and rootContent children in Init.
 * An optional per-index check function can be attached to each tab.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("NGUI/Custom/UITabPanel")]
public class UITabPanel : MonoBehaviour
{
    /// <summary>
    /// It receives the tab's position in tabButtons, or -1 if the toggle is not found.
    /// </summary>
    public delegate bool RegisterTabCheckFunc(int index);

    /// <summary>
    /// Holds the panel whose onChange is running. The previous value is restored afterwards, so
    /// nested panels work.
    /// </summary>
    public static UITabPanel current;

    [HideInInspector]
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public UIToggle[] tabButtons;

    public GameObject[] contents;

    public Transform rootToggle;

    public Transform rootContent;

    private bool isInit = false;

    /// <summary>
    /// A value of -1 means no tab has been chosen yet; the guide notification below relies on it.
    /// </summary>
    private int _selectedIndex = -1;

    public RegisterTabCheckFunc registerCheckFunc;

    // 这个模块是实现一个规则，  点击标签对应界面切换

    void Awake()
    {
        Init();

        RegisterCheckFunc();
    }

    public void RegCheckFunc(RegisterTabCheckFunc func) 
    {
        registerCheckFunc = func;
        RegisterCheckFunc();
    }

    public void RegisterCheckFunc()
    {
        if (registerCheckFunc != null && tabButtons != null && tabButtons.Length > 0)
        {
            for (int i=0; i<tabButtons.Length;i++) 
            {
                // Each closure looks up its toggle's index at call time, so it follows any later
                // change to tabButtons.
                tabButtons[i].registerCheckFunc = (tog)=> 
                {
                    int index = -1;
                    for (int j = 0; j < tabButtons.Length; j++)
                    {
                        if (tabButtons[j] == tog)
                        {
                            index = j;
                            break;
                        }
                    }
                    return registerCheckFunc(index);
                };
            }
        }
    }

    void HandlerToggleChange()
    {
        // Toggle groups fire for tabs turning off as well; only the tab turning on acts.
        if (!UIToggle.current.value)
        {
            return;
        }
        // Tabs and contents are matched purely by array position.
        int index = System.Array.IndexOf(tabButtons, UIToggle.current);

        ShowContent(index);

        // Going through the setter records the index and sends the guide notification when the
        // index differs from the stored one.
        selectedIndex = index;

        TriggerEvent(onChange);
    }

    public void Init()
    {
        if (isInit)
        {
            return;
        }
        isInit = true;
        if (rootToggle != null)
        {
            // Only children carrying a UIToggle count as tabs, but every child of rootContent
            // counts as content, so both roots need matching child order.
            List<UIToggle> tabButtonsCache = new List<UIToggle>();
            for (int i = 0; i < rootToggle.childCount; i++)
            {
                UIToggle curToggle = rootToggle.GetChild(i).GetComponent<UIToggle>();
                if (curToggle != null)
                {
                    tabButtonsCache.Add(curToggle);
                }
            }
            tabButtons = tabButtonsCache.ToArray();
        }
        if (rootContent != null)
        {
            List<GameObject> contentsCache = new List<GameObject>();
            for (int i=0; i<rootContent.childCount; i++)
            {
                GameObject curContent = rootContent.GetChild(i).gameObject;
                contentsCache.Add(curContent);
            }
            contents = contentsCache.ToArray();
        }
        // All tabs share one new group id, so NGUI keeps only one of them on at a time.
        int nId = UIToggleIDHelp.NewId();
        for (int i=0;i<tabButtons.Length;i++)
        {
            tabButtons[i].group = nId;
            EventDelegate.Add(tabButtons[i].onChange, HandlerToggleChange);
        }
    }

    void TriggerEvent(List<EventDelegate> eventList)
    {
        if (EventDelegate.IsValid(eventList))
        {
            // The previous current is saved and restored instead of being cleared.
            UITabPanel lastPanel = current;
            current = this;
            EventDelegate.Execute(eventList);
            current = lastPanel;
        }
    }

    public int selectedIndex
    {
        get { return _selectedIndex; }
        set
        {
            // Setting the same index again does nothing, so no notification is sent.
            if (_selectedIndex == value)
            {
                return;
            }

            // Init runs first so that a selection made before Awake still finds the arrays.
            Init();
            if (value >= 0 && value < contents.Length && value < tabButtons.Length)
            {
                // The guide notification goes to Lua with the tab's name. It is sent only when a
                // tab was already selected and onChange has listeners, so the first selection
                // sends nothing.
                if (_selectedIndex != -1 && EventDelegate.IsValid(onChange) && this != null && tabButtons[value] != null)
                {
                    LuaFacade.SendNotification("GUIDE_MODULE_CLICK_TAB", tabButtons[value].name);
                }
                _selectedIndex = value;
                for (int i = 0, listCount = tabButtons.Length; i<listCount; i++)
                {
                    if (i != _selectedIndex)
                    {
                        // Other tabs are switched off before the chosen tab's value is set, so the
                        // group never shows two tabs on.
                        tabButtons[i].Set(false, true);
                    }
                }
                tabButtons[_selectedIndex].value = true;
            }
        }
    }

    void ShowContent(int index)
    {
        if (index < 0 || index >= contents.Length)
        {
            return;
        }
        // Exactly one content object stays active; all the others are deactivated.
        for (int i = 0; i < contents.Length; i++)
        {
            if (i == index)
            {
                contents[i].SetActive(true);
            }
            else
            {
                contents[i].SetActive(false);
            }
        }
    }
}
