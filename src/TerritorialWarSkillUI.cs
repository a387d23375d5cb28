/*
 * Runs the four skill buttons of the territorial war mode as a PureMVC module. On awake it gathers
 * the buttons from UIStorage. Show and skill-change notifications load skill items by index into
 * them, and a cooldown notification starts per-frame mask refreshes that continue until no button
 * is cooling. Other notifications refresh use counts, move the button group when chat expands, or
 * show and hide it.
 */
using PureMVC;
using System;
using System.Collections.Generic;
using UnityEngine;

public class TerritorialWarSkillUI : Module
{
    public float skillNodeOffsetX = 800f;
    private List<ControlUISkillButton> skillBtns = new List<ControlUISkillButton>();
    private List<GameObject> skillButtonsObj = new List<GameObject>();

    private GameObject m_skillMoveNode;
    private bool needUpdateMask = false;

    public override void ModuleAwake()
    {
        base.ModuleAwake();
        UIStorage ustorage = gameObject.GetComponent<UIStorage>();
        m_skillMoveNode = ustorage.GetObject("skillNode") as GameObject;
        InitSkillNodes(ustorage);
    }

    /// <summary>
    /// Expects nodes named skillUseNode_1 to skillUseNode_4, each with a ControlUISkillButton; list
    /// position i holds territorial skill index i + 1.
    /// </summary>
    private void InitSkillNodes(UIStorage uiStorage)
    {
        for (int i = 1; i <= 4; i++)
        {
            string nodeName = "skillUseNode_" + i.ToString();
            GameObject skillNode = uiStorage.GetObject(nodeName) as GameObject;
            skillButtonsObj.Add(skillNode);
            skillBtns.Add(skillNode.GetComponent<ControlUISkillButton>());
        }
    }

    public override List<string> GetListNotificationInterests()
    {
        return new List<string>(new string[]
        {
            "CONTROL_MODULE_SKILL_CD",
            "CHAT_LIST_EXPAND_CHANGE_BUTTON",
            "TERRITORIAL_WAR_SEND_SKILL_TIMES_RET",
            "SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL",
            "TERRITORIAL_WAR_SHOW_OR_HIDE"

        });
    }

    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);
        string name = notification.Name;
        object body = notification.Body;

        if (name == "CONTROL_MODULE_SKILL_CD")
        {
            // Only sets a flag; LateUpdate does the refresh, so several notifications in one frame
            // cost one pass.
            needUpdateMask = true;
        }
        else if (name == "CHAT_LIST_EXPAND_CHANGE_BUTTON")
        {
            bool isExpand = Convert.ToBoolean(body);
            UpdateSkillBtnPos(isExpand);
        }
        else if (name == "TERRITORIAL_WAR_SEND_SKILL_TIMES_RET")
        {
            UpdateSkillCount();
        }
        else if (name == "SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL")
        {
            UpdateSkillShow();
        }
        else if (name == "TERRITORIAL_WAR_SHOW_OR_HIDE")
        {
            bool isShow = Convert.ToBoolean(body);
            UpdateSkillBtnShowOrHide(isShow);
        }
    }

    void LateUpdate()
    {
        // Before login the flag stays set, so the refresh runs on the first frame after login.
        if (!needUpdateMask)
            return;

        // 还没登陆成功就有cd通知，先忽略掉
        if (!GameDataManager.Inst.playerBaseData.isLoginIn)
            return;

        needUpdateMask = false;
        for (int i = 0; i < skillBtns.Count; ++i)
        {
            var skillCfg = skillBtns[i].skillCfg;
            skillBtns[i].UpdateColdMask();
            if (skillCfg != null && skillCfg.isCDing)
            {
                // Stays true while any button is still cooling, so the countdown and fill keep
                // updating every frame.
                needUpdateMask = true;
            }
        }
    }

    public override void Show(object data)
    {
        base.Show(data);
        UpdateSkillShow();
    }

    void UpdateSkillShow()
    {
        for (int i = 0; i < skillBtns.Count; ++i)
        {
            var skillID = GameDataManager.Inst.playerSkillData.GetTerritorialWarSkillIDByIndex(i + 1);
            // AddSkillItem runs first so that GetSkillItem finds an item for the ID.
            GameDataManager.Inst.playerSkillData.AddSkillItem(skillID);
            var skillData = GameDataManager.Inst.playerSkillData.GetSkillItem(skillID);
            skillBtns[i].UpdateButton(skillData);
        }
    }

    void UpdateSkillCount()
    {
        for (int i = 0; i < skillBtns.Count; ++i)
        {
            skillBtns[i].UpdateSkillCount();
        }
    }

    /// <summary>
    /// An expanded chat raises the whole button group by 100 units; otherwise it goes back to the
    /// origin.
    /// </summary>
    void UpdateSkillBtnPos(bool isShowChat)
    {
        //因为聊天和右侧菜单只需要移动几个像素就可以了。
        if (isShowChat)
            m_skillMoveNode.transform.localPosition = new Vector3(0, 100, 0);
        else
            m_skillMoveNode.transform.localPosition = new Vector3(0, 0, 0);
    }

    void UpdateSkillBtnShowOrHide(bool isShow)
    {
        m_skillMoveNode.gameObject.SetActive(isShow);
    }

    public override void Close()
    {
        base.Close();
    }
}
