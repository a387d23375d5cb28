/*
 * Creates, removes and adjusts UI effects under a mount transform, and offers greying and tween
 * helpers. Each create method builds a fresh child under the mount. The child is either a
 * UEffectMovie loaded by name, a UEffectMovie loaded from an EffectInfo config id with its scale,
 * position and rotation, or a UIEffectWidget node that runs the effect itself. For UEffectMovie
 * effects, play end disposes the movie and then calls the caller's callback, and loading resets
 * the cache of the nearest UIEffectWidget at or above the mount. Every new object takes the
 * mount's layer after it is parented.
 */
using ConfigData;
using DG.Tweening;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIEffectUtil
{
    /// <summary>
    /// Shared scratch list for ClearOldEffecNode; it is emptied before and after each use, so it
    /// holds nothing between calls.
    /// </summary>
    static List<GameObject> helpNeedDestroy = new List<GameObject>();

    /// <summary>
    /// Old effects are removed before the widget check. A mount with no UIEffectWidget at or above
    /// it therefore loses its old effects and gets null back. The effect sits at the mount's origin
    /// with unit scale and no rotation.
    /// </summary>
    public static GameObject CreateEffectByName(Transform tfMount, string efftName, bool needDestoryOld = true, bool isLoop = false,float lifeTime = 0.0f, Action fnCallBack = null,Action fnLoadedCallBack = null)
    {
        if (needDestoryOld)
        {
            DestoryOldEffect(tfMount);
        }
        UIEffectWidget effectWidget = tfMount.gameObject.GetComponentInParent<UIEffectWidget>();
        if (effectWidget == null)
        {
            return null;
        }

        GameObject goNew = new GameObject("UEffectMovie");
        Transform tfEft = goNew.transform;
        tfEft.SetParent(tfMount);
        tfEft.localScale = Vector3.one;
        tfEft.localPosition = Vector3.zero;
        tfEft.localRotation = Quaternion.Euler(0, 0, 0);

        UEffectMovie eft = goNew.AddComponent<UEffectMovie>();
        eft.SetEffectKey(efftName);
        eft.isLoop = isLoop;
        eft.fnPlayEnd = (UEffectMovie m) => {
            m.Dispose();
            if(fnCallBack != null)
                fnCallBack();
        };
        eft.fnLoaded = (UEffectMovie m) => {
            if (effectWidget != null)
            {
                effectWidget.ResetCache();
            }
            if(fnLoadedCallBack != null)
                fnLoadedCallBack();
        };

        eft.Play();
        // Assigned as given, including 0, whereas the config-based methods only set lifeTime when
        // it is above zero.
        eft.lifeTime = lifeTime;
        // Runs after SetParent, so the parent here is always tfMount and the whole new hierarchy
        // takes its layer.
        BattleTools.ChangeAllLayer(goNew.transform, goNew.transform.parent.gameObject.layer);
        return goNew;
    }

    /// <summary>
    /// Returns null without touching the mount when effId has no EffectInfo entry. If no
    /// UIEffectWidget is found, the effect is still created and the loaded callback just skips the
    /// cache reset.
    /// </summary>
    public static GameObject CreateEffect(Transform tfMount,int effId, bool needDestoryOld = true, bool isLoop = false,float lifeTime = 0.0f, Action fnCallBack = null, Action fnLoadedCallBack = null)
    {
        EffectInfo effCfg = ConfigManager.GetConfigData_ItemById<EffectInfo>(effId);
        if (effCfg == null)
        {
            return null;
        }
        if (needDestoryOld)
        {
            DestoryOldEffect(tfMount);
        }
        UIEffectWidget effectWidget = tfMount.gameObject.GetComponentInParent<UIEffectWidget>();
        GameObject goNew = new GameObject("UEffectMovie");
        Transform tfEft = goNew.transform;
        tfEft.SetParent(tfMount);
        Vector3 scale = Vector3.one;
        // A zero scale component in the config means 1, so scaleX 2, scaleY 0 and scaleZ 0 give
        // (2, 1, 1).
        if(effCfg.scaleX != 0)
        {
            scale.x = effCfg.scaleX;
        }
        if (effCfg.scaleY != 0)
        {
            scale.y = effCfg.scaleY;
        }
        if (effCfg.scaleZ != 0)
        {
            scale.z = effCfg.scaleZ;
        }
        tfEft.localScale = scale;
        tfEft.localPosition = new Vector3(effCfg.posX, effCfg.posY, effCfg.posZ);
        tfEft.localRotation = Quaternion.Euler(effCfg.angleX, effCfg.angleY, effCfg.angleZ);

        UEffectMovie eft = goNew.AddComponent<UEffectMovie>();
        // The movie is keyed by the config's imgId, not by effId.
        eft.SetEffectKey(effCfg.imgId);
        eft.isLoop = isLoop;
        eft.fnPlayEnd = (UEffectMovie m) => {
            m.Dispose();
            if(fnCallBack != null)
                fnCallBack();
        };
        eft.fnLoaded = (UEffectMovie m) => {
            if (effectWidget != null)
            {
                effectWidget.ResetCache();
            }
            if (fnLoadedCallBack != null)
                fnLoadedCallBack();
        };
        eft.Play();
        if (lifeTime > 0.0f)
        {
            eft.lifeTime = lifeTime;
        }
        BattleTools.ChangeAllLayer(goNew.transform, goNew.transform.parent.gameObject.layer);
        return goNew;
    }

    /// <summary>
    /// Same as CreateEffect, except that an explicit scale wins over the config one and looping is
    /// on by default. The caller gets no loaded callback here.
    /// </summary>
    public static GameObject CreateEffectByScale(Transform tfMount,int effId, Vector3 scale, bool needDestoryOld = true, bool isLoop = true,float lifeTime = 0.0f,Action fnCallBack = null)
    {
        EffectInfo effCfg = ConfigManager.GetConfigData_ItemById<EffectInfo>(effId);
        if (effCfg == null)
        {
            return null;
        }
        if (needDestoryOld)
        {
            DestoryOldEffect(tfMount);
        }
        UIEffectWidget effectWidget = tfMount.gameObject.GetComponentInParent<UIEffectWidget>();
        GameObject goNew = new GameObject("UEffectMovie");
        Transform tfEft = goNew.transform;
        tfEft.SetParent(tfMount);
        Vector3 defScale = Vector3.one;
        if (effCfg.scaleX != 0)
        {
            defScale.x = effCfg.scaleX;
        }
        if (effCfg.scaleY != 0)
        {
            defScale.y = effCfg.scaleY;
        }
        if (effCfg.scaleZ != 0)
        {
            defScale.z = effCfg.scaleZ;
        }
        // Only an exactly zero vector selects the config scale, so passing (0, 0, 1) applies that
        // vector as it is.
        tfEft.localScale = scale == Vector3.zero ? defScale : scale;
        tfEft.localPosition = new Vector3(effCfg.posX, effCfg.posY, effCfg.posZ);
        tfEft.localRotation = Quaternion.Euler(effCfg.angleX, effCfg.angleY, effCfg.angleZ);

        UEffectMovie eft = goNew.AddComponent<UEffectMovie>();
        eft.SetEffectKey(effCfg.imgId);
        eft.isLoop = isLoop;
        eft.fnPlayEnd = (UEffectMovie m) => {
            m.Dispose();
            if(fnCallBack != null)
                fnCallBack();
        };
        eft.fnLoaded = (UEffectMovie m) => {
            if (effectWidget != null)
            {
                effectWidget.ResetCache();
            }
        };
        eft.Play();	
		if (lifeTime > 0.0f)
        {
            eft.lifeTime = lifeTime;
        }
        BattleTools.ChangeAllLayer(goNew.transform, goNew.transform.parent.gameObject.layer);
        return goNew;
    }

    /// <summary>
    /// Builds a node whose UIEffectWidget plays the effect with the given size, depth and render
    /// queue length, instead of a UEffectMovie. Old UIEffectNode children are always cleared, even
    /// when needDestoryOld is false.
    /// </summary>
    public static GameObject CreateEffectByUIEffectWidget(Transform tfMount, int effId, bool needDestoryOld = true, bool isLoop = false, float lifeTime = 0, int depth = 50, int width = 10, int height = 10, int renderQLen = 5)
    {
        EffectInfo effCfg = ConfigManager.GetConfigData_ItemById<EffectInfo>(effId);
        if (effCfg == null)
        {
            return null;
        }
        if (needDestoryOld)
        {
            DestoryOldEffectInUIEffectWidget(tfMount);
        }
        ClearOldEffecNode(tfMount);
        // The name must stay UIEffectNode, since ClearOldEffecNode finds earlier nodes by this
        // exact name.
        GameObject goNew = new GameObject("UIEffectNode");
        Transform tfEft = goNew.transform;
        tfEft.SetParent(tfMount);
        Vector3 scale = Vector3.one;
        if (effCfg.scaleX != 0)
        {
            scale.x = effCfg.scaleX;
        }
        if (effCfg.scaleY != 0)
        {
            scale.y = effCfg.scaleY;
        }
        if (effCfg.scaleZ != 0)
        {
            scale.z = effCfg.scaleZ;
        }
        tfEft.localScale = scale;
        tfEft.localPosition = new Vector3(effCfg.posX, effCfg.posY, effCfg.posZ);
        tfEft.localRotation = Quaternion.Euler(effCfg.angleX, effCfg.angleY, effCfg.angleZ);

        UIEffectWidget effWidget = goNew.AddComponent<UIEffectWidget>();
        effWidget.SetDimensions(width, height);
        effWidget.m_IsLoop = isLoop;
        effWidget.depth = depth;
        effWidget.EffId = effId;
        effWidget.m_renderQLen = renderQLen;
        BattleTools.ChangeAllLayer(goNew.transform, goNew.transform.parent.gameObject.layer);
        return goNew;
    }

    /// <summary>
    /// Searches active objects under the mount, including tfMount itself, and each match destroys
    /// the whole object the movie sits on.
    /// </summary>
    public static void DestoryOldEffect(Transform tfMount)
    {
        UEffectMovie[] effects = tfMount.GetComponentsInChildren<UEffectMovie>();
        foreach (UEffectMovie eff in effects)
        {
            UnityEngine.Object.DestroyObject(eff.gameObject);
        }
    }

    //清理掉挂点下面所有的UIEffectNode特效
    public static void ClearOldEffecNode(Transform tfMount)
    {
        // Checks direct children only, by name, so deeper nodes are left alone. Matches are
        // collected first and destroyed in a second loop.
        int count = tfMount.childCount;
        helpNeedDestroy.Clear();
        for (int i = 0; i < count; i++)
        {
            Transform tfChild = tfMount.GetChild(i);
            if (tfChild.name == "UIEffectNode")
            {
                helpNeedDestroy.Add(tfChild.gameObject);
            }
        }

        for (int i = 0; i < helpNeedDestroy.Count; i++)
        {
            UnityEngine.Object.Destroy(helpNeedDestroy[i]);           
        }
        helpNeedDestroy.Clear();
    }

    public static void DestoryOldEffectInUIEffectWidget(Transform tfMount)
    {
        // Searches active children, and each match destroys its whole object. The mount itself is
        // kept, since a new node is parented to it.
        UIEffectWidget[] effects = tfMount.GetComponentsInChildren<UIEffectWidget>();
        foreach (UIEffectWidget eff in effects)
        {
            if (eff.transform != tfMount)
                UnityEngine.Object.DestroyObject(eff.gameObject);
        }
    }

    /// <summary>
    /// Gives every active UIEffectWidget under the mount the same depth, so none is ordered above
    /// another by this call.
    /// </summary>
    public static void ChangeDepthEffectInUIEffectWidget(Transform tfMount, int depth)
    {
        UIEffectWidget[] effects = tfMount.GetComponentsInChildren<UIEffectWidget>();
        foreach (UIEffectWidget eff in effects)
        {
            eff.depth = depth;
        }
    }

    /// <summary>
    /// Greys a whole item, including inactive children, turning sprites and labels to the same
    /// grey, 127. Turning grey off sets sprites to white and labels to the given RGB. Each value is
    /// cast to a byte, so 300 would become 44.
    /// </summary>
    public static void SetGrey(Transform tfItem,bool useGrey, int colorR = 174, int colorG = 98, int colorB = 76)
    {
        Color32 spriteColor = useGrey ? new Color32(127, 127, 127, 255) : new Color32(255, 255, 255, 255);
        Color32 labelColor = useGrey ? new Color32(127, 127, 127, 255) : new Color32((byte)colorR, (byte)colorG, (byte)colorB, 255);

        UIBasicSprite[] sprites = tfItem.GetComponentsInChildren<UIBasicSprite>(true);
        foreach (UIBasicSprite sprite in sprites)
        {
            sprite.color = spriteColor;
        }
        UILabel[] labels = tfItem.GetComponentsInChildren<UILabel>(true);
        foreach (UILabel lable in labels)
        {
            lable.color = labelColor;
        }
    }

    public static void StartTweenPos(Transform tfElement, Vector3 from, Vector3 to, float duration, Action onEnd)
    {
        // Reuses a TweenPosition already on the object, so repeated calls restart one tween rather
        // than stacking several.
        TweenPosition tween = tfElement.GetComponent<TweenPosition>();
        if (tween == null)
        {
            tween = tfElement.gameObject.AddComponent<TweenPosition>();
        }
        tween.from = from;
        tween.to = to;
        tween.duration = duration;
        // Cleared first so a callback from an earlier call does not also fire when this run ends.
        tween.onFinished.Clear();
        tween.onFinished.Add(new EventDelegate(() =>
        {
            if (onEnd != null)
                onEnd();
        }));
        // Resetting before PlayForward restarts from 'from' even if the tween was part way through
        // or already finished.
        tween.ResetToBeginning();
        tween.PlayForward();
    }

    /// <summary>
    /// Works like StartTweenPos but on the object's alpha, reusing one TweenAlpha and replacing its
    /// callback.
    /// </summary>
    public static void StartTweenAlpha(Transform tfElement, float from ,float to, float duration, Action onEnd)
    {
        TweenAlpha tween = tfElement.GetComponent<TweenAlpha>();
        if (tween == null)
        {
            tween = tfElement.gameObject.AddComponent<TweenAlpha>();
        }
        tween.from = from;
        tween.to = to;
        tween.duration = duration;
        tween.onFinished.Clear();
        tween.onFinished.Add(new EventDelegate(() =>
        {
            if (onEnd != null)
                onEnd();
        }));
        tween.ResetToBeginning();
        tween.PlayForward();
    }

    /// <summary>
    /// Works like StartTweenPos but on local scale, reusing one TweenScale and replacing its
    /// callback.
    /// </summary>
    public static void StartTweenScale(Transform tfElement, Vector3 from, Vector3 to, float duration, Action onEnd)
    {
        TweenScale tween = tfElement.GetComponent<TweenScale>();
        if (tween == null)
        {
            tween = tfElement.gameObject.AddComponent<TweenScale>();
        }
        tween.from = from;
        tween.to = to;
        tween.duration = duration;
        tween.onFinished.Clear();
        tween.onFinished.Add(new EventDelegate(() =>
        {
            if (onEnd != null)
                onEnd();
        }));
        tween.ResetToBeginning();
        tween.PlayForward();
    }

    //添加elementTransform的位移动画
    public static void StartTweenDoLocalPath(Transform tfElement, LuaTable table, float time, int path)
    {
        // Lua tables are indexed from 1, so entry i goes to slot i - 1. Each entry must be a
        // Vector3 or the cast throws.
        var pathPoints = new Vector3[table.Length];
        for (int i = 1; i <= table.Length; i++) {
            pathPoints[i - 1] = (Vector3) table[i];
        }
        // path is taken as DOTween's PathType value. The tween is not kept and has no end
        // callback.
        PathType pathType = (PathType)path;
        tfElement.DOLocalPath(pathPoints,time,pathType);
    }

    /// <summary>
    /// Sets the batching flag on every active UIEffectWidget under the mount, the mount included.
    /// </summary>
    public static void SetNeedBatch(Transform tfMount, bool needBatch)
    {
        UIEffectWidget[] effects = tfMount.GetComponentsInChildren<UIEffectWidget>();
        foreach (UIEffectWidget eff in effects)
        {
            eff.m_needBatch = needBatch;
        }
    }
}
