/*
 * A lazily created singleton that owns the pools of damage-number and coin widgets, caps how many
 * run at once, and hands each one the UI camera and a shared frame counter. ShowHurtNumber and
 * ShowCoinEffect take a widget from its pool, reactivate the panel and start it. When finished,
 * the widgets call Recover or RecoverCoinTip. These decrement the active counts and return the
 * widget to its pool, or destroy it when the pool refuses it. A 0.4-second interval trims expList
 * and hides the hurt panel once no numbers are active and ten seconds have passed since the last
 * one.
 */
using System.Collections.Generic;
using UnityEngine;

public class RaceMirrorFightDamageTipsManager
{
  private static RaceMirrorFightDamageTipsManager _ins;
  private static Vector3 helpVector3 = Vector3.zero;
  /// <summary>
  /// Limits numbers shown at once and is also the cache size of both pools; maxCoinCount limits
  /// coin effects alone.
  /// </summary>
  public int maxCount = 25;
  public GameObject uiRoot;
  public Camera uiCamera;
  private int activeCount;
  /// <summary>
  /// realtimeSinceStartup of the last ShowHurtNumber call, compared by Tick against its ten-second
  /// idle limit.
  /// </summary>
  private float lastTime;
  public ObjectPoolUtil<RaceMirrorFightDamageTips> tipsPool;
  private DamageFpsCount fpsCount = new DamageFpsCount();
  private int oldFpsCount;
  private int activeCoinCount;
  public int maxCoinCount = 25;
  public ObjectPoolUtil<RaceMirrorFightCoinTips> coinTipsPool;
  /// <summary>
  /// Coin effects in start order. ClearCoinTipPool sends every one to the counter, and
  /// RecoverCoinTip removes entries by index.
  /// </summary>
  private List<RaceMirrorFightCoinTips> coinTipsList;
  private List<long> expList = new List<long>();
  /// <summary>
  /// Handle of the repeating Tick interval.
  /// </summary>
  private uint id;

  public static RaceMirrorFightDamageTipsManager ins
  {
    get
    {
      if (_ins == null)
        _ins = new RaceMirrorFightDamageTipsManager();
      return _ins;
    }
  }

  public RaceMirrorFightDamageTipsManager()
  {
    // Requires a GameObject named UI Root with a camera beneath it at the moment the singleton is
    // first read.
    this.uiRoot = GameObject.Find("UI Root");
    this.uiCamera = this.uiRoot.GetComponentInChildren<Camera>();
    this.tipsPool = new ObjectPoolUtil<RaceMirrorFightDamageTips>();
    this.tipsPool.fnCreateItem = new ObjectPoolUtil<RaceMirrorFightDamageTips>.DelegateCreateItem(this.CreateTips);
    this.tipsPool.maxCacheCount = this.maxCount;
    this.coinTipsPool = new ObjectPoolUtil<RaceMirrorFightCoinTips>();
    this.coinTipsPool.fnCreateItem = new ObjectPoolUtil<RaceMirrorFightCoinTips>.DelegateCreateItem(this.CreateCoinTips);
    this.coinTipsPool.maxCacheCount = this.maxCount;
    this.coinTipsList = new List<RaceMirrorFightCoinTips>();
    // Creates one damage widget, hides it and returns it to the pool during construction.
    this.PreLoad();
    this.id = GameVars.tickUtils.SetInterval(0.4f, new System.Action<object>(this.Tick), (object) null);
  }

  private void Tick(object obj)
  {
    if (this.expList.Count > 0)
      this.expList.RemoveAt(0);
    // Hides the hurt panel only when nothing is active, the panel exists and the last number is
    // over ten seconds old. For example, a number last shown at 100 s is hidden on the first tick
    // after 110 s.
    if (this.activeCount > 0 || (double) Time.realtimeSinceStartup - (double) this.lastTime <= 10.0 || !((Object) RaceMirrorFightModule.ins.uiHurtPanel != (Object) null))
      return;
    RaceMirrorFightModule.ins.uiHurtPanel.gameObject.SetActive(false);
  }

  public void PreLoad()
  {
    RaceMirrorFightDamageTips damageTips = this.tipsPool.CreateObject();
    damageTips.gameObject.SetActive(false);
    this.tipsPool.RecoverObject(damageTips);
  }

  public RaceMirrorFightDamageTips CreateTips()
  {
    GameObject prefab = AssetsManager.LoadPrefab("UI/ModuleUI/SceneUI.bundle.unity3d", "RaceFightSoulUIHurtDisplay");
    return UITools.GetOrCreateComponent<RaceMirrorFightDamageTips>(NGUITools.AddChild(RaceMirrorFightModule.ins.uiHurtPanel, prefab));
  }

