/*
 * Drives the on-screen battle controls and keeps them in step with player and skill data. NGUI
 * listeners set up in ModuleAwake turn joystick touches into a clamped stick offset that is
 * broadcast through AppFacade and LuaFacade. A basic-attack hold flag is polled in Update to
 * request combo attacks every fifth frame. PureMVC notifications raise a dirty flag for cooldown
 * masks, which LateUpdate drains, or refresh skill icons, visibility and layout. Skill slots live
 * in two index-aligned lists, where list index i is button place i + 1.
 */
using DG.Tweening;
using PureMVC;
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Builds the joystick, the attack, target and mount buttons, and the skill slots, then reacts to
/// notifications for the lifetime of the module.
/// </summary>
public class ControlUI : Module
{

    /// <summary>
    /// The touch-sensitive region; press, drag and drag-end on it drive the stick.
    /// </summary>
    private Transform m_tfJoystickArea;
    /// <summary>
    /// Joystick base; a press far from it moves it under the finger, and release returns it to
    /// m_joystickNodeInitPos.
    /// </summary>
    private Transform m_tfJoystickNode;
    /// <summary>
    /// Movable knob, positioned in m_tfJoystickNode's local space and kept within
    /// MAX_JOGGLE_POINT_DIS_TO_NODE of the base.
    /// </summary>
    private Transform m_tfJoystickPoint;
    private Transform m_pointer;

    /// <summary>
    /// Slot components and their GameObjects share indices, filled together in InitSkillNodes.
    /// </summary>
    List<ControlUISkillButton> skillBtns = new List<ControlUISkillButton>();
    List<GameObject> skillButtonsObj = new List<GameObject>();

    /// <summary>
    /// Knob travel radius in the joystick node's local units; also the press distance beyond which
    /// the base jumps to the touch.
    /// </summary>
    private const float MAX_JOGGLE_POINT_DIS_TO_NODE = 120;


    private bool m_isJoyPress = false;
    private Vector3 m_joystickNodeInitPos;

    /// <summary>
    /// Dirty flag drained by LateUpdate, which sets it again while any slot is still cooling down.
    /// </summary>
    bool needUpdateMask = false;
    static bool isOpen = true;

    GameObject m_btnNorMalSkill;
    GameObject m_btnChangeTargetPlayer;
    GameObject m_btnChangeTargetMonster;
    GameObject m_skillNode;
    GameObject m_roker;
    GameObject m_mountBtn;

    /// <summary>
    /// Minimum seconds between attack-button effects once more than two quick clicks have been
    /// counted.
    /// </summary>
    float skillNormalEffectIntervalTime = 1f;
    int normalSkillEffectID = 4004081;

    /// <summary>
    /// X position the skill node slides to when the slots are collapsed; 0 is the shown position.
    /// </summary>
    public float skillNodeOffsetX = 1400;

    TweenAlpha m_safeAreaTweenAlpha;

