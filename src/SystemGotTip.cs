/*
 * Shows queued item-gained texts in a fixed pool of SystemGotTipItem rows, at most nine. Show only
 * appends the text to a list used as a queue. LateUpdate, at most every 0.4 seconds, hands queued
 * texts to free rows with a 0.3-second stagger and records when to hide each row. Each row lives
 * 2.3 seconds plus its delay, which is when its own 1.8-second wait and 0.5-second fade end, so
 * the row is deactivated as the fade finishes. The row counters are static and so are shared by
 * every instance.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using PureMVC;

public class SystemGotTip : UITopWindow
{
    public const float PER_TIME_SHOW_TIME_STRIDE = 0.4f;
    public const float PER_TIP_LIFE_TIME = 2.3f;
    public const float PER_TIP_ALPHA_HIDE_TIME = 1.8f;
    public const float PER_DELAY_TIME = 0.3f;
    float m_lastShowTipTime;
    string m_lastContent;

    static int curShowPosIndex;
    static int curShowCount;

    List<float> m_listTipHideTime = new List<float>();

    void LateUpdate()
    {
        float curt = Time.realtimeSinceStartup;
        if (curt - m_lastShowTipTime > PER_TIME_SHOW_TIME_STRIDE && m_queTip.Count > 0)
        {
            // With nothing showing, rows fill from index 0; e.g. three queued texts and five rows
            // start rows 0, 1 and 2 at delays of 0, 0.3 and 0.6 seconds.
            if (curShowCount == 0)
            {
                int count = m_queTip.Count > m_listLabel.Count ? m_listLabel.Count : m_queTip.Count;
                for (int i = 0; i < count; i++)
                {
                    SystemGotTipItem label = m_listLabel[i];
                    label.gameObject.SetActive(true);
                    m_lastContent = GetNextPopTip();
                    label.SetContent(m_lastContent);
                    float delayTime = i * PER_DELAY_TIME;
                    label.SetStart(delayTime);
                    m_listTipHideTime[i] = curt + PER_TIP_LIFE_TIME + delayTime;
                    curShowPosIndex = i;
                    curShowCount++;
                }
            }
            else if (curShowPosIndex < m_listLabel.Count - 1)
            {
                // New rows go after curShowPosIndex, limited by the free rows and the queue size;
                // with five rows, rows 0 and 1 showing and four texts queued, rows 2 to 4 start at
                // delays of 0, 0.3 and 0.6 and curShowPosIndex becomes 4.
                int minCount = m_listLabel.Count - curShowPosIndex - 1;
                int count = m_queTip.Count > minCount ? minCount : m_queTip.Count;
                int maxIndex = curShowPosIndex + 1 + count;
                for (int i = curShowPosIndex + 1; i < maxIndex; i++)
                {
                    SystemGotTipItem label = m_listLabel[i];
                    label.gameObject.SetActive(true);
                    m_lastContent = GetNextPopTip();
                    label.SetContent(m_lastContent);
                    float delayTime = (i - curShowPosIndex - 1) * PER_DELAY_TIME;
                    label.SetStart(delayTime);
                    m_listTipHideTime[i] = curt + PER_TIP_LIFE_TIME + delayTime;
                    curShowCount++;
                }
                curShowPosIndex = maxIndex - 1;
            }
            m_lastShowTipTime = curt;
        }

        if (curShowCount > 0)
        {
            for (int i = 0; i < m_listTipHideTime.Count; i++)
            {

                // A hide time of 0 marks a free row.
                if (m_listTipHideTime[i] > 0)
                {
                    SystemGotTipItem label = m_listLabel[i];
                    if (curt >= m_listTipHideTime[i])
                    {
                        label.gameObject.SetActive(false);
                        m_listTipHideTime[i] = 0;
                        curShowCount--;
                    }
                }
            }
        }
    }

    List<SystemGotTipItem> m_listLabel = new List<SystemGotTipItem>();

    public override void ModuleAwake()
    {
        base.ModuleAwake();
        isCache = true;
        UIStorage uiStorage = gameObject.GetComponent<UIStorage>();
        // Lookup starts at tipNode1 and stops at the first missing name, so the rows must be
        // numbered without gaps.
        for (int i = 1; i < 10; i++)
        {
            UnityEngine.Object itemObj = uiStorage.GetObject("tipNode" + i);
            if (itemObj == null)
            {
                break;
            }
            SystemGotTipItem item = itemObj as SystemGotTipItem;
            m_listLabel.Add(item);
            m_listTipHideTime.Add(0);
            item.gameObject.SetActive(false);
        }
    }

    public override List<string> GetListNotificationInterests()
    {
        return new List<string>(new string[] { "CLEAR_ALL_SYS_AND_POP_TIP" });
    }

    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);
        string name = notification.Name;
        object body = notification.Body;
        Action<object> action;
        if (m_dicRegHandle.TryGetValue(name, out action))
        {
            action(body);
        }
        // Clearing drops only the queued texts; rows already on screen run out normally.
        if (name == "CLEAR_ALL_SYS_AND_POP_TIP")
        {
            ClearSystemTip();
        }
    }

    public override void Show(object data)
    {
        base.Show(data);
        // From Lua the body is a table {content, canRepeat}, from C# an object[] of the same.
        object[] datas = data is LuaInterface.LuaTable ? ((LuaInterface.LuaTable)data).ToArray() : (object[])data;
        string strData = (string)datas[0];
        bool isCache = (bool)datas[1];
        m_queTip.Add(strData);
    }

    Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();
    List<string> m_queTip = new List<string>();
    string GetNextPopTip()
    {
        while (m_queTip.Count > 0)
        {
            string strData = m_queTip[0];
            m_queTip.RemoveAt(0);
            return strData;
        }
        return null;
    }

    void ClearSystemTip()
    {
        m_queTip.Clear();
    }
}
