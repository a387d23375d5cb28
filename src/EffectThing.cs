/*
 * Defines the pooled effect instance that EffectManager hands out. An instance ends either after a
 * fixed lifetime or by the base playback check, and with auto recover set, that end returns it to
 * the pool. When given a follow target id, it re-places itself on that character's bone every
 * LateUpdate and recovers itself once the character is gone. Clear undoes all of this, so a
 * recycled instance starts unbound.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EfStatus
{
    public const int MoveHit = 1;
}

/// <summary>
/// 特效实例对象
/// </summary>
public class EffectThing : UEffectMovie ,ICacheObject
{
    /// <summary>
    /// A value above zero replaces the base end check, so the effect ends after this many seconds
    /// of play.
    /// </summary>
    public float maxLifeTime = 0f; //最长播放时间
    public IBaseThing owner; //所属对象
    public EffectContainer container; //所属的容器
    public BindInfo followBindInfo; //特效绑定信息
    public uint followTargetId; //目标对象
    private EffectMaterial _efMaterial;
    string _CacheKey;
    Action<UEffectMovie> cacheOnPlayEnd;

    protected override void Awake()
    {
        base.Awake();
        // Cached once so SetAutoRecover can assign the handler without building a new delegate
        // each time.
        cacheOnPlayEnd = OnPlayEnd;
    }

    /// <summary>
    /// 获得设置特效颜色材质
    /// </summary>
    /// <returns></returns>
    public EffectMaterial GetEffectMaterial(bool isAutoCreate = true )
    {
        // With false, only an existing component is returned, or null.
        if (isAutoCreate && _efMaterial == null) {
            _efMaterial = base.gameObject.AddComponent<EffectMaterial>();
            _efMaterial.owner = this;
        }
        return _efMaterial;
    }

    public object GetCacheKey()
    {
        return _CacheKey;
    }
    public void SetCacheKey(object key)
    {
        _CacheKey = key as string;
    }

    /// <summary>
    /// 设置自动回收特效
    /// </summary>
    public void SetAutoRecover()
    {
        fnPlayEnd = cacheOnPlayEnd;
    }
    private void OnPlayEnd( UEffectMovie m) {
        Recover(); //播放时，自动的回收。
    }

    protected override void CheckPlayEnd()
    {
        //检查播放时间。
        if (maxLifeTime > 0) {
            playTotalTime += Time.deltaTime;
            if (playTotalTime >= maxLifeTime)
            {
                // Pushes the timer far below zero so the end handler fires only once.
                playTotalTime = float.MinValue;
                if (fnPlayEnd != null) {
                    fnPlayEnd(this);
                }
            }
        }
        else
        {
            base.CheckPlayEnd();
        }
    }

    public static EffectThing Create() {
        GameObject obj = new GameObject();
        return obj.AddComponent<EffectThing>();
    }

    /// <summary>
    /// 刷新特效位置
    /// </summary>
    public void LateUpdate() {
        //绑定的在关联
        if (followTargetId == 0)
            return;

        // Checked every frame; a missing character recovers the effect instead of leaving it
        // floating.
        FightCharacter ft = FightControl.GetFightRole(followTargetId);
        if(ft == null)
        {
            Recover();
            return;
        }

        Transform tb = ft.GetEffectLogic().FindBone(followBindInfo.boneName);
        if (tb != null)
        {
            FightControl.SetTransformForRelatively(base.transform,
              tb.transform.position, tb.transform.eulerAngles, tb.transform.localScale,
              followBindInfo.position, followBindInfo.eulerAngle, followBindInfo.scale);
        }
    }
    /// <summary>
    /// 清除数据，开银回收。
    /// </summary>
    public override void Clear()
    {
        base.Clear();
        maxLifeTime = 0f;
        Stop();

        if (container != null) {
            container.RemoveEffect(this);
        }

        if (owner != null && owner.GetEffectLogic() != null)
        {
            owner.GetEffectLogic().RemoveEffect(this, false);
        }

        // Zero turns off following in LateUpdate.
        followTargetId = 0;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
    /// <summary>
    /// 回收到特效缓存
    /// </summary>
    public void Recover()
    {
        // A destroyed instance is never handed back to the pool.
        if (isDestroy) 
            return;

        EffectManager.ins.RecoverEffect(this);
    }
}