    /// <summary>
    /// Resolves every control from UIStorage by key, so each key must exist or the casts yield null
    /// and later calls fail.
    /// </summary>
    public override void ModuleAwake()
    {
        base.ModuleAwake();
        isCache = true;
        var tmpUIStorage = gameObject.GetComponent<UIStorage>();
        m_tfJoystickArea = (tmpUIStorage.GetObject("m_GoJoystickArea") as GameObject).transform;
        m_tfJoystickNode = (tmpUIStorage.GetObject("m_GoJoystickNode") as GameObject).transform;
        m_tfJoystickPoint = (tmpUIStorage.GetObject("m_GoJoggylePoint") as GameObject).transform;
        m_pointer = (tmpUIStorage.GetObject("Pointer") as GameObject).transform;
        m_btnNorMalSkill = tmpUIStorage.GetObject("skillNormal") as GameObject;
        m_btnChangeTargetPlayer = tmpUIStorage.GetObject("BtnChangeTargetPlayer") as GameObject;
        m_btnChangeTargetMonster = tmpUIStorage.GetObject("BtnChangeTargetMonster") as GameObject;
        m_skillNode = tmpUIStorage.GetObject("SkillNode") as GameObject;
        m_roker = tmpUIStorage.GetObject("m_Roker") as GameObject;
        m_mountBtn = tmpUIStorage.GetObject("m_mountBtn") as GameObject;
        m_safeAreaTweenAlpha = tmpUIStorage.GetObject("safeAreaTweenAlpha") as TweenAlpha;
        
        // The base position is captured before any press moves the base, so release can restore
        // it.
        m_joystickNodeInitPos = m_tfJoystickNode.localPosition;
        m_tfJoystickPoint.localPosition = Vector3.zero;

        UIEventListener.Get(m_tfJoystickArea.gameObject).onPress = OnJoystickAreaPress;
        UIEventListener.Get(m_tfJoystickArea.gameObject).onDrag = OnJoystickPointDrag;
        UIEventListener.Get(m_tfJoystickArea.gameObject).onDragEnd = OnJoystickPointDragEnd;
        UIEventListener.Get(m_btnNorMalSkill).onClick = OnClickNormalSkill;
        UIEventListener.Get(m_btnNorMalSkill).onPress = OnPressNormalSkill;
        UIEventListener.Get(m_btnChangeTargetPlayer).onClick = OnClickChangeTargetPlayer;
        UIEventListener.Get(m_btnChangeTargetMonster).onClick = OnClickChangeTargetMonster;
        // The mount button reuses OnJoystickPointClick, which toggles the mount state.
        UIEventListener.Get(m_mountBtn).onClick = OnJoystickPointClick;
        UIEventListener.SetSoundUrl(m_mountBtn, UIEventListener.DefaultSoundUrl);

        // The separate roker object feeds into the same joystick handlers via OnPressRoker and
        // OnDragRoker.
        UIEventListener.Get(m_roker).onPress = OnPressRoker;
        UIEventListener.Get(m_roker).onDrag = OnDragRoker;
        UIEventListener.Get(m_roker).onDragEnd = OnDragEndRoker;

        var tmpUIPanel = gameObject.GetComponent<UIPanel>();
        // A depth of 0 is raised to 1; other depths are kept.
        if (tmpUIPanel.depth == 0)
        {
            tmpUIPanel.depth = 1;
        }

        InitSkillNodes(tmpUIStorage);
    }

    /// <summary>
    /// Looks up skillUseNode_1 to skillUseNode_N, where N is maxUseSkillCount, so the slot count
    /// follows the skill data at awake time.
    /// </summary>
    private void InitSkillNodes(UIStorage uiStorage)
    {
        for (int i = 1; i <= GameDataManager.Inst.playerSkillData.maxUseSkillCount; i++)
        {
            string goName = "skillUseNode_" + i;
            GameObject obj = uiStorage.GetObject(goName) as GameObject;
            skillButtonsObj.Add(obj);
            skillBtns.Add(obj.GetComponent<ControlUISkillButton>());
        }

    }

    public override List<string> GetListNotificationInterests()
    {
        return new List<string>(new[] {
            "CONTROL_MODULE_SKILL_CD",             //技能6.0,刷新CD
            "AUTO_FIGHT_STATE_CHANGE",
            "PLAYER_PRESS_SKILL",
            "HOME_MODULE_SWITCH_MORE_BTNS_SHOW",   //界面系统-界面开关,通知主界面更多界面显隐
             "SELF_PLAYER_COMBAT_POWER_CHANGE",    //自己玩家数据对象-战斗力变化
             "SELF_PLAYER_COMBAT_POWER_MAX_CHANGE",    //自己玩家数据对象-角战斗力上限变化
             "SELF_PLAYER_LEVEL_CHANGE",    //自己玩家数据对象-等级变化
             "SELF_PLAYER_PET_ARRAY_DATA_CHANGE_TO_SHOW_SKILL",  //继续往下刷新
             "SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL",  //刷新技能显示
             "SKILL_MODULE_SKILL_CHANG_TO_UPDATE_SKILL_BTN",
             "SKILL_MODULE_HIDE_AUTO_FIGHT_BTN",
             "SKILL_MODULE_UI_FADE_IN",
             "PLAYER_EXECUTE_HAND_CONTROL",
             "SCENE_ENTERMAP_END",
             "SKILL_MODULE_TRIGGER_COMBO",
        });
    }

