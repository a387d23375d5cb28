/*
 * Shows one speech bubble per speaking character over the story scene, then fades and removes it
 * when its time runs out. ShowBubbleDialog finds the speaker through StoryCityModule, reuses or
 * creates that character's bubble under a lazily built NGUI panel, and sets its text and end times
 * from the dialog's speak time. Update, called regularly, checks the entries every 0.5 s of real
 * time: it starts a bubble's fade once the end time passes and destroys the bubble after the hide
 * time. Clear destroys all bubbles at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zalrivia.proto;

public class StoryBubbleDialogLogic
{
    private float m_lastDetectTime = 0;

    protected const float CHECK_DIALOG_TIME_STRIDE = 0.5f;

    /// <summary>
    /// Extra time between the end time and removal. At 0, m_hideEndTime equals m_endTime, so the
    /// first check after the end time takes the destroy branch in Update.
    /// </summary>
    protected const float DIALOG_BUBBLE_HIDE_TIME = 0.0f;

    private GameObject s_goDialogPanel;

    private PrefabPoolUtil s_prefabPool;

    /// <summary>
    /// Built on first use with panel depth 10, the story layer and DontDestroyOnLoad, so it
    /// outlives scene loads.
    /// </summary>
    protected GameObject GoDialogPanel
    {
        get
        {
            if(s_goDialogPanel == null)
            {
                s_goDialogPanel = new GameObject("UIStoryDialogPanel");
                s_goDialogPanel.AddComponent<UIPanel>();
                s_goDialogPanel.GetComponent<UIPanel>().depth = 10;
                s_goDialogPanel.transform.localScale = UnityEngine.Vector3.one * 0.002777778f;
                s_goDialogPanel.layer = LayerMask.NameToLayer(BattleTools.layer_Story);
                UnityEngine.Object.DontDestroyOnLoad(s_goDialogPanel);
            }
            return s_goDialogPanel;
        }
    }

    /// <summary>
    /// Lazy pool with maxCount 15 and its cache root under StoryCityModule's bubble cache, so
    /// StoryCityModule.ins must exist on first use.
    /// </summary>
    protected PrefabPoolUtil PrefabPool
    {
        get
        {
            if(s_prefabPool==null)
            {
                s_prefabPool = new PrefabPoolUtil("PrefabCache_StoryDialogLogic");
                s_prefabPool.maxCount = 15;
                s_prefabPool.cacheRoot.transform.parent = StoryCityModule.ins.bubbleDialogCache.transform;
            }
            return s_prefabPool;
        }
    }

    /// <summary>
    /// Keyed by the speaker's info.id, so each character has at most one bubble.
    /// </summary>
    private Dictionary<long, PlayerDialogRunData> m_dicDialogData = new Dictionary<long, PlayerDialogRunData>();

    private Queue<long> m_tmpQueIdNeedDestroy = new Queue<long>();

    #region Public Interface
    private bool IsDetechTime()
    {
        // Returns true at most once per CHECK_DIALOG_TIME_STRIDE seconds and records the time when
        // it does; realtimeSinceStartup keeps counting even when Time.timeScale is 0.
        if (Time.realtimeSinceStartup - m_lastDetectTime < CHECK_DIALOG_TIME_STRIDE)
        {
            return false;
        }
        m_lastDetectTime = Time.realtimeSinceStartup;
        return true;
    }

    public void Update()
    {
        if (IsDetechTime() == false)
            return;
        // Ids due for removal are queued and removed after the loop, because removing from
        // m_dicDialogData while enumerating it would throw.
        var enumer = m_dicDialogData.GetEnumerator();
        while (enumer.MoveNext())
        {
            long id = enumer.Current.Key;
            PlayerDialogRunData tmpData = enumer.Current.Value;
            if (Time.realtimeSinceStartup > tmpData.m_hideEndTime && tmpData.m_dialogBubble != null)
            {
                //addToRemoveList
                this.m_tmpQueIdNeedDestroy.Enqueue(id);
            }else if(Time.realtimeSinceStartup >= tmpData.m_endTime && tmpData.m_isInAlphaAni==false && tmpData.m_dialogBubble != null)
            {
                // The flag makes the fade start only once per shown text.
                tmpData.m_isInAlphaAni = true;
                tmpData.m_dialogBubble.StartAlpha(tmpData.m_hideEndTime);
            }
        }
        while (m_tmpQueIdNeedDestroy.Count > 0)
        {
            long id =  m_tmpQueIdNeedDestroy.Dequeue();
            PlayerDialogRunData tmpData = m_dicDialogData[id];
            m_dicDialogData.Remove(id);
            if (tmpData.m_dialogBubble != null)
               UnityEngine.GameObject.Destroy(tmpData.m_dialogBubble.gameObject);
        }
        
    }
    //当退出story module或者story instance时候调一次
    public void Clear()
    {
        var emer = this.m_dicDialogData.GetEnumerator();
        while (emer.MoveNext())
        {
            GameObject.Destroy(emer.Current.Value.m_dialogBubble.gameObject);
        }
        this.m_dicDialogData.Clear();
    }
    public void ShowBubbleDialog(DialogProto dialog)
    {
        // Does nothing when no StoryCityModule exists or the speaker id maps to no object.
        if(StoryCityModule.ins == null)
        {
            return;
        }
        BaseCharacter character = StoryCityModule.ins.GetObject(dialog.speakerID);
        if(character == null)
        {
            return;
        }
        CCharacterInfo tmpInfo = character.info;
        PlayerDialogRunData tmpData;
        // A new dialog for a speaker who already has a bubble reuses that bubble, replacing its
        // text and restarting both timers and the fade flag.
        if(m_dicDialogData.TryGetValue(tmpInfo.id, out tmpData) == false)
        {
            tmpData = new PlayerDialogRunData();
            m_dicDialogData.Add(tmpInfo.id, tmpData);
        }
        UIPlayerDialogBubble tmpPanel = null;

        if(tmpData.m_dialogBubble == null)
        {
            var go = PrefabPool.LoadGameObject("UI/ModuleUI/SceneUI.bundle.unity3d", "PlayerDialogBubble");
            go.transform.parent = GoDialogPanel.transform;
            go.transform.localScale = Vector3.one;
            tmpPanel = go.GetComponent<UIPlayerDialogBubble>();
            tmpPanel.m_binder = character;
            tmpPanel.Ready();
            //执行管理器保存数据
            tmpData.m_dialogBubble = tmpPanel;

            //layer
            NGUITools.SetLayer(go, GoDialogPanel.layer);
        }
        else
        {
            tmpPanel = tmpData.m_dialogBubble;
        }
        //设置数据
        tmpPanel.UpdateContent(dialog.content);
        //设置最大显示时间
        tmpData.m_endTime = Time.realtimeSinceStartup +  dialog.speakeTime / 1000f;
        // m_endTime is now plus speakeTime in milliseconds, so 3000 gives 3 s. The hide end adds
        // DIALOG_BUBBLE_HIDE_TIME, and clearing m_isInAlphaAni lets Update start a fresh fade.
        tmpData.m_hideEndTime = tmpData.m_endTime + DIALOG_BUBBLE_HIDE_TIME;
        tmpData.m_isInAlphaAni = false;
    }
    #endregion
}
