/*
 * Shows queued notice strings one at a time, each scrolling right to left across a clipped panel.
 * Show enqueues a string and, only when the element node is hidden, activates it and starts the
 * first tip. Otherwise the string waits until the running tween's onFinished calls ShowNextTip,
 * which dequeues the next string or hides the node once the queue is empty. The clear notification
 * empties the queue but lets the tip on screen finish. Disabling the window hides the node, so the
 * next Show starts playback again.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SystemTip : UITopWindow
{   
    private UIPanel m_panelClipTip;
    private SystemTipItem m_labelTip;
    private TweenPosition m_tweenPos;
    private float m_tipLifeTime;
    private GameObject m_goElementNode;
    private const int SYS_TIP_LIFE_TIME_CFG_ID = 16;
    /// <summary>
    /// Resolves the nodes by name through UIStorage and starts with the banner hidden. Hooking the
    /// tween's onFinished is what chains one tip to the next.
    /// </summary>
    public override void ModuleAwake()
    {
        base.ModuleAwake();
        isCache = true;
        UIStorage _storage = gameObject.GetComponent<UIStorage>();
        m_goElementNode = _storage.GetObject("m_GoElementNode") as GameObject;
        m_panelClipTip = (_storage.GetObject("m_GoClipTipPanel")as GameObject).GetComponent<UIPanel>();
        m_labelTip = _storage.GetObject("m_GoTipLabel") as SystemTipItem;
        m_tweenPos = m_labelTip.GetComponent<TweenPosition>();
        m_goElementNode.SetActive(false);
        m_tipLifeTime = 10;
        m_tweenPos.onFinished.Add(new EventDelegate(delegate() {
            ShowNextTip();
        }));
    }

    private Queue<string> m_queTip = new Queue<string>();

    private Dictionary<string, Action<object>> m_dicRegHandle = new Dictionary<string, Action<object>>();

    public override List<string> GetListNotificationInterests()
    {
        return new List<string>
        {
            "CLEAR_ALL_SYS_AND_POP_TIP"
        };
    }

    public override void HandleNotification(PureMVC.INotification notification)
    {
        base.HandleNotification(notification);
        string _name = notification.Name;
        object _param = notification.Body;
        // A handler registered under the notification name runs before the built-in clear check.
        if (m_dicRegHandle.TryGetValue(_name, out Action<object> _handle))
        {
            _handle(_param);
        }

        if (_name == "CLEAR_ALL_SYS_AND_POP_TIP")
            ClearSystemTip();
    }

    public override void Show(object data)
    {
        base.Show(data);
        m_queTip.Enqueue((string)data);
        if (!m_goElementNode.activeInHierarchy)
        {
            m_goElementNode.SetActive(true);
            ShowNextTip();
        }

    }

    /// <summary>
    /// The label starts at x = 265 and moves to x = -(width + 265). The duration uses integer
    /// arithmetic, so it is truncated to whole seconds. For a label 240 wide, (240 + 265) / 50 = 10
    /// seconds, and it ends at x = -505.
    /// </summary>
    private void ShowNextTip()
    {
        if (m_queTip.Count < 1)
        {
            m_goElementNode.SetActive(false);
            return;
        }
         
        m_labelTip.transform.localPosition = new Vector3(765f - 500f, 151f);
        m_labelTip.SetContent(m_queTip.Dequeue());
        m_tweenPos.from = new Vector3(765f - 500f, 151f);
        m_tweenPos.to = new Vector3(-(m_labelTip.richLabel.label.width + 765 - 500), 151f);
        m_tipLifeTime = ((m_labelTip.richLabel.label.width + 765 - 500) / 50);
        m_tweenPos.duration = m_tipLifeTime;
        // Resetting before PlayForward makes each tip start from the new from position, not from
        // where the previous tween stopped.
        m_tweenPos.ResetToBeginning();
        m_tweenPos.PlayForward(); 
    }

    void OnDisable()
    {
        m_goElementNode.SetActive(false);
    }

    private void ClearSystemTip()
    {
        m_queTip.Clear();
    }
}