    /// <summary>
    /// Dispatches by notification name; most branches either set needUpdateMask for LateUpdate or
    /// rebuild slot contents through UpdateSkillShow.
    /// </summary>
    public override void HandleNotification(INotification notification)
    {
        base.HandleNotification(notification);
        string noteName = notification.Name;
        object body = notification.Body;
        if (noteName == "CONTROL_MODULE_SKILL_CD")
        {
            needUpdateMask = true;
        }
        else if (noteName == "SKILL_MODULE_TRIGGER_COMBO")
        {
            // Hold-to-combo starts only when auto-fight is off, a focus target exists, no story is
            // running and the hero is standing still; Update then keeps it going.
            if (!AutoFightRobot.ins.IsAutoFightUse)
            {
                if (AutoFightRobot.ins.focusTargetId > 0U)
                {
                    if (!StoryModuleLogic.ins.isRuning)
                    {
                        if (!MainCityModule.GetHero().moveControl.isMoving)
                        {
                            this.isPressNormalKey = true;
                        }
                    }
                }
            }
        }
        else if (noteName == "HOME_MODULE_SWITCH_MORE_BTNS_SHOW")
        {
            // The body is the "more buttons shown" flag; UpdateSkillNodePos inverts it, so true
            // slides the skill slots away.
            this.UpdateSkillNodePos(body);
        }
        else if (noteName == "SELF_PLAYER_COMBAT_POWER_CHANGE")
        {
            this.UpdateCombatPowerSkill();
        }
        else if (noteName == "SELF_PLAYER_COMBAT_POWER_MAX_CHANGE")
        {
            this.UpdateCombatPowerSkill();
        }
        else if (noteName == "SELF_PLAYER_LEVEL_CHANGE")
        {
            this.UpdateSkillShow(null);
        }
        else if (noteName == "SELF_PLAYER_PET_ARRAY_DATA_CHANGE_TO_SHOW_SKILL")
        {
            this.needUpdateMask = true;
            this.UpdateSkillShow(null);
        }
        else if (noteName == "SELF_PLAYER_SKILL_CHANGE_TO_REFRESH_CONTROL")
        {
            this.UpdateNormalSkillIcon();
            this.UpdateSkillShow(null);
        }
        else if (noteName == "SKILL_MODULE_SKILL_CHANG_TO_UPDATE_SKILL_BTN")
        {
            // Body is a Lua table with skillID and skillBtnIndex; a non-positive index falls back
            // to the skill config's own skillBtnIndex.
            LuaTable table = body as LuaTable;
            int skillId = Convert.ToInt32(table["skillID"]);
            int skillBtnIndex = Convert.ToInt32(table["skillBtnIndex"]);
            LuaTable dbtableSingleConfig = LuaConfigHelp.GetDBTableSingleConfig("skill", skillId);
            skillBtnIndex = ((skillBtnIndex <= 0) ? Convert.ToInt32(dbtableSingleConfig["skillBtnIndex"]) : skillBtnIndex);
            // Indices are 1-based, so skillBtnIndex 3 hides the icon of skillBtns[2] while the
            // new-skill tip plays at that slot's position.
            skillBtns[skillBtnIndex - 1].m_spriteSkillIcon.enabled = false;
            Vector3 skillPosByBtnIndex = GameDataManager.Inst.playerSkillData.GetSkillPosByBtnIndex(skillBtnIndex, true);
            GameDataManager.Inst.playerSkillData.OpenTheNewSkillTip(skillId, skillPosByBtnIndex);
            this.UpdateSkillShow(null, true);
        }
        else if (noteName == "SKILL_MODULE_HIDE_AUTO_FIGHT_BTN")
        {
            Convert.ToBoolean(body);
        }
        else if (noteName == "SKILL_MODULE_UI_FADE_IN")
        {
            // The first tween snaps alpha to 0 in 0.01 s so the following 1 s tween always fades
            // from fully transparent to opaque.
            UIEffectUtil.StartTweenAlpha(this.m_safeAreaTweenAlpha.transform, 0f, 0f, 0.01f, null);
            UIEffectUtil.StartTweenAlpha(this.m_safeAreaTweenAlpha.transform, 0f, 1f, 1f, null);
        }
        else if (noteName == "PLAYER_EXECUTE_HAND_CONTROL")
        {
            // Any manual control, including this module's own joystick and mount notifications,
            // stops the held basic-attack combo.
            this.isPressNormalKey = false;
        }
        else if (noteName == "SCENE_ENTERMAP_END")
        {
            this.UpdateNormalSkillIcon();
            this.UpdateSkillShow(null);
        }
    }

