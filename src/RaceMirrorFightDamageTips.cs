/*
 * Animates one pooled floating number. ShowText picks a bitmap font by hurt type and self flag,
 * writes the text with a leading plus, and sets the sideways drift and rise height. Go maps the 3D
 * hit position onto the UI camera, checks visibility through the follow component and starts the
 * tweens. StepNormalHurt pops the label up while shrinking and fading it in. The finish of its
 * position tween calls Step4, which drops and fades the label, and Step4's finish calls AllDone to
 * return the widget to the manager. ShowText must precede Go, which reads the tween type and drift
 * it sets.
 */
using System.Collections.Generic;
using UnityEngine;

public class RaceMirrorFightDamageTips : MonoBehaviour
{
  /// <summary>
  /// Editor-tunable values. fontScale is the resting label scale, and the pop starts at double
  /// that. upY is scaled by 0.05 into the rise height and downY is the fall target. scaleTime1
  /// times the pop, scaleTime2 is read by Step3 and rewritten by ShowText, and scaleTime3 times the
  /// fall.
  /// </summary>
  public float fontScale = 2f;
  public float upY = 100f;
  public float downY = -500f;
  public Vector2 randomRange = new Vector2(1f, 1f);
  public float scaleTime1 = 0.1f;
  public float scaleTime2 = 0.1f;
  public float scaleTime3 = 0.1f;
  /// <summary>
  /// Static caches shared by every instance. They are built once from the font fields of whichever
  /// instance first reads the property, and later instances reuse them.
  /// </summary>
  private static Dictionary<HURT_TYPE, UIFont> _hurtFonts;
  private static Dictionary<HURT_TYPE, UIFont> _selfHurtFonts;
  /// <summary>
  /// Counts ShowText calls across all instances; every fourth non-critical number gets a higher
  /// rise.
  /// </summary>
  private static int effectIndex;
  private float _realUpY = 100f;
  private float _realFontScala = 2f;
  public UILabel label;
  public UIFont m_normal_font;
  public UIFont m_baoji_font;
  public UIFont m_te_shu_font;
  public UIFont m_normal_self_font;
  public UIFont m_baoji_self_font;
  public UIFont m_te_shu_self_font;
  public UIFont m_ziliao_self_font;
  public UIFont m_ziliao_self_exp;
  private TweenAlpha tweenAlpha;
  private TweenPosition tweenPosition;
  private TweenScale tweenScale;
  /// <summary>
  /// ShowText sets Damage. Go lifts the start point for ZhiLiao or Exp and starts tweens only for
  /// Damage.
  /// </summary>
  private RaceMirrorFightDamageTips.DamageTweenType tweenType;
  private GameObject uiObj;
  /// <summary>
  /// The manager assigns this component's cameras before calling Go, so on a fresh widget they are
  /// set before Start runs.
  /// </summary>
  [HideInInspector]
  public RaceMirrorFightFollow3DObj follow3DObj;
  private bool init;
  /// <summary>
  /// Sideways end offset; its sign follows disX and also decides which way getOffPos spreads
  /// stacked numbers.
  /// </summary>
  private float randomX;

  private void Start()
  {
    if (this.init)
      return;
    // Tweens act on the first child while the follow component moves this root, so the two motions
    // add together.
    this.uiObj = this.gameObject.transform.GetChild(0).gameObject;
    this.tweenPosition = NGUITools.AddMissingComponent<TweenPosition>(this.uiObj);
    this.tweenScale = NGUITools.AddMissingComponent<TweenScale>(this.uiObj);
    this.tweenAlpha = NGUITools.AddMissingComponent<TweenAlpha>(this.uiObj);
    this.tweenScale.enabled = false;
    this.tweenAlpha.enabled = false;
    this.tweenPosition.enabled = false;
    this.follow3DObj = NGUITools.AddMissingComponent<RaceMirrorFightFollow3DObj>(this.gameObject);
    this.follow3DObj.showObj = this.uiObj;
    this.follow3DObj.enabled = false;
    this.Set();
    this.init = true;
  }

