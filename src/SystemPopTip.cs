/*
 * Shows pop-up tips one at a time from a queue, each for 3 seconds with a tilt-and-fade entry.
 * Show enqueues the text, activates the node and calls ShowNextTip at once, so the tip on screen
 * is replaced right away by the head of the queue. LateUpdate advances the queue every 3 seconds
 * of real time and hides the node once the queue is empty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using PureMVC;

public class SystemPopTip : UITopWindow
{
    private RichLabel m_labelInfo;
    private TweenAlpha m_tweenAlpha;
    private TweenRotation m_tweenRotation;
    private const float m_tipLifeTime = 3;
    private float m_lastShowTime;

    GameObject m_tipNode;

    public override void ModuleAwake()
    {
        base.ModuleAwake();
        isCache = true;
        UIStorage uiStorage = gameObject.GetComponent<UIStorage>();

        m_tipNode = uiStorage.GetObject("m_tipNode") as GameObject;
        m_labelInfo = uiStorage.GetObject("m_labelInfo") as RichLabel;

        m_tweenRotation = m_tipNode.GetComponent<TweenRotation>();
        m_tweenAlpha = m_tipNode.GetComponent<TweenAlpha>();

        m_tipNode.SetActive(false);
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
        // Clearing empties the queue only; the tip on screen stays until its 3 seconds end, and
        // then the node hides.
        if (name == "CLEAR_ALL_SYS_AND_POP_TIP")
        {
            ClearSystemTip();
        }
    }

    public override void Show(object data)
    {
        base.Show(data);
        m_queTip.Enqueue((string)data);
        m_tipNode.SetActive(true);
        ShowNextTip();
    }

    void LateUpdate()
    {
        if (Time.realtimeSinceStartup - m_lastShowTime >= m_tipLifeTime)
        {
            ShowNextTip();
        }
    }

    void ShowNextTip()
    {
        // An empty queue hides the node; LateUpdate keeps calling here each frame once 3 seconds
        // have passed, which just keeps it hidden.
        if (m_queTip.Count < 1)
        {
            m_tipNode.SetActive(false);
            return;
        }

        m_labelInfo.text = m_queTip.Dequeue();

        // The node tilts from 55 degrees about the x axis to flat over 0.3 seconds while its alpha
        // rises from 0.1 to 1.
        m_tweenRotation.from = new Vector3(55, 0, 0);
        m_tweenRotation.to = new Vector3(0, 0, 0);
        m_tweenRotation.duration = 0.3f;
        m_tweenRotation.style = UITweener.Style.Once;
        m_tweenRotation.ResetToBeginning();
        m_tweenRotation.PlayForward();

        m_tweenAlpha.from = 0.1f;
        m_tweenAlpha.to = 1f;
        m_tweenAlpha.duration = 0.3f;
        m_tweenRotation.style = UITweener.Style.Once;
        m_tweenAlpha.ResetToBeginning();
        m_tweenAlpha.PlayForward();

        // The 3-second life counts from this moment.
        m_lastShowTime = Time.realtimeSinceStartup;
    }

    Queue<string> m_queTip = new Queue<string>();
    Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();

    void ClearSystemTip()
    {
        m_queTip.Clear();
    }
}