    private void OnPressChangeTarget(GameObject obj)
    {
    }

    /// <summary>
    /// While the Lua side reports team-follow active, a tip is shown and targeting is left
    /// unchanged; otherwise the hero cycles between player targets.
    /// </summary>
    private void OnClickChangeTargetPlayer(GameObject obj)
    {
        LuaFunction luaFun = LuaPort.GetLuaFun("LuaPort_GetTeamFollowState");
        bool isFollowing = luaFun.Invoke<bool>();
        if (isFollowing)
        {
            string msgTip = LuaConfigHelp.GetMsgTip("MSG_TIP_TEAM_CANCEL_FOLLOW_TO_DO", "");
            PopUpCenter.LuaChatTipUtilShowSysPopTip(msgTip, false);
            return;
        }
        MainCityModule.GetHero().useSkillHelpControl.SwitchTargetBetweenPlayers();
    }

    /// <summary>
    /// Same follow-state guard as the player button, but the hero cycles through monster targets.
    /// </summary>
    private void OnClickChangeTargetMonster(GameObject obj)
    {
        LuaFunction luaFun = LuaPort.GetLuaFun("LuaPort_GetTeamFollowState");
        bool isFollowing = luaFun.Invoke<bool>();
        if (isFollowing)
        {
            string msgTip = LuaConfigHelp.GetMsgTip("MSG_TIP_TEAM_CANCEL_FOLLOW_TO_DO", "");
            PopUpCenter.LuaChatTipUtilShowSysPopTip(msgTip, false);
            return;
        }
        MainCityModule.GetHero().useSkillHelpControl.SwitchTargetBetweenMonsters();
    }

    /// <summary>
    /// Refreshes cooldown masks only while dirty and logged in. When not logged in, the flag is
    /// kept, so the refresh runs after login.
    /// </summary>
    void LateUpdate()
    {
        if (!needUpdateMask)
        {
            return;
        }
        if (!GameDataManager.Inst.playerBaseData.isLoginIn)
        {
            return;
        }

        // The flag is cleared first and set again by any slot whose skill is still cooling down,
        // so masks update every frame until all cooldowns end.
        needUpdateMask = false;

        for (int i = 0; i < skillBtns.Count; i++)
        {
            PlayerSkillItemData skillData = skillBtns[i].skillCfg;
            skillBtns[i].UpdateColdMask();
    
            if (skillData != null)
            {
                if (skillData.isCDing)
                {
                    needUpdateMask = true;
                }
            }
        }
        // Power masks are refreshed alongside each cooldown pass.
        UpdateCombatPowerSkill();
    }

    private void UpdateCombatPowerSkill()
    {
        for (int i = 0; i < skillBtns.Count; i++)
        {
            skillBtns[i].UpdateCombatPowerMask();
        }
    }