  public Dictionary<HURT_TYPE, UIFont> hurtFonts
  {
    get
    {
      if (_hurtFonts == null)
      {
        _hurtFonts = new Dictionary<HURT_TYPE, UIFont>();
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_NORMAL, this.m_normal_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_BAO_JI, this.m_baoji_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_SHAN_BI, this.m_te_shu_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_XI_SHOW, this.m_te_shu_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_MIAN_YI, this.m_te_shu_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_WU_DI, this.m_te_shu_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_GE_DANG, this.m_te_shu_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_ZHAN_SHA, this.m_baoji_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_ZHI_LIAO, this.m_ziliao_self_font);
        _hurtFonts.Add(HURT_TYPE.HURT_TYPE_EXP, this.m_ziliao_self_exp);
      }
      return _hurtFonts;
    }
  }

  public Dictionary<HURT_TYPE, UIFont> selfHurtFonts
  {
    get
    {
      if (_selfHurtFonts == null)
      {
        _selfHurtFonts = new Dictionary<HURT_TYPE, UIFont>();
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_NORMAL, this.m_normal_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_BAO_JI, this.m_baoji_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_SHAN_BI, this.m_te_shu_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_XI_SHOW, this.m_te_shu_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_MIAN_YI, this.m_te_shu_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_WU_DI, this.m_te_shu_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_GE_DANG, this.m_te_shu_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_ZHAN_SHA, this.m_baoji_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_ZHI_LIAO, this.m_ziliao_self_font);
        _selfHurtFonts.Add(HURT_TYPE.HURT_TYPE_EXP, this.m_ziliao_self_exp);
      }
      return _selfHurtFonts;
    }
  }

  public void ShowText(bool isSlef, string str, HURT_TYPE hurtType, float disX)
  {
    // Unknown hurt types show nothing. The check uses hurtFonts, and both dictionaries hold the
    // same keys.
    if (!this.hurtFonts.ContainsKey(hurtType))
      return;
    Dictionary<HURT_TYPE, UIFont> fonts = isSlef ? this.selfHurtFonts : this.hurtFonts;
    this.label.bitmapFont = fonts[hurtType];
    this.label.text = string.Format("+{0}", (object) str);
    ++RaceMirrorFightDamageTips.effectIndex;
    // disX is divided by 100, times 20, then pushed 60 further from zero. disX 150 gives 30 + 60 =
    // 90, disX -150 gives -90, and disX 0 gives -60.
    float scaledDisX = disX / 100f;
    this.tweenType = RaceMirrorFightDamageTips.DamageTweenType.Damage;
    this.randomX = 20f * scaledDisX;
    this.randomX = (double) scaledDisX > 0.0 ? this.randomX + 60f : this.randomX - 60f;
    // With the default upY of 100 the rise is 5 units; a critical hit multiplies it by 1.3 to 1.4,
    // giving 6.5 to 7.
    this._realUpY = this.upY * 0.05f;
    this._realFontScala = this.fontScale;
    if (hurtType == HURT_TYPE.HURT_TYPE_BAO_JI)
    {
      this._realUpY *= 1.3f + UnityEngine.Random.value * 0.1f;
    }
    else
    {
      // Every fourth call overall adds 50 to the rise, so with defaults 5 becomes 55, and sets
      // scaleTime2 to 1.3 instead of 0.8.
      if (RaceMirrorFightDamageTips.effectIndex % 4 == 0)
      {
        this._realUpY += 50f;
        this.scaleTime2 = 1.3f;
      }
      else
        this.scaleTime2 = 0.8f;
    }
  }

  private void Set()
  {
    this.tweenScale.method = UITweener.Method.EaseOut;
    this.tweenPosition.worldSpace = false;
  }

  private void OnTween1Finish()
  {
  }

  public void AllDone()
  {
    RaceMirrorFightDamageTipsManager.ins.Recover(this, 0);
  }

  [ContextMenu("Test")]
  public void ForTest()
  {
    if (!this.init)
      this.Start();
    this.Go(Vector3.up, (DamageFpsCount) null);
  }

  public void Go(Vector3 position, DamageFpsCount framCount = null)
  {
    if (!this.init)
      this.Start();
    // Heals and experience start half the hero's head height higher.
    if (this.tweenType == RaceMirrorFightDamageTips.DamageTweenType.ZhiLiao || this.tweenType == RaceMirrorFightDamageTips.DamageTweenType.Exp)
      position += new Vector3(0.0f, MainCityModule.GetHero().info.headY / 2f, 0.0f);
    // Enabled before the visibility test so LateUpdate positions the root; if the point fails,
    // AllDone leads the manager to disable it again.
    this.follow3DObj.enabled = true;
    Vector3 viewportPoint = RaceMirrorFightModule.ins.camera.WorldToViewportPoint(position);
    Vector4 texArea = RaceMirrorFightModule.ins.texArea;
    viewportPoint.z = 0.0f;
    viewportPoint.x = Mathf.Lerp(texArea.x, texArea.z, viewportPoint.x);
    viewportPoint.y = Mathf.Lerp(texArea.y, texArea.w, viewportPoint.y);
    Vector3 uiWorldPos = RaceMirrorFightDamageTipsManager.ins.uiCamera.ViewportToWorldPoint(viewportPoint);
    this.follow3DObj.transform.position = uiWorldPos;
    // CheckVisible projects this UI-space point through the 3D camera. A miss sends the widget
    // straight back to the pool without any tween.
    if (!this.follow3DObj.CheckVisible(uiWorldPos))
    {
      this.AllDone();
    }
    else
    {
      this.follow3DObj.followPosition = uiWorldPos;
      if (this.tweenType != RaceMirrorFightDamageTips.DamageTweenType.Damage)
        return;
      // The shared counter's normalCount offsets the start so concurrent numbers stack. A missing
      // counter or a zero count starts at the origin.
      if (framCount != null && framCount.normalCount > 0)
      {
        Vector3 offPos = this.getOffPos(framCount.normalCount);
        this.StepNormalHurt(offPos);
      }
      else
        this.StepNormalHurt(Vector3.zero);
    }
  }

  private Vector3 getExpOffPos(int index)
  {
    Vector3 offPos = Vector3.zero;
    // Moves 20 up and 20 right per index, so index 2 gives (40, 40, 0).
    offPos.y += (float) index * 20f;
    offPos.x += (float) index * 20f;
    return offPos;
  }

  private Vector3 getOffPos(int index)
  {
    Vector3 offPos = Vector3.zero;
    offPos.y += (float) index * 20f;
    // Spreads along the drift direction: index 3 gives (60, 60, 0) for positive randomX and (-60,
    // 60, 0) otherwise.
    if ((double) this.randomX > 0.0)
      offPos.x += (float) index * 20f;
    else
      offPos.x -= (float) index * 20f;
    return offPos;
  }

  private void StepNormalHurt(Vector3 offPos)
  {
    // The label starts at twice fontScale and shrinks to fontScale over scaleTime1 while rising to
    // 0.9 of the rise height and a tenth of the drift. For example, randomX 90 and rise 5 end at
    // (9, 4.5) plus offPos.
    this.uiObj.transform.localScale = new Vector3(this._realFontScala * 2f, this._realFontScala * 2f, this._realFontScala * 2f);
    this.tweenPosition.method = UITweener.Method.EaseOut;
    this.tweenPosition.from = offPos;
    this.tweenPosition.to = new Vector3(this.randomX * 0.1f, this._realUpY * 0.9f, 0.0f) + offPos;
    // Registered one-shot, so the callback removes itself after firing and reuses of a pooled
    // widget do not stack handlers.
    EventDelegate.Add(this.tweenPosition.onFinished, new EventDelegate.Callback(this.Step4), true);
    this.tweenPosition.duration = this.scaleTime1;
    this.tweenPosition.ResetToBeginning();
    this.tweenPosition.enabled = true;
    this.tweenPosition.PlayForward();
    this.tweenScale.method = UITweener.Method.Linear;
    // from reads the scale set at the top of this method, so the scale runs from 2x to 1x
    // fontScale.
    this.tweenScale.from = this.tweenScale.gameObject.transform.localScale;
    this.tweenScale.to = new Vector3(this._realFontScala, this._realFontScala, this._realFontScala);
    this.tweenScale.duration = this.scaleTime1;
    this.tweenScale.ResetToBeginning();
    this.tweenScale.enabled = true;
    this.tweenScale.PlayForward();
    this.tweenAlpha.method = UITweener.Method.Linear;
    // Fades from 0.7 to 1 over the last 70% of scaleTime1, finishing together with the move.
    this.tweenAlpha.from = 0.7f;
    this.tweenAlpha.to = 1f;
    this.tweenAlpha.duration = this.scaleTime1 * 0.7f;
    this.tweenAlpha.delay = this.scaleTime1 * 0.3f;
    this.tweenAlpha.ResetToBeginning();
    this.tweenAlpha.enabled = true;
    this.tweenAlpha.PlayForward();
  }

  private void Step3()
  {
    // Linear rise from the current position to the full rise height and 0.3 of the drift over
    // scaleTime2, then chains to Step4.
    this.tweenPosition.method = UITweener.Method.Linear;
    this.tweenPosition.from = this.tweenPosition.gameObject.transform.localPosition;
    this.tweenPosition.to = new Vector3(this.randomX * 0.3f, this._realUpY, 0.0f);
    EventDelegate.Add(this.tweenPosition.onFinished, new EventDelegate.Callback(this.Step4), true);
    this.tweenPosition.duration = this.scaleTime2;
    this.tweenPosition.ResetToBeginning();
    this.tweenPosition.enabled = true;
    this.tweenPosition.PlayForward();
  }

  private void Step4()
  {
    this.tweenPosition.method = UITweener.Method.EaseIn;
    this.tweenPosition.from = this.tweenPosition.gameObject.transform.localPosition;
    // Falls to the full drift and downY (-500 by default) over scaleTime3, easing in so it speeds
    // up; AllDone fires when it lands.
    this.tweenPosition.to = new Vector3(this.randomX, this.downY, 0.0f);
    this.tweenPosition.duration = this.scaleTime3;
    EventDelegate.Add(this.tweenPosition.onFinished, new EventDelegate.Callback(this.AllDone), true);
    this.tweenPosition.ResetToBeginning();
    this.tweenPosition.enabled = true;
    this.tweenPosition.PlayForward();
    this.tweenAlpha.method = UITweener.Method.Linear;
    this.tweenAlpha.from = 1f;
    this.tweenAlpha.to = 0.3f;
    // Alpha holds at 1 for the first 60% of the fall, then drops to 0.3 over the remaining 40%.
    this.tweenAlpha.duration = this.scaleTime3 * 0.4f;
    this.tweenAlpha.delay = this.scaleTime3 * 0.6f;
    this.tweenAlpha.ResetToBeginning();
    this.tweenAlpha.enabled = true;
    this.tweenAlpha.PlayForward();
  }

  private void OnDestroy()
  {
  }

  public enum DamageTweenType
  {
    Damage,
    ZhiLiao,
    Exp,
  }
}
