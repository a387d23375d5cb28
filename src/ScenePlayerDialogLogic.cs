/*
 * Chat bubbles over players, created when a talking message arrives. Each character id gets one
 * entry; its bubble comes from PrefabPool on first use and is reused for later messages, with the
 * timer restarted each time. When IsDetechTime allows, Update starts the fade of entries past
 * their end time and recycles bubbles past their hide time. Clear, also run on EnterScene, returns
 * every bubble to the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PlayerDialogRunData
{
    public float m_endTime;
    public float m_hideEndTime;
    public bool m_isInAlphaAni;
    public UIPlayerDialogBubble m_dialogBubble;
}

public class ScenePlayerDialogLogic : SceneDialogLogic
{
    private Dictionary<long, PlayerDialogRunData> m_dicDialogData = new Dictionary<long, PlayerDialogRunData>();

    /// <summary>
    /// Ids are queued during enumeration and removed afterwards, because a Dictionary cannot be
    /// changed while it is enumerated.
    /// </summary>
    private Queue<long> m_tmpQueIdNeedDestroy = new Queue<long>();

    public override void Update()
    {
        base.Update();

        if (MainCityModule.instance == null || !IsDetechTime())
        {
            return;
        }

        var tc = MainCityModule.instance.thingsContainer;

        var en = m_dicDialogData.GetEnumerator();
        while (en.MoveNext())
        {
            var id = en.Current.Key;
            var element = en.Current.Value;
            if (Time.realtimeSinceStartup > element.m_hideEndTime && element.m_dialogBubble != null)
            {
                m_tmpQueIdNeedDestroy.Enqueue(id);
            }
            else if (Time.realtimeSinceStartup >= element.m_endTime
                    && element.m_dialogBubble != null
                    && !element.m_isInAlphaAni)
            {
                element.m_isInAlphaAni = true;
                // The bubble fades toward m_hideEndTime; the flag keeps the fade from being
                // restarted on every pass.
                element.m_dialogBubble.StartAlpha(element.m_hideEndTime);
            }
        }

        while (m_tmpQueIdNeedDestroy.Count > 0)
        {
            var id = m_tmpQueIdNeedDestroy.Dequeue();
            var deleteData = m_dicDialogData[id];
            m_dicDialogData.Remove(id);
            if (deleteData.m_dialogBubble != null)
            {
                PrefabPool.RecoverObj(deleteData.m_dialogBubble.gameObject);
            }
        }
    }

    /// <summary>
    /// Clear
    /// </summary>
    public override void Clear()
    {
        base.Clear();

        var en = m_dicDialogData.GetEnumerator();
        while (en.MoveNext())
        {
            var element = en.Current.Value;
            if (element.m_dialogBubble != null)
            {
                PrefabPool.RecoverObj(element.m_dialogBubble.gameObject);
            }
        }

        m_dicDialogData.Clear();
    }

    public override void EnterScene()
    {
        base.EnterScene();

        Clear();
    }

    protected override void HandlerRemoveCharacter(UEventData eventData)
    {
        base.HandlerRemoveCharacter(eventData);
    }

    /// <summary>
    ///     接收MOD层改口消息
    /// </summary>
    public void Handle_PLAYER_TALKING(object body)
    {
        // Lua answers a SCENE_CHARACTER_WANNA_TALK_FROM_C_SHARP with its object[]: an id (a hero's
        // uint or a story speaker's int), a string and a boxed float. The duration is rounded up,
        // e.g. 2.3 becomes 3.
        var bodyArr = (object[]) body;
        uint characterId = System.Convert.ToUInt32(bodyArr[0]);
        string content = bodyArr[1] as string;
        int during = Mathf.CeilToInt((float)bodyArr[2]);

        var tc = MainCityModule.instance.thingsContainer;
        var character = tc.GetCharacter(characterId);
        // Messages for characters not in the container are dropped.
        if (character == null)
        {
            return;
        }

        CreateDialog(character, content, during);
    }

    private void CreateDialog(BaseCharacter character, string content, int during = 0)
    {
        CCharacterInfo info = character.info;
        PlayerDialogRunData element;
        if (!m_dicDialogData.TryGetValue(info.id, out element))
        {
            element = new PlayerDialogRunData();
            m_dicDialogData.Add(info.id, element);
        }

        UIPlayerDialogBubble dialog = null;
        if (element.m_dialogBubble == null)
        {
            var dialogGameObj = PrefabPool.LoadGameObject("UI/ModuleUI/SceneUI.bundle.unity3d", "PlayerDialogBubble");
            dialogGameObj.transform.parent = GoDialogPanel.transform;
            dialogGameObj.transform.localScale = Vector3.one;
            dialog = dialogGameObj.GetComponent<UIPlayerDialogBubble>();
            dialog.m_binder = character;
            dialog.Ready();
            // during is applied only when the bubble is created; a reused bubble keeps its earlier
            // value.
            dialog.during = during;
            element.m_dialogBubble = dialog;
            NGUITools.SetLayer(dialogGameObj, GoDialogPanel.layer);
        }
        else
        {
            dialog = element.m_dialogBubble;
        }

        dialog.UpdateContent(content);
        // The end time always restarts four seconds from now, whatever during is: a message at 50
        // shows until 54. Clearing the flag lets the fade start again.
        element.m_endTime = Time.realtimeSinceStartup + 4f;
        element.m_hideEndTime = element.m_endTime + 0f;
        element.m_isInAlphaAni = false;
    }
}