    /// <summary>
    /// DOKill stops any slide in progress, so a quick toggle starts from the current position
    /// instead of two tweens fighting. The widget stays disabled during the slide.
    /// </summary>
    private void UpdateSkillNodePos(object data)
    {
        bool isExpand = !Convert.ToBoolean(data);
        m_skillNode.GetComponent<UIWidget>().enabled = false;

        m_skillNode.transform.DOKill();

        if (isExpand)
        {
            // The node is shown before sliding to x = 0 and its widget is re-enabled only on
            // completion; hiding slides it to skillNodeOffsetX and deactivates it at the end.
            m_skillNode.SetActive(true);
            m_skillNode.transform.DOLocalMoveX(0, 0.2f).OnComplete(() =>
            {
                m_skillNode.GetComponent<UIWidget>().enabled = true;
            });
        }
        else
        {
            m_skillNode.transform.DOLocalMoveX(skillNodeOffsetX, 0.2f).OnComplete(() =>
            {
                m_skillNode.SetActive(false);
            });
        }
    }


    private void OnAddRobotClick(GameObject obj)
    {
        TestClientRoleLogic.AddRolesToScene(5);
    }
    /// <summary>
    /// Opening the module clears any held combo and rebuilds the attack icon and every slot from
    /// the current skill data.
    /// </summary>
    public override void Show(object data)
    {
        base.Show(data);
        UpdateNormalSkillIcon();
        isPressNormalKey = false;
        UpdateSkillShow();
    }

    void UpdateNormalSkillIcon()
    {
        m_btnNorMalSkill.GetComponent<UISprite>().spriteName = PlayerSkillData.GetSkillItemCfg(GameDataManager.Inst.playerSkillData.normalSkillId).icon;
    }

    /// <summary>
    /// With a skill id, only the first slot holding that id is rebuilt; with null, every slot is
    /// rebuilt. Visibility and, outside WebGL PC, the first four positions come from
    /// playerSkillData, and isLearnGuide is passed through to both queries.
    /// </summary>
    void UpdateSkillShow(object data = null, bool isLearnGuide = false)
    {
        if (data != null)
        {
            int skillId = Convert.ToInt32(data);
            PlayerSkillItemData skillCfg = GameDataManager.Inst.playerSkillData.GetSkillItem(skillId);
            for (int i = 0; i < skillBtns.Count; i++)
            {
                if (GameDataManager.Inst.playerSkillData.GetSkillIDBySkillBtnPlace(i + 1) == skillId)
                {
                    skillBtns[i].UpdateButton(skillCfg, i + 1);
                    skillButtonsObj[i].SetActive(GameDataManager.Inst.playerSkillData.GetCanShowSkillBtn(i + 1, isLearnGuide));
                    if (i < 4 && !GameVars.isWebGLPC)
                    {
                        Vector3 pos1 = GameDataManager.Inst.playerSkillData.GetSkillPosByBtnIndex(i + 1, isLearnGuide);
                        skillButtonsObj[i].transform.localPosition = pos1;
                    }
                    break;
                }
            }
        }
        else
        {
            for (int i = 0; i < skillBtns.Count; i++)
            {
                int tmpId = GameDataManager.Inst.playerSkillData.GetSkillIDBySkillBtnPlace(i + 1);
                PlayerSkillItemData skillCfg = GameDataManager.Inst.playerSkillData.GetSkillItem(tmpId);
                skillBtns[i].UpdateButton(skillCfg, i + 1);
                skillButtonsObj[i].SetActive(GameDataManager.Inst.playerSkillData.GetCanShowSkillBtn(i + 1, isLearnGuide));
                if (i < 4 && !GameVars.isWebGLPC)
                {
                    Vector3 pos2 = GameDataManager.Inst.playerSkillData.GetSkillPosByBtnIndex(i + 1, isLearnGuide);
                    skillButtonsObj[i].transform.localPosition = pos2;
                }
            }
        }
        // Runs after positions are set from data, so the pet-array layout below overrides them for
        // the slots it moves.
        UpdateThreeSkillButtonsPos();
    }