  public RaceMirrorFightCoinTips CreateCoinTips()
  {
    GameObject prefab = AssetsManager.LoadPrefab("UI/ModuleUI/SceneUI.bundle.unity3d", "RaceFightSoulUICoin");
    return UITools.GetOrCreateComponent<RaceMirrorFightCoinTips>(NGUITools.AddChild(RaceMirrorFightModule.ins.uiCoinPanel, prefab));
  }

  public void Recover(RaceMirrorFightDamageTips obj, int index = 0)
  {
    --this.activeCount;
    // Scale zero hides the widget while pooled, and ShowHurtNumber restores it to one. Disabling
    // the follow component stops its LateUpdate from moving and reshowing it.
    obj.gameObject.transform.localScale = Vector3.zero;
    obj.follow3DObj.enabled = false;
    if (this.tipsPool.RecoverObject(obj))
      return;
    Object.Destroy((Object) obj.gameObject);
  }

  public void RecoverCoinTip(RaceMirrorFightCoinTips obj, int index = 0)
  {
    --this.activeCoinCount;
    obj.gameObject.transform.localScale = Vector3.zero;
    if (!this.coinTipsPool.RecoverObject(obj))
      Object.Destroy((Object) obj.gameObject);
    // Removes the entry at index; RaceMirrorFightCoinTips.Recovery always passes 0, the oldest
    // effect in the list.
    this.coinTipsList.RemoveAt(index);
  }

  public void ShowHurtNumber(
    bool isSelf,
    string str,
    Vector3 position,
    HURT_TYPE hurtType,
    float disX,
    Camera mainCamera)
  {
    // When the cap is reached or a story sequence is running, the number is dropped outright, not
    // queued.
    if (this.activeCount >= this.maxCount || StoryModuleLogic.ins.isRuning)
      return;
    // Tick may have hidden the panel after an idle spell, so it is reactivated before a widget is
    // placed on it.
    if (!RaceMirrorFightModule.ins.uiHurtPanel.gameObject.activeSelf)
      RaceMirrorFightModule.ins.uiHurtPanel.gameObject.SetActive(true);
    this.lastTime = Time.realtimeSinceStartup;
    RaceMirrorFightDamageTips damageTips = this.tipsPool.CreateObject();
    if ((Object) damageTips == (Object) null)
      return;
    damageTips.transform.localScale = Vector3.one;
    damageTips.gameObject.SetActive(true);
    if ((Object) damageTips.follow3DObj == (Object) null)
      damageTips.follow3DObj = damageTips.gameObject.GetComponent<RaceMirrorFightFollow3DObj>();
    // Both cameras are set before Go, which tests visibility through camera3D.
    damageTips.follow3DObj.camera2D = this.uiCamera;
    damageTips.follow3DObj.camera3D = mainCamera;
    damageTips.ShowText(isSelf, str, hurtType, disX);
    damageTips.Go(position, this.fpsCount);
    this.oldFpsCount = Time.frameCount / 5;
    // Incremented after Go. If Go found the point off-screen it already recovered the widget and
    // decremented, so the net change is zero.
    ++this.activeCount;
  }

  public void ShowCoinEffect(Vector3 position, Camera mainCamera)
  {
    if (this.activeCoinCount >= this.maxCoinCount)
      return;
    if (!RaceMirrorFightModule.ins.uiCoinPanel.gameObject.activeSelf)
      RaceMirrorFightModule.ins.uiCoinPanel.gameObject.SetActive(true);
    RaceMirrorFightCoinTips raceMirrorFightCoinTip = this.coinTipsPool.CreateObject();
    if ((Object) raceMirrorFightCoinTip == (Object) null)
      return;
    this.coinTipsList.Add(raceMirrorFightCoinTip);
    raceMirrorFightCoinTip.transform.localScale = Vector3.one;
    raceMirrorFightCoinTip.gameObject.SetActive(true);
    raceMirrorFightCoinTip.Go(position, this.fpsCount);
    ++this.activeCoinCount;
  }

  public void ClearCoinTipPool()
  {
    // Works on a copy so later removals from coinTipsList cannot disturb the loop.
    List<RaceMirrorFightCoinTips> mirrorFightCoinTipsList = new List<RaceMirrorFightCoinTips>();
    for (int index = 0; index < this.coinTipsList.Count; ++index)
      mirrorFightCoinTipsList.Add(this.coinTipsList[index]);
    for (int index = 0; index < mirrorFightCoinTipsList.Count; ++index)
      mirrorFightCoinTipsList[index].Step1();
  }

  public void Clear()
  {
    this.activeCoinCount = 0;
    this.activeCount = 0;
    if (this.tipsPool != null)
      this.tipsPool.Clear();
    if (this.coinTipsPool != null)
      this.coinTipsPool.Clear();
    if (this.coinTipsList == null)
      return;
    this.coinTipsList.Clear();
  }
}
