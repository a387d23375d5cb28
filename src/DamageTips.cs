/*
 * Shows pooled floating numbers above world positions and animates them with NGUI tweens until
 * each widget hands itself back to the pool. DamageTipsManager is a lazily created singleton that
 * owns the pool, a cap on live numbers, a counter of numbers shown within the same five-frame
 * window, and a queue of currency gains drained by a 0.4 second interval. For each number it asks
 * Lua for the font, scale and text, calls ShowText to choose an animation kind, then calls Go to
 * start it. Go must follow ShowText, because Go reads the tween kind, drift and peak that ShowText
 * sets. The last tween's onFinished calls AllDone, which returns the widget through Recover.
 * Follow3DObj projects the followed world point through the 3D camera into the UI camera on every
 * late update; when that point is off screen it hides the widget and ends the number.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;

/// <summary>
/// 伤害飘字
/// </summary>
public class DamageTips : MonoBehaviour
{

    #region cache for the world 
    /// <summary>
    /// Shared by every widget and incremented on every ShowText call, currency numbers included, so
    /// its parity alternates the rise height of consecutive damage numbers.
    /// </summary>
    private static int effectIndex;
    #endregion

    /// <summary>
    /// Damage numbers start at twice this scale and shrink back to it, each time multiplied by the
    /// Lua scale in _baseScala.
    /// </summary>
    public float fontScale = 2f;

    /// <summary>
    /// Peak height of a damage number's rise, in the local units of the moving child.
    /// </summary>
    public float upY = 100f;
    /// <summary>
    /// Height the damage number falls to in Step4.
    /// </summary>
    public float downY = -500f;
    public Vector2 randomRange = new Vector2(1, 1);
    /// <summary>
    /// Duration of the first rise and shrink of a damage number; the alpha tween runs within it.
    /// </summary>
    public float scaleTime1 = .1f;
    public float scaleTime2 = .1f;
    /// <summary>
    /// Duration of the fall in Step4, during which the alpha holds for the first 60% and fades over
    /// the last 40%.
    /// </summary>
    public float scaleTime3 = .1f;

    /// <summary>
    /// The block label shares the main label's font, which ShowText sets on both.
    /// </summary>
    public UILabel label;
    public UILabel labelGeDang;
    public UISprite spriteChuantou;

    public UIFont m_normal_font;
    public UIFont m_baoji_font;
    public UIFont m_pet_fight_font;
    public UIFont m_self_exp_font;
    public UIFont m_self_ziliao_font;
    public UIFont m_self_normal_font;

    /// <summary>
    /// Indexed by the font index Lua returns, so it must cover every index Lua can return; a null
    /// slot falls back to m_normal_font.
    /// </summary>
    [NoToLua] public UIFont[] m_fontList;


    private UnityEngine.Camera uiCamera;

    private TweenAlpha tweenAlpha;
    private TweenPosition tweenPosition;
    private TweenScale tweenScale;
    /// <summary>
    /// Set by ShowText and read by Go to choose the animation.
    /// </summary>
    private DamageTweenType tweenType = DamageTweenType.Damage;

    private GameObject uiObj;

    [HideInInspector]
    public Follow3DObj follow3DObj;

    /// <summary>
    /// Peak height for this number: upY, raised for atkFeedback 1 or for even effectIndex, or
    /// copied from the previous number by the manager.
    /// </summary>
    private float _realUpY = 100;
    private float _realFontScala = 2f;
    /// <summary>
    /// Scale that Lua returns in GetFontType, multiplied into every start and end scale.
    /// </summary>
    private float _baseScala = 1f;

    
    /// <summary>
    /// Lets Go and ForTest run Start early on a widget whose Start has not run yet, without adding
    /// components twice.
    /// </summary>
    private bool init = false;

    void Awake()
    {
        Start();
    }

    void Start()
    {
        if (init)
            return;
        // The first child is what the tweens move and scale in local space, while Follow3DObj
        // places this root at the projected screen point.
        uiObj = gameObject.transform.GetChild(0).gameObject;

        tweenPosition = uiObj.AddMissingComponent<TweenPosition>();
        tweenScale = uiObj.AddMissingComponent<TweenScale>();
        tweenAlpha = uiObj.AddMissingComponent<TweenAlpha>();

        // The tweens stay off until a Step method sets them up, so nothing plays when they are
        // added.
        tweenScale.enabled = false;
        tweenAlpha.enabled = false;
        tweenPosition.enabled = false;

        // Following stays off until Go turns it on.
        follow3DObj = gameObject.AddMissingComponent<Follow3DObj>();
        follow3DObj.showObj = uiObj;
        follow3DObj.enabled = false;
        Set();

        init = true;
    }

    /// <summary>
    /// Passes zeros in place of the hit data when data is null, as for currency. The Lua result
    /// table holds the font index first and the scale second. Each call overwrites _baseScala with
    /// that scale.
    /// </summary>
    public int GetFontType(bool isSelf, map.HpChangeNewNtf data, uint currencyId = 0)
    {
        object[] temp = DamageTipsManager.GetFuncGetFontType(
            isSelf,
            currencyId,
            data != null ? data.changeHp : 0,
            data != null ? data.attackerID : 0,
            data != null ? data.atkFeedback : 0,
            data != null ? data.spAtkFeedback : 0
        ).ToArray();
        int fontIndex = Convert.ToInt32(temp[0]);
        float scale = (float)Convert.ToDouble(temp[1]);
        _baseScala = scale;
        return fontIndex;
    }

    /// <summary>
    /// The hit data goes to Lua packed in the order attacker, atkFeedback, spAtkFeedback,
    /// blockRate. The result holds the main text, the block text, whether the penetrate sprite
    /// shows, and its sprite name.
    /// </summary>
    public void SetShowText(bool isSelf, string str, map.HpChangeNewNtf data, uint currencyId)
    {
        object[] temp = DamageTipsManager.GetFuncSetDamageShowText(isSelf, str, currencyId,data != null ? data.changeHp : 0,
            new uint[]{
                data != null ? data.attackerID : 0,
                data != null ? data.atkFeedback : 0,
                data != null ? data.spAtkFeedback : 0,
                data != null ? data.blockRate : 0
            }).ToArray();

        label.text = Convert.ToString(temp[0]);
        labelGeDang.text = Convert.ToString(temp[1]);
        spriteChuantou.enabled = Convert.ToBoolean(temp[2]);
        spriteChuantou.spriteName = Convert.ToString(temp[3]);
    }

    /// <summary>
    /// Sets the font and text, then picks the animation kind. Currency is tested first because
    /// currency calls pass null data, which the healing and damage branches read. Currency and
    /// healing reset _baseScala to 1 over the Lua scale.
    /// </summary>
    public void ShowText(bool isSelf, string str, map.HpChangeNewNtf data, float disX, uint currencyId = 0)
    {
        int fontType = GetFontType(isSelf, data, currencyId);

        UIFont curFont=m_fontList[fontType];
        if(curFont==null)
        { 
            curFont=m_normal_font;
        }
        label.bitmapFont = curFont;
        labelGeDang.bitmapFont = label.bitmapFont;

        SetShowText(isSelf, str, data, currencyId);


        effectIndex++;
        // The sign of disX chooses the drift side, and the drift is at least 60. For disX 150,
        // scaleX is 1.5 and _randomX is 30 + 60 = 90. For disX -50 it is -10 - 60 = -70. For disX
        // 0 it is -60, because the test is strictly greater than zero.
        float scaleX = (disX) / 100.0f;
        if (isSelf && currencyId > 0)//货币
        {
            tweenType = DamageTweenType.Exp;
            _realFontScala = fontScale;
            _baseScala = 1f;
        }
        else if (isSelf && data.changeHp > 0)//治疗
        {
            tweenType = DamageTweenType.ZhiLiao;
            _realFontScala = fontScale;
            _baseScala = 1f;
        }

        else
        {
            tweenType = DamageTweenType.Damage;
            _randomX = 20 * scaleX;
            _randomX += (scaleX > 0) ? 60 : -60;
            _realUpY = upY;
            _realFontScala = fontScale;
            // With atkFeedback 1, the peak rises by 30 to 40 percent: upY 100 gives 130 to 140.
            // Otherwise every even effectIndex adds 50 to the peak.
            if (data.atkFeedback == 1)
            {
                _realUpY = _realUpY * (1.3f + UnityEngine.Random.value * 0.1f);
            }
            else if (effectIndex % 2 == 0)
            {
                _realUpY += 50;
                scaleTime2 = 1.3f;
            }
            else
            {
                scaleTime2 = 0.8f;
            }
        }
    }

    /// <summary>
    /// Local positions, so the tweens move the child relative to the root that Follow3DObj places.
    /// </summary>
    void Set()
    {
        tweenScale.method = UITweener.Method.EaseOut;
        tweenPosition.worldSpace = false;
    }
    /// <summary>
    /// Reached from the final tween's onFinished, or at once from Go or Follow3DObj when the point
    /// is off screen. The tweens may then have stopped part way, so their pending callback and
    /// scale are dropped before the widget is reused.
    /// </summary>
    public void AllDone()
    {
        tweenPosition.onFinished.Clear();
        tweenScale.enabled = false;
        DamageTipsManager.ins.Recover(this);
    }

    [ContextMenu("Test")]
    public void ForTest()
    {
        if (!init)
            Start();

        Go(Vector3.up);
    }

    /// <summary>
    /// A point that fails the visibility check is recovered at once. Recover decrements activeCount
    /// before the manager increments it after Go returns, so the count stays balanced.
    /// </summary>
    public void Go(Vector3 position, DamageFpsCount framCount = null)
    {
        if (!init)
            Start();
        if (tweenType == DamageTweenType.ZhiLiao || tweenType == DamageTweenType.Exp)
        {
            // Healing and currency numbers start half the hero's headY higher than the point
            // given.
            position = position + new Vector3(0, MainCityModule.GetHero().info.headY / 2, 0);
        }
        follow3DObj.enabled = true;

        bool checkVisible = follow3DObj.CheckVisible(position);
        if (!checkVisible)
        {
            AllDone();
            return;
        }
    

        follow3DObj.followPosition = position;

        if (tweenType == DamageTweenType.Damage)
        {
            // Stacks damage numbers shown in the same five-frame window. A normalCount of 2 moves
            // the start 40 up and 40 toward the drift side.
            Vector3 offPos = framCount != null && framCount.normalCount > 0 ? getOffPos(framCount.normalCount) : Vector3.zero;
            StepNormalHurt(offPos);
        }
        else if (tweenType == DamageTweenType.Exp)
        {
            StepExp();
        }
        else if (tweenType == DamageTweenType.ZhiLiao)
        {
            StepZhiLiao();
        }
    }

    /// <summary>
    /// The manager reads and writes this to copy the peak between consecutive numbers.
    /// </summary>
    public float realUpY
    {
        set { _realUpY = value; }
        get { return _realUpY; }
    }

    Vector3 getExpOffPos(int index)
    {
        Vector3 vec3 = Vector3.zero;
        vec3.y += index * 20;
        vec3.x += index * 20;
        return vec3;
    }

    /// <summary>
    /// The side follows the sign of _randomX, so it must run after ShowText or after the manager
    /// has copied randomX in.
    /// </summary>
    Vector3 getOffPos(int index)
    {
        Vector3 vec3 = Vector3.zero;
        vec3.y += index * 20;
        if (_randomX > 0)
        {
            vec3.x += index * 20;
        }
        else
        {
            vec3.x -= index * 20;
        }
        return vec3;
    }

    /// <summary>
    /// Rises a random 80 to 180 units in 0.5 seconds at the Lua scale, with no fade, then recovers.
    /// </summary>
    void StepZhiLiao()
    {
        uiObj.transform.localScale = Vector3.one * _baseScala;
        tweenPosition.method = UITweener.Method.EaseOut;
        tweenPosition.from = new Vector3(0, 0f, 0);
        tweenPosition.to = new Vector3(0, 80 + UnityEngine.Random.value * 100f, 0);
        tweenPosition.duration = .5f;
        // Passing true as the last argument registers AllDone as a one-shot callback, so callbacks
        // do not pile up on the tween when the pool reuses the widget.
        EventDelegate.Add(tweenPosition.onFinished, AllDone, true);
        tweenPosition.ResetToBeginning();
        tweenPosition.enabled = true;
        tweenPosition.PlayForward();

        tweenAlpha.from = 1;
        tweenAlpha.to = 1f;
        tweenAlpha.ResetToBeginning();
    }

    /// <summary>
    /// _baseScala is 1 here, set by ShowText, so the number shows at 0.8 scale. It sits 150 units
    /// to the right, rises 80 units over one second and fades to 0.3, then recovers.
    /// </summary>
    void StepExp()
    {
        uiObj.transform.localScale = Vector3.one * 0.8f * _baseScala;
        tweenPosition.method = UITweener.Method.EaseOut;
        tweenPosition.from = new Vector3(150, 0f, 0);
        tweenPosition.to = new Vector3(150, 80, 0);
        tweenPosition.duration = 1;
        EventDelegate.Add(tweenPosition.onFinished, AllDone, true);
        tweenPosition.ResetToBeginning();
        tweenPosition.enabled = true;
        tweenPosition.PlayForward();

        tweenAlpha.method = UITweener.Method.Linear;
        tweenAlpha.from = 1;
        tweenAlpha.to = 0.3f;
        tweenAlpha.duration = 1;
        tweenAlpha.delay = 0;
        tweenAlpha.ResetToBeginning();
        tweenAlpha.enabled = true;
        tweenAlpha.PlayForward();
    }

    /// <summary>
    /// Horizontal drift of a damage number; its sign chooses the side that getOffPos stacks toward.
    /// </summary>
    float _randomX = 0;

    public float randomX
    {
        set { _randomX = value; }
        get { return _randomX; }
    }

    /// <summary>
    /// Starts at twice the size and shrinks over scaleTime1 while it rises to 90% of the peak and
    /// 40% of the drift. With fontScale 2 and a Lua scale of 1, the scale goes from 4 to 2. The
    /// alpha holds at 0.7 for the first 30% of that time, then reaches 1. Step4 follows when the
    /// rise ends.
    /// </summary>
    void StepNormalHurt(Vector3 offPos)
    {
        uiObj.transform.localScale = new Vector3(_realFontScala * 2f, _realFontScala * 2f, _realFontScala * 2f) * _baseScala;
        tweenPosition.method = UITweener.Method.EaseOut;
        tweenPosition.from = offPos;
        tweenPosition.to = new Vector3(_randomX * 0.4f, _realUpY * 0.9f, 0) + offPos;
        EventDelegate.Add(tweenPosition.onFinished, Step4, true);
        tweenPosition.duration = scaleTime1;
        tweenPosition.ResetToBeginning();
        tweenPosition.enabled = true;
        tweenPosition.PlayForward();

        tweenScale.method = UITweener.Method.Linear;
        // Reads the scale that was just set above, so the shrink starts from the doubled size.
        tweenScale.from = tweenScale.gameObject.transform.localScale;
        tweenScale.to = new Vector3(_realFontScala, _realFontScala, _realFontScala) * _baseScala;
        tweenScale.duration = scaleTime1;
        tweenScale.ResetToBeginning();
        tweenScale.enabled = true;
        tweenScale.PlayForward();

        tweenAlpha.method = UITweener.Method.Linear;
        tweenAlpha.from = 0.7f;
        tweenAlpha.to = 1f;
        tweenAlpha.duration = scaleTime1 * 0.7f;
        tweenAlpha.delay = scaleTime1 * 0.3f;
        tweenAlpha.ResetToBeginning();
        tweenAlpha.enabled = true;
        tweenAlpha.PlayForward();
    }


    void Step3()
    {
        tweenPosition.method = UITweener.Method.Linear;
        tweenPosition.from = tweenPosition.gameObject.transform.localPosition;
        tweenPosition.to = new Vector3(_randomX * 0.3f, _realUpY, 0);
        EventDelegate.Add(tweenPosition.onFinished, Step4, true);
        tweenPosition.duration = scaleTime2;
        tweenPosition.ResetToBeginning();
        tweenPosition.enabled = true;
        tweenPosition.PlayForward();
    }

    /// <summary>
    /// Falls with EaseIn, so it speeds up, from wherever the rise ended to the full drift and
    /// downY. For scaleTime3 0.1, the alpha waits 0.06 seconds, then fades to 0.3 over 0.04
    /// seconds. The widget is recovered when the fall ends.
    /// </summary>
    void Step4()
    {
        tweenPosition.method = UITweener.Method.EaseIn;
        tweenPosition.from = tweenPosition.gameObject.transform.localPosition;
        tweenPosition.to = new Vector3(_randomX, downY, 0);
        tweenPosition.duration = scaleTime3;
        EventDelegate.Add(tweenPosition.onFinished, AllDone, true);
        tweenPosition.ResetToBeginning();
        tweenPosition.enabled = true;
        tweenPosition.PlayForward();

        tweenAlpha.method = UITweener.Method.Linear;
        tweenAlpha.from = 1f;
        tweenAlpha.to = 0.3f;
        tweenAlpha.duration = scaleTime3 * 0.4f;
        tweenAlpha.delay = scaleTime3 * 0.6f;
        tweenAlpha.ResetToBeginning();
        tweenAlpha.enabled = true;
        tweenAlpha.PlayForward();
    }

    void OnDestroy()
    {
    }
}


/// <summary>
/// Counts numbers shown within one five-frame window: normalCount for the player's own non-healing
/// hurt numbers, currencyCount for currency gains.
/// </summary>
public class DamageFpsCount
{
    public int normalCount;
    public int currencyCount;

    public void Reset()
    {
        normalCount = 0;
        currencyCount = 0;
    }
}

/// <summary>
/// Records the layout of the last number whose position did not follow an earlier one, so numbers
/// that Lua marks as following reuse its drift, peak and stacking count.
/// </summary>
public class DamageTipsLastShowInfo
{
    public float realUpY;
    public float randomX;
    public DamageFpsCount fpsCount = new DamageFpsCount();
    
    public void Reset()
    {
        realUpY = 0;
        randomX = 0;
        fpsCount.Reset();
    }
}

/// <summary>
/// A plain class rather than a component; the ins property creates it on first use.
/// </summary>
public class DamageTipsManager
{
    private static DamageTipsManager _ins;
    public GameObject uiHurtPanel;
    public GameObject uiRoot;
    public UnityEngine.Camera uiCamera;
    public ObjectPoolUtil<DamageTips> tipsPool;
    /// <summary>
    /// Number of widgets in use: it rises after Go and falls in Recover, and it is compared against
    /// maxCount.
    /// </summary>
    private int activeCount = 0;
    /// <summary>
    /// The field initializer runs before the constructor body, so the pool's maxCacheCount also
    /// gets 25.
    /// </summary>
    public int maxCount = 25;
    private DamageFpsCount fpsCount = new DamageFpsCount();
    private DamageTipsLastShowInfo lastShowInfo = new DamageTipsLastShowInfo();
    /// <summary>
    /// Time of the last number shown; Tick hides the panel once nothing is active and more than 10
    /// seconds have passed.
    /// </summary>
    private float lastTime;
    /// <summary>
    /// Index of the five-frame window of the last number: frames 100 to 104 all give 20.
    /// </summary>
    private int oldFpsCount;
    private uint id;
    private List<long> expList = new List<long>();
    /// <summary>
    /// First-in, first-out queue of currency gains that Tick shows one at a time.
    /// </summary>
    private List<(uint, long)> currencyList = new List<(uint, long)>();

    public static DamageTipsManager ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new DamageTipsManager();
            }
            return _ins;
        }
    }

    /// <summary>
    /// Needs an object named "UI Root" in the scene. It reuses the panel named UIHurtPanel or
    /// creates one under UI Root, then starts the 0.4 second Tick interval.
    /// </summary>
    public DamageTipsManager()
    {
        uiRoot = GameObject.Find("UI Root");
        this.uiHurtPanel = GameObject.Find("UIHurtPanel");

        if (this.uiHurtPanel == null)
        {
            this.uiHurtPanel = NGUITools.AddChild(this.uiRoot);
            this.uiHurtPanel.name = "UIHurtPanel";
            this.uiHurtPanel.AddComponent<UIPanel>();
        }
        uiCamera = uiRoot.GetComponentInChildren<UnityEngine.Camera>();
        tipsPool = new ObjectPoolUtil<DamageTips>();
        tipsPool.fnCreateItem = CreateTips;
        tipsPool.maxCacheCount = maxCount;
        // Creates one widget and returns it to the pool inactive.
        PreLoad();
        id = GameVars.tickUtils.SetInterval(0.4f, Tick);
    }

    /// <summary>
    /// Shows at most one queued currency gain per 0.4 second tick, so five queued gains take two
    /// seconds. These bypass the window counting in the public ShowCurrencyNumber.
    /// </summary>
    void Tick(object obj)
    {
        if (currencyList.Count > 0)
        {
            var temp = currencyList[0].Item1;
            var currencyVal = currencyList[0].Item2;
            ShowCurrencyNumber(temp, currencyVal.ToString());
            currencyList.RemoveAt(0);
        }
        if (activeCount <= 0)
        {
            if (Time.realtimeSinceStartup - lastTime > 10f)
            {
                this.uiHurtPanel.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each Lua function is looked up on first use and cached. A null lookup is not cached, so it
    /// is tried again on the next access.
    /// </summary>
    static LuaFunction _funcGetFontType;
    static LuaFunction FuncGetFontType
    {
        get { return _funcGetFontType ?? (_funcGetFontType = LuaPort.GetLuaFun("LuaPort_GetFontType")); }
    }

    static LuaFunction _funcSetDamageShowText;
    static LuaFunction FuncSetDamageShowText
    {
        get { return _funcSetDamageShowText ?? (_funcSetDamageShowText = LuaPort.GetLuaFun("LuaPort_SetDamageShowText")); }
    }

    static LuaFunction _funcCheckNeedRelyOnPreShowHurtFontType;
    static LuaFunction FuncCheckNeedRelyOnPreShowHurtFontType
    {
        get { return _funcCheckNeedRelyOnPreShowHurtFontType ?? (_funcCheckNeedRelyOnPreShowHurtFontType = LuaPort.GetLuaFun("LuaPort_CheckNeedRelyOnPreShowHurtFontType")); }
    }

    /// <summary>
    /// Returns null when the Lua function is not found; changeHp crosses to Lua as a double.
    /// </summary>
    [NoToLua] public static LuaTable GetFuncGetFontType(bool isSelf, uint currencyId, long changeHp, uint attackerID, uint atkFeedback, uint spAtkFeedback)
    {
        return (FuncGetFontType != null) ? FuncGetFontType.Invoke<bool, uint, double, uint, uint, uint, LuaTable>(isSelf, currencyId, changeHp, attackerID, atkFeedback, spAtkFeedback) : null;
    }

    [NoToLua] public static LuaTable GetFuncSetDamageShowText(bool isSelf, string str, uint currencyId, long changeHp, uint[] hpChangeUintInfo)
    {
        return (FuncSetDamageShowText != null) ? FuncSetDamageShowText.Invoke<bool, string, uint, double, uint[], LuaTable>(isSelf, str, currencyId, changeHp, hpChangeUintInfo) : null;
    }

    /// <summary>
    /// False when the Lua function is not found.
    /// </summary>
    [NoToLua] public static bool CheckNeedRelyOnPreShowHurtFontType(int hurtFontType)
    {
        return FuncCheckNeedRelyOnPreShowHurtFontType != null && FuncCheckNeedRelyOnPreShowHurtFontType.Invoke<int, bool>(hurtFontType);
    }

    public void PreLoad()
    {
        DamageTips pre = tipsPool.CreateObject();
        pre.gameObject.SetActive(false);
        tipsPool.RecoverObject(pre);
    }

    /// <summary>
    /// Loads the prefab on each creation and adds a copy under the hurt panel.
    /// </summary>
    public DamageTips CreateTips()
    {
        GameObject prefab = AssetsManager.LoadPrefab("UI/ModuleUI/SceneUI.bundle.unity3d", "UIHurtDisplay");
        return NGUITools.AddChild(this.uiHurtPanel, prefab).GetOrCreateComponent<DamageTips>();
    }

    /// <summary>
    /// A zero scale hides the widget while it stays active, and following stops until the next Go.
    /// </summary>
    public void Recover(DamageTips obj)
    {
        activeCount--;
        obj.gameObject.transform.localScale = Vector3.zero;
        obj.follow3DObj.enabled = false;
        if (!tipsPool.RecoverObject(obj))
        {
            GameObject.Destroy(obj.gameObject);
        }
    }

    /// <summary>
    /// Numbers are dropped while the cap is reached or a story is running. The player's own hits in
    /// the same five-frame window raise normalCount, but healing does not. A new window resets both
    /// counts.
    /// </summary>
    public void ShowHurtNumber(bool isSelf, string str, Vector3 position, map.HpChangeNewNtf data, float disX)
    {
        if (activeCount >= maxCount)
        {
            return;
        }

        if (StoryModuleLogic.ins.isRuning)
        {
            return;
        }

        if (!this.uiHurtPanel.gameObject.activeSelf)
        {
            this.uiHurtPanel.gameObject.SetActive(true);
        }

        if (isSelf)
        {

            // For example, frames 100 and 103 both give 20, so the second hit stacks on the first.
            if (oldFpsCount == Time.frameCount / 5)
            {
                if (data.changeHp <= 0)
                {
                    fpsCount.normalCount++;
                }
            }
            else
            {
                fpsCount.Reset();
            }
        }
        else if (oldFpsCount != Time.frameCount / 5)
        {
            fpsCount.Reset();
        }
        lastTime = Time.realtimeSinceStartup;

        DamageTips tips = tipsPool.CreateObject();
        tips.transform.localScale = Vector3.one;
        tips.gameObject.SetActive(true);
        tips.follow3DObj.camera2D = uiCamera;
        tips.follow3DObj.camera3D = GameVars.mainCamera;
        tips.ShowText(isSelf, str, data, disX, 0);

        // Asks Lua whether this font type follows the previous number's layout. Calling
        // GetFontType again also overwrites _baseScala with the Lua scale, replacing the 1 that
        // ShowText set for healing, before Go uses it.
        bool needFontTypeFlag = CheckNeedRelyOnPreShowHurtFontType(tips.GetFontType(isSelf, data));

        if (needFontTypeFlag)
        {

            // Puts this number on the same drift, peak and stacking offset as the last number that
            // did not follow another.
            tips.randomX = lastShowInfo.randomX;
            tips.realUpY = lastShowInfo.realUpY;
            tips.Go(position, lastShowInfo.fpsCount);
        }
        else
        {
            // This number becomes the reference that later following numbers copy.
            lastShowInfo.randomX = tips.randomX;
            lastShowInfo.realUpY = tips.realUpY;
            lastShowInfo.fpsCount.normalCount = fpsCount.normalCount;
            lastShowInfo.fpsCount.currencyCount = fpsCount.currencyCount;
            tips.Go(position, fpsCount);
        }
        // Updated only for numbers that were shown, not for the early returns.
        oldFpsCount = Time.frameCount / 5;
        activeCount++;
    }

    /// <summary>
    /// Scratch vector reused for the hero's position on each currency number.
    /// </summary>
    static Vector3 helpVector3 = Vector3.zero;

    /// <summary>
    /// While anything is queued, new gains join the queue to keep their order, and the queue grows
    /// to at most 31 entries. In a new window the gain shows at once. In the same window only the
    /// first shows and the rest queue: three gains in one frame show one now and two over the next
    /// two ticks.
    /// </summary>
    public void ShowCurrencyNumber(uint currencyId, long currencyVal)
    {
        if (currencyList.Count > 30)
        {
            return;
        }
        if (currencyList.Count > 0)
        {
            currencyList.Add((currencyId, currencyVal));
            oldFpsCount = Time.frameCount / 5;
            return;
        }
        if (oldFpsCount == Time.frameCount / 5)
        {
            fpsCount.currencyCount++;
            if (fpsCount.currencyCount > 1)
            {
                currencyList.Add((currencyId, currencyVal));
                return;
            }
            ShowCurrencyNumber(currencyId, currencyVal.ToString());
        }
        else
        {
            // A new window restarts the count at 1 for the gain shown now.
            fpsCount.currencyCount = 1;
            ShowCurrencyNumber(currencyId, currencyVal.ToString());
            oldFpsCount = Time.frameCount / 5;
        }
    }

    /// <summary>
    /// Uses the same cap, story and panel checks as ShowHurtNumber. The number starts at the hero's
    /// position raised by half the controller height, and returns without showing when there is no
    /// hero.
    /// </summary>
    private void ShowCurrencyNumber(uint currencyId, string str)
    {
        if (activeCount >= maxCount)
        {
            return;
        }

        if (StoryModuleLogic.ins.isRuning)
        {
            return;
        }

        if (!this.uiHurtPanel.gameObject.activeSelf)
        {
            this.uiHurtPanel.gameObject.SetActive(true);
        }

        BaseCharacter hero = MainCityModule.GetHero();
        if (hero == null)
        {
            return;
        }
        helpVector3.y = hero.characterController.height * 0.5f;
        helpVector3.x = hero.transform.position.x;
        helpVector3.y += hero.transform.position.y;
        helpVector3.z = hero.transform.position.z;

        lastTime = Time.realtimeSinceStartup;

        DamageTips tips = tipsPool.CreateObject();
        tips.transform.localScale = Vector3.one;
        tips.gameObject.SetActive(true);
        tips.follow3DObj.camera2D = uiCamera;
        tips.follow3DObj.camera3D = GameVars.mainCamera;
        // Null data with a non-zero currencyId selects the currency animation in ShowText.
        tips.ShowText(true, str, null, 0, currencyId);
        tips.Go(helpVector3);
        activeCount++;
    }
}



/// <summary>
/// 相机跟随，始终保持面向相机
/// </summary>
public class Follow3DObj : MonoBehaviour
{
    /// <summary>
    /// The 3D camera projects the world point to the screen, and the UI camera maps that screen
    /// point back into the UI.
    /// </summary>
    public Camera camera3D;
    public Camera camera2D;
    /// <summary>
    /// When set, it replaces followPosition each frame with its position plus offset.
    /// </summary>
    public GameObject followTarget;
    public Vector3 followPosition;
    public Vector3 offset;
    public GameObject showObj;

    /// <summary>
    /// Built once from a 50 pixel margin. With a pixelSizeAdjustment of 1 at 1280x720, x runs from
    /// -50 to 1280 and y from -50 to 720, because the width and height add the margin once to an
    /// origin that is already shifted by it.
    /// </summary>
    public Rect screenRect;

    /// <summary>
    /// Clears the target so a pooled widget does not keep following an old object.
    /// </summary>
    private void OnDisable()
    {
        followTarget = null;
    }

    void OnEnable()
    {
    }

    UIRoot uiRoot;
    private void UpdateUIRoot()
    {
        if (uiRoot == null)
        {
            uiRoot = showObj.transform.FindInParents<UIRoot>();
        }
    }

    /// <summary>
    /// Runs only once per instance, so later changes to the screen size are not picked up.
    /// </summary>
    private void UpdateScreenRect()
    {
        if (isInit)
        {
            return;
        }
        isInit = true;
        UpdateUIRoot();
        // Scales the margin by pixelSizeAdjustment: an adjustment of 0.5 gives 100 pixels.
        var margin = margins / uiRoot.pixelSizeAdjustment;
        screenRect = new Rect(-margin, -margin, Screen.width + margin, Screen.height + margin);
    }

    void Start() { }

    float margins = 50;//边缘距离容差


    /// <summary>
    /// A negative z means the point is behind the camera.
    /// </summary>
    public bool CheckVisible(Vector3 worldPositon)
    {
        UpdateScreenRect();

        var screenPoint = camera3D.WorldToScreenPoint(worldPositon);

        // 摄像机背后  or  飘字超出屏幕位置，不显示
        if (screenPoint.z < 0 || !screenRect.Contains(screenPoint))
        {
            return false;
        }
        return true;
    }

    private bool isInit = false;
    /// <summary>
    /// An off-screen point hides showObj and ends the number, as Go does for a point that starts off
    /// screen: the tweens stop on the hidden child, so their onFinished would never recover it.
    /// </summary>
    void LateUpdate()
    {
        if (followTarget != null)
        {
            followPosition = followTarget.transform.position + offset;
        }

        UpdateScreenRect();

        var screenPoint = camera3D.WorldToScreenPoint(followPosition);

        // 摄像机背后  or  飘字超出屏幕位置，不显示
        if (screenPoint.z < 0 || !screenRect.Contains(screenPoint))
        {
            if (showObj.activeSelf)
                showObj.SetActive(false);
            GetComponent<DamageTips>().AllDone();

            return;
        }
        else
        {
            if (!showObj.activeSelf)
                showObj.SetActive(true);
            // Drops the depth so only the screen x and y map through the UI camera.
            screenPoint.z = 0;

            gameObject.transform.position = camera2D.ScreenToWorldPoint(screenPoint);
        }
    }
}