    /// <summary>
    /// Shared scratch list of slot indices, cleared at the start of every layout pass.
    /// </summary>
    static List<int> helpSortBtnList = new List<int>();
    /// <summary>
    /// Re-lays active pet-array skills with array index 3 or lower into a row, right to left,
    /// keeping each slot's y and z.
    /// </summary>
    public void UpdateThreeSkillButtonsPos()
    {
        if (GameVars.isWebGLPC)
        {
            return;
        }

        helpSortBtnList.Clear();

        for (int i = 0; i < skillBtns.Count; i++)
        {
            if (skillBtns[i].skillCfg != null && skillBtns[i].skillCfg.skillData.isPetArraySkill && skillBtns[i].skillCfg.skillData.skillArrayIndex <= 3 && skillButtonsObj[i].activeSelf)
            {
                helpSortBtnList.Add(i);
            }
        }

        int btnListLength = helpSortBtnList.Count;
        // Counts down so the first listed slot lands farthest left. With three slots, x becomes
        // -64 - 92*2 = -248, then -156, then -64.
        int btnIndex = btnListLength - 1;
        for (int i = 0; i < btnListLength; i++)
        {
            int startIndex = helpSortBtnList[i];
            var preItransformOne = skillButtonsObj[startIndex].transform.localPosition;
            skillButtonsObj[startIndex].transform.localPosition = new Vector3(-64 + -92 * btnIndex, preItransformOne.y, preItransformOne.z);
            btnIndex--;
        }
    }

    public override void Close()
    {
        base.Close();
        isPressNormalKey = false;
    }

    /// <summary>
    /// Runs the hold-to-combo loop. Moving or losing the focus target cancels it and clears the
    /// hero's pending wait.
    /// </summary>
    protected override void Update()
    {
        if (isPressNormalKey)
        {
            if (MainCityModule.GetHero() == null)
            {
                return;
            }
            UseSkillHelpControl useSkillHelpControl = MainCityModule.GetHero().useSkillHelpControl;
            if (MainCityModule.GetHero().moveControl.isMoving || AutoFightRobot.ins.focusTargetId <= 0)
            {
                isPressNormalKey = false;
                useSkillHelpControl.MoveTryClearWait();
                pressIndex = 0;
            }
            else
            {
                // pressIndex counts frames, so once it exceeds 4 a combo is requested about every
                // fifth frame. An active joystick press ends the hold instead.
                pressIndex++;
                if (pressIndex > 4)
                {
                    pressIndex = 0;
                    if (m_isJoyPress)
                    {
                        isPressNormalKey = false;
                        return;
                    }

                    useSkillHelpControl.TrySetNormalCombo(GameDataManager.Inst.playerSkillData.normalSkillId);
                }
            }
        }
    }

    bool isPressNormalKey;
    int pressIndex;
    int clickSkillNormalCount = 0;
    float lastSkillNormalClickTime = 0;

    /// <summary>
    /// A missing hero forces the release path, so the stick resets instead of dereferencing the
    /// hero.
    /// </summary>
    void OnJoystickAreaPress(GameObject go, bool isPress)
    {
        if (MainCityModule.GetHero() == null)
        {
            isPress = false;
            isPressRoker = false;
        }
        m_isJoyPress = isPress;

        if (isPress)
        {
            MainCityModule.GetHero().useSkillHelpControl.MoveTryClearWait();
            Vector3 touchPos = GetJoystickTouchPos();
            Vector3 wpos_press = UICamera.first.cachedCamera.ScreenToWorldPoint(touchPos);
            Vector3 localPos = m_tfJoystickNode.InverseTransformPoint(wpos_press);
            // If the press is beyond the knob radius, the whole base jumps under the finger and
            // the knob keeps its offset; otherwise the knob goes to the touch and the pointer
            // turns toward it.
            if (localPos.magnitude > MAX_JOGGLE_POINT_DIS_TO_NODE)
            {
                m_tfJoystickNode.position = wpos_press;
            }
            else
            {
                m_tfJoystickPoint.localPosition = Vector3.Normalize(localPos) * Mathf.Clamp(localPos.magnitude, 0, MAX_JOGGLE_POINT_DIS_TO_NODE);
                m_pointer.gameObject.SetActive(true);
                RotatePointer(m_tfJoystickPoint.localPosition);
            }

            // The knob offset goes out through AppFacade, and hand-control notices go to both
            // facades, which also stops the held attack combo through HandleNotification.
            AppFacade.instance.SendNotification("CONTROL_CHANGE_JGGOLE_POINT_POS", m_tfJoystickPoint.localPosition);
            AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
            LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
            LuaFacade.SendNotification("PLAYER_JOYSTICK_DRAG");
        }
        else
        {
            // On release, the base and knob are reset and the zero offset is broadcast so movement
            // stops.
            m_tfJoystickNode.localPosition = m_joystickNodeInitPos;
            m_tfJoystickPoint.localPosition = Vector3.zero;
            m_pointer.gameObject.SetActive(false);

            AppFacade.instance.SendNotification("CONTROL_CHANGE_JGGOLE_POINT_POS", m_tfJoystickPoint.localPosition);
        }
    }

