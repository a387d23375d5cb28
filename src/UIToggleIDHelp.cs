/*
 * Remaps the group numbers of every UIToggle under a target transform, inactive ones included, to
 * fresh ids from one process-wide counter. Toggles under two targets that used the same group
 * number therefore end up in different groups. Toggles that shared a number still share the new
 * id. The mapping and the shared scratch list are cleared after each run.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 勾选组ID管理器
/// </summary>
public class UIToggleIDHelp : MonoBehaviour
{
    static public List<UIToggle> helpList = new List<UIToggle>();

    static public Dictionary<int, int> ids = new Dictionary<int, int>();

    static public int maxId = 20000;


    public Transform targetTrans;

    void Awake()
    {
        UpdateID();
    }

    static public int NewId()
    {
        maxId += 1;
        return maxId;
    }

    bool isInit;
    public void UpdateID()
    {
        if (isInit)
        {
            return;
        }

        if (targetTrans == null)
        {
            targetTrans = transform;
        }

        isInit = true;

        targetTrans.GetComponentsInChildren<UIToggle>(true, UIToggleIDHelp.helpList);

        UIToggle tempToggle = null;

        for (int i = 0; i < UIToggleIDHelp.helpList.Count; i++)
        {
            tempToggle = UIToggleIDHelp.helpList[i];
            // Group 0 is left unchanged; e.g. groups 3, 3, 5 with maxId 20000 become 20001, 20001,
            // 20002.
            if (tempToggle.group != 0)
            {
                int newGroup = 0;
                if (ids.TryGetValue(tempToggle.group, out newGroup))
                {
                    tempToggle.group = newGroup;
                }
                else
                {
                    ++maxId;
                    ids[tempToggle.group] = maxId;
                    tempToggle.group = maxId;
                }
            }
        }

        ids.Clear();
        UIToggleIDHelp.helpList.Clear();

        enabled = false;
    }
}
