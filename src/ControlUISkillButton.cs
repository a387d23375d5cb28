/*
 * Drives one skill button: it shows a skill's icon, cooldown, combat-power charge, use count, and
 * locked or forbidden state, and turns NGUI press and drag messages into notifications sent
 * through AppFacade. A press records the start time. LateUpdate then opens the range indicator
 * after a short hold and the description tip after a longer one, while OnDrag moves the joystick
 * and flags cancel when the finger goes far enough. Release sends either a plain use request or an
 * aimed-use request. Owners call UpdateButton first, then call UpdateColdMask,
 * UpdateCombatPowerMask and UpdateSkillCount as data changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ControlUISkillButton : MonoBehaviour
{
    public UISprite m_spriteSkillIcon;
    public GameObject m_spriteSkillIconMask;
    public UISprite m_spriteCoolMask;
    public UIEffectWidget m_combatEffect;
    public UIEffectWidget m_comEffNode;
    public UISprite m_spriteCombatPowerMask;
    public UISprite m_spriteChargedMask;
    public UISprite m_spriteRange;
    public UILabel m_labelOpenLevel;
    public UILabel m_skillTagLabel;
    public int m_skillBtnIndex;
    public GameObject m_spriteLock;
    public GameObject m_goRangeNode;
    public Transform m_tfJoystick;
    public UIWidget m_cancelTipsNode;
    public GameObject m_cancelOn;
    public GameObject m_cancelOff;

    // 范围偏移
    public Vector2 m_rangeOffset;

    /// <summary>
    /// Static, so every button fills and sends these same two instances; a receiver that keeps a
    /// reference sees later presses overwrite it.
    /// </summary>
    public static SkillDragInfo skillDragInfo = new SkillDragInfo();
    public static SkillDragReleaseInfo skillDragReleaseInfo = new SkillDragReleaseInfo();
    /// <summary>
    /// Measured on the unclamped finger position in range-node space, so the finger must travel 300
    /// units while the joystick knob stops at MAX_JOYSTICK_DRAG_RANGE (100).
    /// </summary>
    float m_cancelDistance = 300f;

    PlayerSkillItemData m_skillCfg;

    /// <summary>
    /// Knob position divided by 100 on each axis, so it lies in -1..1; it is sent as pressPoint.
    /// </summary>
    Vector2 m_joystickPosPct;
    /// <summary>
    /// Holds NO_PRESS_START_TIME when no press is active, so the hold-time checks in LateUpdate
    /// stay false.
    /// </summary>
    float m_pressStartTime;

    bool m_isSkillRangeShow;
    bool m_isOnCancelRange;
    bool m_isSkillUnlock;
    bool m_isOnPressSkill;

    public bool m_isNormalSkill;
    /// <summary>
    /// Frames left to skip before a held normal skill sends its next use request.
    /// </summary>
    int m_normalClickTimeCount;

    /// <summary>
    /// Zero means no description tip is open; OnDragStart sets -1 so that no tip opens for the rest
    /// of that press, and release resets it to 0.
    /// </summary>
    int m_showDescSkillID;
    const float SHOW_SKILL_DESC_TIP_PRESS_TIME = 1f;
    const float SHOW_SKILL_RANGE_PRESS_TIME = 0.11f;
    /// <summary>
    /// int.MaxValue converted to float is far beyond any realtimeSinceStartup, so adding 0.11 or 1
    /// can never reach it.
    /// </summary>
    const int NO_PRESS_START_TIME = int.MaxValue;
    const int MAX_JOYSTICK_DRAG_RANGE = 100;
    const int ON_PRESS_ELEMENT_DEPTH_UP = 200;

    /// <summary>
    /// Cooldown flag from the previous UpdateColdMask call, used to detect the moment cooldown
    /// ends.
    /// </summary>
    bool m_defaultCDState;

    /// <summary>
    /// Original depth of every child widget, captured once in Start, including inactive ones;
    /// UpdateElementDepth adds to these values, so passing 0 restores them.
    /// </summary>
    Dictionary<UIWidget, int> m_dicElementDepthCache = new Dictionary<UIWidget, int>();

    readonly Color32 ON_CANCEL_COLOR = new Color32(255, 0, 0, 255);
    readonly Color32 OUT_CANCEL_COLOR = new Color32(255, 255, 255, 255);
    public bool ShowNormal
    {
        get
        {
            return m_isSkillUnlock;
        }
    }

    Vector3 m_touchOffPos = Vector3.zero;

    /// <summary>
    /// Screen position of the button centre; OnTouchStart subtracts it from the first touch to get
    /// m_touchOffPos.
    /// </summary>
    Vector3 m_initZeroTouch = Vector3.zero;
    void Start()
    {
        UIWidget[] arrWidgets = GetComponentsInChildren<UIWidget>(true);
        foreach (UIWidget widget in arrWidgets)
        {
            m_dicElementDepthCache[widget] = widget.depth;
        }

        m_isSkillRangeShow = false;
        m_pressStartTime = NO_PRESS_START_TIME;
        m_goRangeNode.SetActive(false);
        m_goRangeNode.transform.localPosition = m_rangeOffset;
        m_defaultCDState = false;

        // 记录触摸的第一个点（目前技能控制区域为左侧1/3屏幕，所以记录第一个触摸点足以，无需处理后续触摸点）
        m_initZeroTouch = UICamera.first.cachedCamera.WorldToScreenPoint(transform.position);
    }
    /// <summary>
    /// Runs only for unlocked buttons. A held normal skill resends every frame through
    /// OnPressNormal. Other skills wait 0.11 s after the press before opening the range indicator
    /// and sending PLAYER_PRESS_SKILL, and wait 1 s before opening the description tip.
    /// </summary>
    void LateUpdate()
    {
        if (!m_isSkillUnlock)
            return;
        // 普通技能特殊处理
        if (m_isNormalSkill)
        {
            if (m_isOnPressSkill)
                OnPressNormal(true);
        }
        // 其他类型的技能
        else
        {
            // 长按时间判定是否显示范围
            if (Time.realtimeSinceStartup >= m_pressStartTime + SHOW_SKILL_RANGE_PRESS_TIME && !m_isSkillRangeShow)
            {
                // m_isNormalSkill is false in this branch, so show is always true; setting
                // m_isSkillRangeShow keeps the block from running again during the same hold.
                bool show = !m_isNormalSkill;
                m_goRangeNode.SetActive(show);
                m_isSkillRangeShow = show;
                m_isOnPressSkill = true;
                // 修改技能释放的标识方式
                skillDragInfo.skillId = m_skillCfg.id;
                OnTouchStart();
                skillDragInfo.pressPoint = m_joystickPosPct;
                skillDragInfo.isPress = true;
                AppFacade.instance.SendNotification("PLAYER_PRESS_SKILL", skillDragInfo);
            }

            // 长按时间触发共鸣显示
            if (Time.realtimeSinceStartup >= m_pressStartTime + SHOW_SKILL_DESC_TIP_PRESS_TIME && m_skillCfg != null)
            {
                // Opens the tip only once per press; -1 from a drag also blocks it here.
                if (m_showDescSkillID == 0)
                {
                    GameDataManager.Inst.playerSkillData.OpenOrCloseSkillDescTip(true, m_skillCfg.id);
                    m_showDescSkillID = m_skillCfg.id;
                }
            }
        }
    }

    public PlayerSkillItemData skillCfg
    {
        get { return m_skillCfg; }
    }


    void OnDisable()
    {
        CancelShowRange();
        m_isOnPressSkill = false;
        UIEffectUtil.DestoryOldEffect(m_comEffNode.gameObject.transform);
    }

    /// <summary>
    /// Single-argument variant used by the territorial war panel. With a null config it clears
    /// m_skillCfg and m_isSkillUnlock and returns, so the visuals keep their earlier state.
    /// </summary>
    public void UpdateButton(PlayerSkillItemData skillCfg)
    {
        m_skillCfg = skillCfg;
        if (m_skillCfg == null)
        {
            m_isSkillUnlock = false;
            return;
        }

        m_isSkillUnlock = true;

        m_spriteLock.SetActive(false);
        m_spriteSkillIconMask.SetActive(false);

        m_spriteCoolMask.gameObject.SetActive(false);
        m_spriteCombatPowerMask.gameObject.SetActive(false);

        string spriteIcon = GameDataManager.Inst.playerSkillData.GetSkillIcon(m_skillCfg.id);
        m_spriteSkillIcon.spriteName = spriteIcon;
        UpdateSkillCount();
        UpdateForbiddenState();
    }

    // 显示指定index的按钮技能
    public void UpdateButton(PlayerSkillItemData skillCfg, int skillBtnIndex)
    {
        // With a config, the button shows the config's icon and tag. Without one, it shows either
        // a locked slot or the icon of the skill placed at that index. m_isSkillUnlock is true
        // only when a config is given, so OnPress treats every other case as locked.
        m_skillCfg = skillCfg;
        m_skillBtnIndex = skillBtnIndex;

        if (skillCfg != null)
        {
            m_spriteLock?.SetActive(false);
            m_spriteSkillIconMask?.SetActive(false);
            m_spriteSkillIcon.enabled = true;
            m_spriteSkillIcon.spriteName = skillCfg.icon;
            m_labelOpenLevel.text = "";
            m_skillTagLabel.text = skillCfg.skillTagStr;
        }
        else
        {
            m_spriteSkillIconMask?.SetActive(true);
            m_skillTagLabel.text = "";
            int level = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("level"));
            int unlockLevel = GameDataManager.Inst.playerSkillData.GetUnlockLevelBySkillBtnPlace(m_skillBtnIndex);
            int skillId = GameDataManager.Inst.playerSkillData.GetSkillIDBySkillBtnPlace(skillBtnIndex);
            // Locked when no skill is placed at this index (-1) or the player is below the index's
            // unlock level.
            if (skillId == -1 || level < unlockLevel)
            {
                if (GameVars.isWebGLPC)
                {
                    // 【逻辑修改】战灵技能特殊判定
                    bool isLock = true;
                    // Indexes 6 to 8 use the pet star unlock state instead of the level check to
                    // decide whether the lock icon shows.
                    if (skillBtnIndex >= 6 && skillBtnIndex <= 8) //战灵技能
                    {
                        isLock = !GameDataManager.Inst.playerSkillData.GetPetStarArrayIsUnLockByPetSkillIndex(skillBtnIndex);
                    }

                    m_spriteLock?.SetActive(isLock);
                    m_labelOpenLevel.text = "";
                    m_spriteSkillIcon.enabled = false;
                }
                else
                {
                    m_labelOpenLevel.text = (level < unlockLevel) ?
                        String.Format(LuaConfigHelp.GetUIText("UI_TEXT_SKILL_BTN_INDEX_UNLOCK_LEVEL"), unlockLevel) : "";
                    // Thai text gets font size 16 and other languages get 20; if LMainApp.Instatce
                    // is null, the language is taken as cn_cn.
                    string languageType = LMainApp.Instatce != null ? LMainApp.Instatce.languageType : "cn_cn";
                    m_labelOpenLevel.fontSize = (languageType == "tha_tha") ? 16 : 20;
                    m_labelOpenLevel.spacingY = 6;
                    // The lock icon and the skill icon show only when unlockLevel is 0 or below; a
                    // positive unlock level shows only the level text.
                    m_spriteLock?.SetActive(unlockLevel <= 0);
                    m_spriteSkillIcon.enabled = (unlockLevel <= 0);
                }
            }
            else
            {
                // A skill is placed at this index but no config was given, so only its icon shows;
                // the button still counts as locked.
                m_spriteSkillIcon.enabled = true;
                string icon = GameDataManager.Inst.playerSkillData.GetSkillIcon(skillId);
                m_spriteSkillIcon.spriteName = icon;
                m_labelOpenLevel.text = "";
                m_spriteLock?.SetActive(false);
            }
            
        }

        m_isSkillUnlock = (skillCfg != null);

        m_spriteCoolMask.gameObject.SetActive(false);
        m_spriteCombatPowerMask.gameObject.SetActive(false);
        m_combatEffect.EffId = -1;
        UpdateCombatPowerMask();
        UpdateSkillCount();
        UpdateForbiddenState();
    }

    public void UpdateColdMask()
    {
        if (m_skillCfg == null || !m_isSkillUnlock)
        {
            return;
        }
        // For example, leftCDTime 3.0 with cdTime 10 gives the label "3.0" and a mask fill of 0.3.
        m_spriteCoolMask.gameObject.SetActive(m_skillCfg.isCDing);

        if (m_skillCfg.isCDing)
        {
            m_labelOpenLevel.fontSize = 26;
            m_labelOpenLevel.text = m_skillCfg.leftCDTime.ToString("0.0");
            m_spriteCoolMask.fillAmount = m_skillCfg.leftCDTime / m_skillCfg.cdTime;
        }
        else
        {
            m_labelOpenLevel.text = "";
        }
        // Fires only on a change of state; when cooldown ends, effect 4000164 is spawned under
        // m_comEffNode. Buttons with an index above 5 scale it to 0.8.
        if (m_defaultCDState != m_skillCfg.isCDing)
        {
            m_defaultCDState = m_skillCfg.isCDing;
            if (m_defaultCDState == false)
            {
                var ob = UIEffectUtil.CreateEffect(m_comEffNode.gameObject.transform, 4000164, true);
                var size = m_skillBtnIndex > 5 ? 0.8f : 1f;
                ob.transform.localScale = new Vector3(size, size, size);
            }
        }
    }

    public void UpdateCombatPowerMask()
    {
        // Applies only to skills released by combat power. During cooldown the power mask is
        // hidden and the effect is cleared.
        if (m_skillCfg == null || !m_isSkillUnlock || m_skillCfg.skillData.skillReleaseType != SkillReleaseType.CombatPower)
        {
            return;
        }
        m_spriteCombatPowerMask.gameObject.SetActive(!m_skillCfg.isCDing);
        if (m_skillCfg.isCDing)
        {
            m_combatEffect.EffId = -1;
            return;
        }
        if (!m_skillCfg.isEnoughCombatPower)
        {
            double curValue = Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("combatPower"));
            double maxValue = Convert.ToDouble(LuaConfigHelp.GetPlayerValueInfo("combatPowerMax"));
            // For example, combat power 40 of a 100 maximum fills the mask to 0.4 and shows the
            // charged mask.
            m_spriteCombatPowerMask.fillAmount = (float)(curValue / maxValue);
            m_spriteChargedMask.gameObject.SetActive(true);
            m_combatEffect.EffId = -1;
            return;
        }
        // Enough power: a full mask, the charged mask hidden and effect 34 shown.
        m_spriteCombatPowerMask.fillAmount = 1f;
        m_spriteChargedMask.gameObject.SetActive(false);
        m_combatEffect.EffId = 34;
    }

    public UILabel m_skillCountLabel;
    public void UpdateSkillCount()
    {
        if (m_skillCfg == null)
        {
            m_skillCountLabel.gameObject.SetActive(false);
            return;
        }

        int count = m_skillCfg.skillCount;
        // A negative count hides the label; zero shows "0" and greys the icon.
        if (count < 0)
        {
            m_skillCountLabel.gameObject.SetActive(false);
            return;
        }

        m_skillCountLabel.gameObject.SetActive(true);
        m_skillCountLabel.text = count.ToString();
        UIEffectUtil.SetGrey(m_spriteSkillIcon.transform, count == 0, 222, 221, 223);
    }

    //禁封（特殊机制下禁用的技能）
    public GameObject m_forbiddenFlag;

    public void UpdateForbiddenState()
    {
        // Runs only when a forbidden flag is assigned. A forbidden skill turns off the
        // BoxCollider, so NGUI sends this button no further press or drag messages.
        if (m_forbiddenFlag != null)
        {
            //空按钮
            if (m_skillCfg == null)
            {
                m_forbiddenFlag.SetActive(false);
                GetComponent<BoxCollider>().enabled = true;
                return;
            }

            bool isForbiddenState = m_skillCfg.isForbidden;
            m_forbiddenFlag.SetActive(isForbiddenState);
            GetComponent<BoxCollider>().enabled = !isForbiddenState;
        }
    }

    Vector3 GetJoystickTouchPos()
    {
        // With no touches (mouse input), the mouse position is returned as is.
        if (Input.touchCount < 1)
        {
            return Input.mousePosition;
        }

        if (UICamera.first == null)
        {
            return Vector3.zero;
        }

        // 需要考虑点击事件的过滤。目前只处理左侧1/3区域，所以没那么复杂。仅靠判断最近点足够。
        Vector3 retPos = Vector3.zero;
        Vector3 tarScreenPos = UICamera.first.cachedCamera.WorldToScreenPoint(m_tfJoystick.position);

        // Starting value for the nearest-touch search; a touch farther than 10000 pixels from the
        // knob is never picked, and Vector3.zero is returned.
        float tarMinDis = 100000000f;
        for (int i = 0; i < Input.touchCount; ++i)
        {
            Vector3 nowPos = Input.GetTouch(i).position;

            float dis = Vector3.SqrMagnitude(nowPos - tarScreenPos);
            if (dis < tarMinDis)
            {
                retPos = nowPos;
                tarMinDis = dis;
            }
        }

        return retPos;
    }

    void UpdateJoystickColor()
    {
        m_spriteRange.color = (m_isOnCancelRange) ? ON_CANCEL_COLOR : OUT_CANCEL_COLOR;
    }

    /// <summary>
    /// Sets each cached widget to its original depth plus upValue; widgets created after Start are
    /// not included.
    /// </summary>
    void UpdateElementDepth(int upValue)
    {
        var iter = m_dicElementDepthCache.GetEnumerator();
        while (iter.MoveNext())
        {
            iter.Current.Key.depth = iter.Current.Value + upValue;
        }
    }

    /// <summary>
    /// NGUI message at the start of a drag: it closes any open description tip and blocks a new one
    /// until release.
    /// </summary>
    void OnDragStart()
    {
        if (m_skillCfg != null && m_showDescSkillID != 0)
        {
            GameDataManager.Inst.playerSkillData.OpenOrCloseSkillDescTip(false, 0);
        }
        m_showDescSkillID = -1;
    }

    /// <summary>
    /// A hero on a shared ride gets a popup tip and nothing else happens. A locked button shows the
    /// unlock tip on release only.
    /// </summary>
    public void OnPress(bool isPressed)
    {
        //若自己是共享载具中的乘客
        if (MainCityModule.GetHero() == null) return;
        if (MainCityModule.GetHero().isShareRide)
        {
            //屏幕中间浮窗提示
            PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_SHARE_RIDER_CAN_NOT_USE_SKILL"));
            return;
        }

        // 锁定技能时 长按出现技能解锁提示
        if (!m_isSkillUnlock)
        {
            if (!isPressed)
            {
                GameDataManager.Inst.playerSkillData.CheckToShowTipBySkillBtnIndex(m_skillBtnIndex);
            }
            return;
        }

        // 普通技能的释放逻辑于其他技能不同
        if (m_isNormalSkill)
            OnPressNormal(isPressed);
        else
            OnPressOther(isPressed);
    }

    /// <summary>
    /// Press puts the knob under the finger and raises depths by 200 so the button draws above
    /// other widgets. Release sends PLAYER_PRESS_SKILL with isPress false. It also sends a use
    /// request for a tap, or an aimed request for a held release outside the cancel range. Then it
    /// restores depths and closes the tip.
    /// </summary>
    void OnPressOther(bool isPressed)
    {
        m_isOnPressSkill = false;
        if (isPressed)
        {
            Vector3 fingerScrPos = GetJoystickTouchPos();
            Vector3 fingerWorldPos = UICamera.first.cachedCamera.ScreenToWorldPoint(fingerScrPos);
            Vector3 fingerLocalPos = m_goRangeNode.transform.InverseTransformPoint(fingerWorldPos);

            m_isOnCancelRange = false;
            m_pressStartTime = Time.realtimeSinceStartup;
            // Keeps the direction and limits length to 100: a local offset of (300, 400) has
            // magnitude 500 and becomes (60, 80).
            m_tfJoystick.localPosition = Vector3.Normalize(fingerLocalPos) * Mathf.Clamp(fingerLocalPos.magnitude, 0, MAX_JOYSTICK_DRAG_RANGE);
            UpdateElementDepth(ON_PRESS_ELEMENT_DEPTH_UP);
        }
        else
        {
            // A tap released before the 0.11 s range delay sends WANT_USE_SKILL_BY_KEY.
            if(!m_isSkillRangeShow && !m_isOnCancelRange)
            {
                AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_KEY", m_skillCfg.id);
            }

            bool autoTarget = !m_isSkillRangeShow;
            m_pressStartTime = NO_PRESS_START_TIME;
            m_goRangeNode.SetActive(false);
            skillDragInfo.skillId = m_skillCfg.id;
            skillDragInfo.isPress = false;
            skillDragInfo.pressPoint = m_joystickPosPct;
            AppFacade.instance.SendNotification("PLAYER_PRESS_SKILL", skillDragInfo);
            // An aimed release inside the cancel radius sends CONTROL_WANT_USE_SKILL with the last
            // knob fraction; past the radius the skill is dropped.
            if (!m_isOnCancelRange && m_isSkillRangeShow)
            {
                skillDragReleaseInfo.skillId = m_skillCfg.id;
                // 是否自动吸附目标
                skillDragReleaseInfo.autoTarget = autoTarget;
                skillDragReleaseInfo.pressPoint = m_joystickPosPct;
                AppFacade.instance.SendNotification("CONTROL_WANT_USE_SKILL", skillDragReleaseInfo);
            }
            m_isSkillRangeShow = false;
            UpdateElementDepth(0);
            if (m_skillCfg != null)
            {
                GameDataManager.Inst.playerSkillData.OpenOrCloseSkillDescTip(false, m_skillCfg.id);
            }
            m_showDescSkillID = 0;
        }
        UpdateJoystickColor();
    }

    /// <summary>
    /// Called from OnPress and every LateUpdate while held. It sends once, then the counter of 5
    /// makes the next five calls return early, so requests repeat about every sixth frame until
    /// release resets the count.
    /// </summary>
    void OnPressNormal(bool isPressed)
    {
        if (isPressed)
        {
            m_isOnPressSkill = true;
            if (m_normalClickTimeCount > 0)
            {
                --m_normalClickTimeCount;
                return;
            }
            skillDragReleaseInfo.skillId = m_skillCfg.id;
            skillDragReleaseInfo.autoTarget = false;
            skillDragReleaseInfo.pressPoint = m_joystickPosPct;
            AppFacade.instance.SendNotification("CONTROL_WANT_USE_SKILL", skillDragReleaseInfo);
            UpdateElementDepth(0);
            m_normalClickTimeCount = 5;
        }
        else
        {
            m_normalClickTimeCount = 0;
            m_isOnPressSkill = false;
        }
    }

    /// <summary>
    /// Hides the indicator, clears the press time and restores depths; used on disable and when no
    /// UI camera exists.
    /// </summary>
    void CancelShowRange()
    {
        m_isSkillRangeShow = false;
        m_pressStartTime = NO_PRESS_START_TIME;
        m_goRangeNode.SetActive(false);
        UpdateElementDepth(0);
    }

    /// <summary>
    /// Rotates the cancel tip toward the finger and fades it in as the finger nears the 300 radius.
    /// </summary>
    void ShowCancelTipsNode(Vector3 joyLocalPos)
    {
        float pointDistance = joyLocalPos.x * joyLocalPos.x + joyLocalPos.y * joyLocalPos.y;
        float cDis = m_cancelDistance * m_cancelDistance;

        // Atan2(x, y) measures from the +y axis toward +x; negating it as the z rotation turns the
        // node clockwise toward the finger.
        float degree = Mathf.Atan2(joyLocalPos.x, joyLocalPos.y) * 180 / Mathf.PI;
        m_cancelTipsNode.transform.localEulerAngles = new Vector3(0, 0, -degree);

        if (pointDistance >= cDis)
        {
            m_cancelTipsNode.alpha = 1;
        }
        else if (pointDistance < cDis)
        {
            // With cDis = 90000 and k² = 62500, alpha is 0 up to a squared distance of 27500
            // (about 166 units). It reaches 1 at 58750 (about 242); for example, 60000 gives 0.52
            // × 2, which clamps to 1.
            float k = 250;
            float alpha = (k * k - Mathf.Abs(pointDistance - cDis)) / (k * k);
            alpha = Mathf.Clamp(alpha * 2, 0, 1);

            m_cancelTipsNode.alpha = alpha;
        }

        m_cancelOn.SetActive(m_isOnCancelRange);
        m_cancelOff.SetActive(!m_isOnCancelRange);
    }

    /// <summary>
    /// NGUI drag message; it is ignored until LateUpdate has opened the range indicator.
    /// </summary>
    void OnDrag(Vector2 delta)
    {
        if (!m_isSkillRangeShow || !m_isSkillUnlock)
            return;

        OnTouchChange();
    }

    void OnTouchStart()
    {
        // The offset is the first touch minus the button centre. OnTouchChangeShow subtracts it,
        // so the knob starts at the button centre and then follows the finger's movement.
        Vector3 touchPos = GetJoystickTouchPos();
        // 触摸偏移
        m_touchOffPos = touchPos - m_initZeroTouch;
        if (skillCfg == null || skillCfg.isNormalSkill || !skillCfg.active)
        {
            OnTouchChangeShow(touchPos);
            return;
        }

        // 不需要自动吸附
        if (skillCfg.skillData.guideData.skillGuideType == SkillGuideType.NONE)
        {
            OnTouchChangeShow(touchPos);
            return;
        }

        // 获取锁定目标
        UseSkillHelpControl useSkillHelp = MainCityModule.GetHero().useSkillHelpControl;
        // No focus target, a target that cannot be found, or one beyond useDistance all fall back
        // to following the finger.
        if (useSkillHelp.focusTargetId <= 0)
        {
            OnTouchChangeShow(touchPos);
            return;
        }

        FightCharacter target = FightControl.GetFightRole(useSkillHelp.focusTargetId);
        if (target == null)
        {
            OnTouchChangeShow(touchPos);
            return;
        }

        // 监视距离
        Vector3 dir = target.transform.position - MainCityModule.GetHero().transform.position;
        float scale = skillCfg.skillData.useDistance;
        dir.y = 0;
        if (dir.magnitude > scale)
        {
            OnTouchChangeShow(touchPos);
            return;
        }

        // 计算技能指示器方向
        scale = Mathf.Min(dir.magnitude / scale, 1);
        // The knob length grows with target distance: 6 units away with a useDistance of 10 gives
        // 0.6 × 100 = 60.
        dir.y = 0;
        dir.Normalize();
        dir *= scale;
        dir *= MAX_JOYSTICK_DRAG_RANGE;

        // dir信息处理需要基于相机方向再进行一次角度偏转
        Vector3 dirNew = Vector3.zero;
        // Rotates the ground-plane direction (x, z) by the main camera's yaw into screen-aligned
        // (x, y), so the indicator points at the target as seen on screen.
        float angle = GameVars.mainCamera.transform.eulerAngles.y * Mathf.Deg2Rad;

        dirNew.x = dir.x * Mathf.Cos(angle) - dir.z * Mathf.Sin(angle);
        dirNew.y = dir.x * Mathf.Sin(angle) + dir.z * Mathf.Cos(angle);

        // Moves from this button's local space to world space and then to screen space, the same
        // input form that OnTouchChangeShow expects.
        dir = this.transform.localToWorldMatrix.MultiplyPoint(dirNew);

        dir = UICamera.first.cachedCamera.WorldToScreenPoint(dir); ;

        // Clears the offset, so the aimed point is used exactly and later drags use raw finger
        // positions.
        m_touchOffPos = Vector3.zero;
        OnTouchChangeShow(dir);
    }

    GameObject _obj;
    GameObject obj
    {
        get
        {
            if (_obj == null)
            {
                _obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
                _obj.transform.SetParent(transform);
                _obj.layer = gameObject.layer;
                _obj.transform.localPosition = Vector3.zero;
                _obj.transform.localScale = Vector3.one * 5;
                _obj.transform.localEulerAngles = Vector3.zero;
            }
            return _obj;
        }
    }

    void OnTouchChange()
    {
        Vector3 joyScrPos = GetJoystickTouchPos();

        OnTouchChangeShow(joyScrPos);
    }

    /// <summary>
    /// Turns a screen point into range-node space, updates the cancel state and tip, and clamps the
    /// knob to 100 units. It stores the knob as a -1..1 fraction and sends PLAYER_DRAG_SKILL.
    /// </summary>
    void OnTouchChangeShow(Vector3 joyScrPos)
    {
        if (UICamera.first == null)
        {
            CancelShowRange();
            return;
        }
        joyScrPos = joyScrPos - m_touchOffPos;

        Vector3 joyWorldPos = UICamera.first.cachedCamera.ScreenToWorldPoint(joyScrPos);
        Vector3 joyLocalPos = m_goRangeNode.transform.InverseTransformPoint(joyWorldPos);

        bool isCancel = m_isOnCancelRange;
        // Uses the unclamped position, so the cancel test compares a squared distance against
        // 300².
        m_isOnCancelRange = joyLocalPos.x * joyLocalPos.x + joyLocalPos.y * joyLocalPos.y >= m_cancelDistance * m_cancelDistance;
        ShowCancelTipsNode(joyLocalPos);

        if (isCancel != m_isOnCancelRange)
        {
            // Recolours the range sprite only when the cancel state flips: red inside the cancel
            // zone, white outside.
            UpdateJoystickColor();
        }

        m_tfJoystick.localPosition = Vector3.Normalize(joyLocalPos) * Mathf.Clamp(joyLocalPos.magnitude, 0, MAX_JOYSTICK_DRAG_RANGE);
        // For example, a knob at (60, -80) gives a fraction of (0.6, -0.8).
        m_joystickPosPct = new Vector2(m_tfJoystick.localPosition.x / MAX_JOYSTICK_DRAG_RANGE, m_tfJoystick.localPosition.y / MAX_JOYSTICK_DRAG_RANGE);
        skillDragInfo.pressPoint = m_joystickPosPct;
        skillDragInfo.isCancel = m_isOnCancelRange;
        AppFacade.instance.SendNotification("PLAYER_DRAG_SKILL", skillDragInfo);
    }
}