    /// <summary>
    /// Ignored unless a press started here, which keeps stray drags from moving the knob.
    /// </summary>
    void OnJoystickPointDrag(GameObject go, Vector2 delta)
    {
        if (!m_isJoyPress)
        {
            return;
        }

        Vector3 touchPos = GetJoystickTouchPos();
        Vector3 wpos = UICamera.first.cachedCamera.ScreenToWorldPoint(touchPos);

        Vector3 localPos = m_tfJoystickNode.InverseTransformPoint(wpos);

        // Clamps length while keeping direction: a touch 200 units away at 45° puts the knob 120
        // units out at 45°.
        m_tfJoystickPoint.localPosition = Vector3.Normalize(localPos) * Mathf.Clamp(localPos.magnitude, 0, MAX_JOGGLE_POINT_DIS_TO_NODE);
        m_pointer.gameObject.SetActive(true);
        RotatePointer(m_tfJoystickPoint.localPosition);

        AppFacade.instance.SendNotification("CONTROL_CHANGE_JGGOLE_POINT_POS", m_tfJoystickPoint.localPosition);
        LuaFacade.SendNotification("CONTROL_CHANGE_JGGOLE_POINT_POS");
        AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
    }

    /// <summary>
    /// Ends the drag: clears the press flag, recenters base and knob, hides the pointer and
    /// broadcasts the zero offset.
    /// </summary>
    void OnJoystickPointDragEnd(GameObject go)
    {
        m_isJoyPress = false;

        m_tfJoystickNode.localPosition = m_joystickNodeInitPos;
        m_tfJoystickPoint.localPosition = Vector3.zero;
        m_pointer.gameObject.SetActive(false);

        AppFacade.instance.SendNotification("CONTROL_CHANGE_JGGOLE_POINT_POS", m_tfJoystickPoint.localPosition);
        LuaFacade.SendNotification("PLAYER_JOYSTICK_DRAG_END");
    }

    /// <summary>
    /// Requests the mount toggle; the hand-control notices are sent only when the hero is not
    /// moving.
    /// </summary>
    void OnJoystickPointClick(GameObject go)
    {
        if (MainCityModule.GetHero() == null)
        {
            return;
        }
      
        GameDataManager.Inst.playerSkillData.ChangeMountState(true);
        if (!MainCityModule.GetHero().isMoving)
        {
            AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
            LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
        }      
        
    }

    /// <summary>
    /// Atan2 gives the angle from +x, and subtracting 90 makes an upward offset (0,1) yield 0°,
    /// while a right offset (1,0) yields -90°.
    /// </summary>
    void RotatePointer(Vector3 localPos)
    {
        float angle = Mathf.Atan2(localPos.y, localPos.x) * Mathf.Rad2Deg - 90;
        m_pointer.localEulerAngles = new Vector3(0, 0, angle);
    }

