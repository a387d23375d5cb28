/*
 * Plays a coin-burst effect on a pooled UI widget. Go picks a random mix of coin icons, places the
 * widget at the screen point of a 3D world position, and scatters the coin children with DOTween.
 * Step1 is called by the manager's ClearCoinTipPool. It flies the whole widget to the treasure
 * counter while an NGUI TweenScale shrinks it to zero. When the move ends, Recovery kills the coin
 * tweens and hands the widget back to the manager. Start must run before Go or Step1, and Go calls
 * it itself when needed.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

public class RaceMirrorFightCoinTips : MonoBehaviour
{
  /// <summary>
  /// Outer coin objects and their first children. InitCoin refills both on every call, so entry i
  /// is always child i of uiObj.
  /// </summary>
  private List<GameObject> uiCoinObjList = new List<GameObject>();
  private List<GameObject> uiCoinObjChildList = new List<GameObject>();
  private bool init;
  public Tween tween;
  private TweenScale tweenScale;
  private GameObject uiObj;
  private int allCount;
  private uint delayKey;

  private void Start()
  {
    if (this.init)
      return;
    this.uiObj = this.gameObject.gameObject;
    this.tweenScale = NGUITools.AddMissingComponent<TweenScale>(this.uiObj);
    this.tweenScale.enabled = false;
    this.init = true;
  }

  private void InitCoin()
  {
    // Random.Range on ints excludes the upper bound, so firstCount and secondCount are 2 or 3 and
    // thirdCount is 0 or 1, giving allCount from 4 to 7. For example, 3, 2, 1 gives icons 0-2 the
    // first name, 3-4 the second and 5 the third.
    int firstCount = UnityEngine.Random.Range(2, 4);
    int secondCount = UnityEngine.Random.Range(2, 4);
    int thirdCount = UnityEngine.Random.Range(0, 2);
    this.allCount = firstCount + secondCount + thirdCount;
    string[] iconNames = new string[this.allCount];
    for (int index = 0; index < firstCount; ++index)
      iconNames[index] = "assets_2";
    int secondEnd = secondCount + firstCount;
    for (int index = firstCount; index < secondEnd; ++index)
      iconNames[index] = "assets_3";
    int thirdEnd = secondCount + firstCount + thirdCount;
    for (int index = secondEnd; index < thirdEnd; ++index)
      iconNames[index] = "assets_32";

    this.uiCoinObjList.Clear();
    this.uiCoinObjChildList.Clear();
    for (int index = 0; index < this.allCount; ++index)
    {
      // Expects the widget to have at least nine children, each with a first child holding a
      // UISprite that shows iconNames[index].
      GameObject coinObj = this.uiObj.transform.GetChild(index).gameObject;
      coinObj.SetActive(true);
      this.uiCoinObjList.Add(coinObj);
      GameObject nodeGameObject = this.uiObj.transform.GetChild(index).GetChild(0).gameObject;
      UIAtlasHelp.SetItemIcon(nodeGameObject.GetComponent<UISprite>(), iconNames[index]);
      this.uiCoinObjChildList.Add(nodeGameObject);
    }
    // Children from allCount up to index 8 are hidden, so a reused widget shows only this call's
    // coins.
    for (int index = this.allCount; index < 9; ++index)
      this.uiObj.transform.GetChild(index).gameObject.SetActive(false);
  }

  public void Go(Vector3 position, DamageFpsCount framCount = null)
  {
    if (!this.init)
      this.Start();
    this.InitCoin();
    // Projects through the 3D camera's viewport, rescales x into texArea.x..z and y into
    // texArea.y..w, then goes back to world space through the UI camera. For example, viewport x
    // 0.5 with texArea x 0.2 and z 0.8 stays 0.5.
    Vector3 viewportPoint = RaceMirrorFightModule.ins.camera.WorldToViewportPoint(position);
    Vector4 texArea = RaceMirrorFightModule.ins.texArea;
    viewportPoint.z = 0.0f;
    viewportPoint.x = Mathf.Lerp(texArea.x, texArea.z, viewportPoint.x);
    viewportPoint.y = Mathf.Lerp(texArea.y, texArea.w, viewportPoint.y);
    Vector3 uiWorldPos = RaceMirrorFightDamageTipsManager.ins.uiCamera.ViewportToWorldPoint(viewportPoint);
    this.gameObject.transform.position = uiWorldPos;
    Vector3 localPosition = this.gameObject.transform.localPosition;
    localPosition.z = 0.0f;
    // Only the mapped x is kept; height is overridden in local space, so on a 1080-pixel screen
    // the widget sits at y -135.
    localPosition.y = (float) (-Screen.height / 8);
    this.gameObject.transform.localPosition = localPosition;
    for (int index = 0; index < this.allCount; ++index)
    {
      // Each coin child drifts to a random offset within ±300 x and ±80 y over 0.8 s, while its
      // outer object rises from y -80 to 150 over one second.
      float randomX = UnityEngine.Random.Range(-3f, 3f);
      float randomY = UnityEngine.Random.Range(-1f, 1f);
      double driftX = (double) randomX;
      double driftY = (double) randomY;
      Vector3 riseTarget = new Vector3(0.0f, 150f, 0.0f);
      Vector3 driftTarget = new Vector3((float) (100.0 * driftX), (float) (80.0 * driftY), 0.0f);
      // Killing earlier tweens first lets a reused widget restart from the reset positions instead
      // of continuing old motion.
      this.uiCoinObjList[index].transform.DOKill();
      this.uiCoinObjChildList[index].transform.DOKill();
      this.uiCoinObjList[index].transform.localPosition = new Vector3(0.0f, -80f, 0.0f);
      this.uiCoinObjChildList[index].transform.localPosition = new Vector3(0.0f, -80f, 0.0f);
      this.uiCoinObjChildList[index].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
      this.uiCoinObjChildList[index].transform.DOLocalRotate(new Vector3(0.0f, 0.0f, -360f), 0.8f, RotateMode.FastBeyond360).SetEase(Ease.Linear);
      this.uiCoinObjChildList[index].transform.DOLocalMove(driftTarget, 0.8f);
      DOTween.Sequence().Append(this.uiCoinObjList[index].transform.DOLocalMove(riseTarget, 1f).SetEase(Ease.OutFlash, 4f, 1f));
    }
  }

  private void ClearDelay()
  {
    // Zero means no delay is pending, so the tick utility is only asked to clear a real id.
    if (this.delayKey != 0U)
      GameVars.tickUtils.ClearForId(this.delayKey);
    this.delayKey = 0U;
  }

  public void Step1()
  {
    // Recovery runs only when this one-second move completes, so the widget stays out of the pool
    // until then.
    this.gameObject.transform.DOLocalMove(RaceMirrorFightModule.ins.uiTreasureUpObjLocalPos, 1f).SetEase(Ease.OutQuart).OnComplete(new TweenCallback(this.Recovery));
    this.tweenScale.method = UITweener.Method.EaseOut;
    this.tweenScale.from = Vector3.one;
    this.tweenScale.to = Vector3.zero;
    this.tweenScale.duration = 1f;
    this.tweenScale.ResetToBeginning();
    this.tweenScale.enabled = true;
    this.tweenScale.PlayForward();
  }

  private void Recovery()
  {
    this.ResetAll();
    // Passes 0, so the manager removes the first entry of its coinTipsList.
    RaceMirrorFightDamageTipsManager.ins.RecoverCoinTip(this, 0);
  }

  private void OnDestroy()
  {
    this.ClearDelay();
    this.ResetAll();
  }

  private void ResetAll()
  {
    // Stops only the per-coin DOTween tweens; the widget's own move and NGUI scale are not touched
    // here.
    for (int index = 0; index < this.uiCoinObjList.Count; ++index)
      this.uiCoinObjList[index].transform.DOKill();
    for (int index = 0; index < this.uiCoinObjChildList.Count; ++index)
      this.uiCoinObjChildList[index].transform.DOKill();
  }
}