    public bool isPressRoker;
    /// <summary>
    /// Pressing the roker only arms isPressRoker; the joystick press itself is started on the first
    /// drag.
    /// </summary>
    void OnPressRoker(GameObject go, bool isPress)
    {
        isPressNormalKey = false;
        if (isPress)
        {
            isPressRoker = true;
        }
    }

    /// <summary>
    /// The first drag after a press replays OnJoystickAreaPress once, then every drag goes through
    /// the joystick drag handler.
    /// </summary>
    void OnDragRoker(GameObject go, Vector2 delta)
    {
        isPressNormalKey = false;
        if (isPressRoker)
        {
            OnJoystickAreaPress(m_tfJoystickArea.gameObject, true);
            isPressRoker = false;
        }
        OnJoystickPointDrag(m_tfJoystickArea.gameObject, delta);
    }

    void OnDragEndRoker(GameObject go)
    {

        OnJoystickPointDragEnd(m_tfJoystickArea.gameObject);
    }

    /// <summary>
    /// With no touches, the mouse position is used. With several touches, the one nearest the base
    /// on screen, by squared distance, is taken so other fingers on skill buttons do not steer the
    /// stick.
    /// </summary>
    Vector3 GetJoystickTouchPos()
    {
        if (Input.touchCount < 1)
        {
            return Input.mousePosition;
        }

        Vector3 touchPos = Vector3.zero;
        Vector3 posNode = UICamera.first.cachedCamera.WorldToScreenPoint(m_tfJoystickNode.position);
        float minDis = 99999999;
        for (int i = 0; i < Input.touchCount; i++)
        {
            Vector3 tempPos = Input.GetTouch(i).position;
            float dis = Vector3.SqrMagnitude(tempPos - posNode);
            if (dis < minDis)
            {
                touchPos = tempPos;
                minDis = dis;
            }
        }
        return touchPos;
    }

    /// <summary>
    /// Sends a key-skill request for the normal skill unless the hero is absent or riding as a
    /// passenger, in which case a tip is shown.
    /// </summary>
    private void OnClickNormalSkill(GameObject obj)
    {
        if (MainCityModule.GetHero()== null)
        {
            return;
        }
        if (MainCityModule.GetHero().isShareRide)
        {
            string tip = LuaConfigHelp.GetMsgTip("MSG_TIP_SHARE_RIDER_CAN_NOT_USE_SKILL", "");
            PopUpCenter.LuaChatTipUtilShowSysPopTip(tip, false);
            return;
        }
        clickSkillNormalCount++;
        AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_KEY", GameDataManager.Inst.playerSkillData.normalSkillId);

        // The effect plays on the first two counted clicks and then only after the interval has
        // passed. Rapid taps 1 and 2 show it, taps 3 and 4 inside 1 s do not, and the next tap
        // after 1 s shows it and resets the count to 1.
        if (Time.realtimeSinceStartup - lastSkillNormalClickTime > skillNormalEffectIntervalTime || clickSkillNormalCount <= 2)
        {
            UIEffectUtil.CreateEffectByUIEffectWidget(m_btnNorMalSkill.transform, normalSkillEffectID, false, false, 0.5f, 10, 10, 10, 5);
            lastSkillNormalClickTime = Time.realtimeSinceStartup;
            if (clickSkillNormalCount > 2)
                clickSkillNormalCount = 1;
        }

    }
    private void OnPressNormalSkill(GameObject obj, bool isPress)
    {        

    }
}

/// <summary>
/// Holds the state of a skill button press: skill id, press point, and pressed and cancelled flags.
/// </summary>
public class SkillDragInfo
{
    public int skillId;
    public Vector2 pressPoint = Vector2.zero;
    public bool isPress = false;
    public bool isCancel = false;
}

/// <summary>
/// Holds the result of releasing a skill button: skill id, press point and the auto-target flag.
/// </summary>
public class SkillDragReleaseInfo
{

    public int skillId;
    public Vector2 pressPoint = Vector2.zero;
    public bool autoTarget;
}
