/*
 * Keeps one shared pool of effect instances keyed by effect name and places them in the world.
 * Every creation path goes through CreateEffectByName, which takes an idle instance from the pool
 * or builds a new one. Every recycle goes through RecoverEffect, which resets the instance, parks
 * it inactive under a hidden root and returns it to the pool. The placement methods then put the
 * instance in the scene, on a character bone, on the ground or on a character, chosen by the
 * config seat type. One looping map effect is kept apart on the main camera and is replaced
 * whenever a map effect is played.
 */
using System;
using UnityEngine;
/// <summary>
/// 特效管理，负责特效的查找和回收。
/// </summary>
public class EffectManager {
    [LuaInterface.NoToLuaAttribute]
    public EffectManager() {
        // All idle effects are parented here, under the common object, so recovered instances stay
        // out of the active scene hierarchy.
        effectRoot = new GameObject("CacheEffect");
        effectRoot.transform.parent = GameVars.getCommonObj().transform;
        effectPool = new ObjectPoolByKey<EffectThing>();
        // At most 20 idle instances are kept; RecoverEffect destroys any instance the pool does
        // not accept.
        effectPool.maxCacheCount = 20;

        // The pool calls CreateEffectByCache when it has no idle instance for a key, and
        // DestroyEffect when it drops cached items.
        effectPool.fnCreateItem = CreateEffectByCache;
        effectPool.fnClearTitem = DestroyEffect;
    }

    private void DestroyEffect(EffectThing obj)
    {
        if (obj != null)
        {
            UnityEngine.Object.Destroy(obj.gameObject);
        }
    }

    /// <summary>
    /// Builds a fresh, empty effect object and gives it the pool key, which is the effect name
    /// passed to CreateEffectByName.
    /// </summary>
    private EffectThing CreateEffectByCache(object key)
    {
        EffectThing effect = EffectThing.Create();
        effect.SetEffectKey(key as string);
        return effect;
    }

    /// <summary>
    /// 类实例。
    /// </summary>
    public static EffectManager ins
    {
        // Created on first access, so the constructor runs once and builds the cache root and the
        // pool.
        get {
            if (_ins == null) {
                _ins = new EffectManager();
            }
            return _ins;
        }
    }
    /// <summary>
    /// 清除所有缓存中的特效
    /// </summary>
    public void ClearAllCacheEffect() {

        // Destroys the pooled instances and also empties the prefab cache that UEffectMovie keeps,
        // so the next effect of each name starts without a cached prefab.
        effectPool.ClearPool();
        UEffectMovie.dicCachePrefab.Clear();
    }

    /// <summary>
    /// 回收一个特效
    /// </summary>
    /// <param name="obj">特效对象</param>
    public void RecoverEffect(EffectThing obj) {

        // Recovery needs the cache root to park the object under; without it the call does
        // nothing.
        if (obj == null || effectRoot == null)
        {
            return;
        }

        //设置特效默认层
        UITools.SetAllLayerCheck(obj.transform, LayerMask.NameToLayer(BattleTools.layer_Default));

        // Passing false avoids adding a colour component just to reset it, so only a tint set
        // earlier is put back to white.
        EffectMaterial m = obj.GetEffectMaterial(false);
        if (m != null) {
            m.Reset();
        }

        // Deactivating before reparenting hides the effect at once; CreateEffectByName activates
        // it again when it is reused.
        obj.gameObject.SetActive(false);
        obj.gameObject.transform.parent = effectRoot.transform;
        obj.gameObject.transform.localPosition = Vector3.zero;
        
        // Clear stops playback and detaches the effect from its owner and container, so a reused
        // instance carries no old links.
        obj.Clear();
        // A false result means the pool kept nothing, so the instance is destroyed rather than
        // left inactive under the root.
        if (!effectPool.RecoverObject(obj)) {
            DestroyEffect(obj);
        }
    }

    /// <summary>
    /// 根据指定名称，创建一个实例。
    /// </summary>
    /// <param name="key">特效名</param>
    /// <returns></returns>
    public EffectThing CreateEffectByName(string key) {
        // Returns an idle instance with the same key when one exists; otherwise returns one built
        // by CreateEffectByCache.
        EffectThing effect = effectPool.CreateObject(key);
        if (effect == null)
        {
            Debug.LogError(key);
        }
        effect.gameObject.SetActive(true);
        return effect;
    }

    public EffectThing CreateEffectCommon(int effectId, IBaseThing role = null, bool isAutoRecover = true)
    {
        EffectThing effect = null;
        // Looks up the effect row; an unknown id returns null without creating anything.
        ConfigData.EffectInfo info = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(effectId);
        if (info == null)
        {
            return effect;
        }
        BindInfo bindInfo = BindInfo.Create();
        bindInfo.FillData(info);
        // Dispatches on the row's seat type, using imgId as the effect name and pool key.
        effect = ins.CreateEffectCommon(info.imgId, bindInfo, role, info.seatType);
        if (effect == null)
        {
            return effect;
        }

        // Auto recover returns the instance to the pool when playback ends; with false, the caller
        // must recover it.
        if (isAutoRecover)
        {
            effect.SetAutoRecover();
        }
        effect.Play();
        return effect;
    }

    public EffectThing CreateEffectCommon(string effectName, BindInfo bindInfo, IBaseThing role, int seatType = 0)
    {
        // Seat type 0 places a free scene effect at the bind position, rotation and scale. Type 1
        // places a scene effect at a bone, and type 4 does the same and then drops it to the
        // ground. Type 2 attaches the effect to the character, and type 3 makes it follow the
        // character each frame without parenting. Any other value returns null.
        if (seatType == 0)
        {
            return AddEffectToScene(effectName, bindInfo);
        }
        else if (seatType == 1)
        {
            return AddEffectSceneWithBone(effectName, role, bindInfo);
        }
        else if (seatType == 4)
        {
            EffectThing ef = AddEffectSceneWithBone(effectName, role, bindInfo);
            if (ef == null)
            {
                return ef;
            }
            Vector3 pos = ef.transform.position;
            float y = 0;
            // Only the height changes; when no ground is found under x and z, the effect keeps the
            // bone height.
            if (BattleTools.GetGroundHeightCheck(pos.x, pos.z, out y))
            {
                pos.y = y;
                ef.transform.position = pos;
            }
            return ef;
        }
        else if (seatType == 2)
        {
            return AddEffectToRole(effectName, role, bindInfo, -1, true);
        }
        else if (seatType == 3)
        {
            return AddEffectToRole(effectName, role, bindInfo, -1, false);
        }
        return null;
    }

    /// <summary>
    /// 添加一个 scene 特效
    /// </summary>
    /// <param name="effectName">特效名称</param>
    /// <param name="bindInfo">特效绑定信息</param>
    /// <returns>EffectThing</returns>
    public EffectThing AddEffectToScene(string effectName, BindInfo bindInfo)
    {
        return AddEffectToScene(effectName, bindInfo.position, bindInfo.eulerAngle, bindInfo.scale);
    }

    /// <summary>
    /// 添加一个特效到角色上
    /// </summary>
    /// <param name="effectName">特效名称</param>
    /// <param name="role">绑定的角色</param>
    /// <param name="bindInfo">特效绑定信息</param>
    /// <param name="statusId">状态码</param>
    public EffectThing AddEffectToRole(
        string effectName,
        IBaseThing role,
        BindInfo bindInfo,
        int statusId = -1,
        bool isAttach = true)
    {
        FightCharacter binderRole = role as FightCharacter;
        // Non-attached effects follow by character id, so they need a FightCharacter; attached
        // ones accept any IBaseThing.
        if (role == null || (!isAttach && binderRole == null))
        {
            return null;
        }

        EffectThing effect = CreateEffectByName(effectName);
        if (isAttach)
        {
            role.GetEffectLogic().AddEffect(effect, statusId, bindInfo);
        }
        else
        {
            role.GetEffectLogic().AddEffectNoAttach(effect, statusId);
            effect.followBindInfo = bindInfo;
            // A nonzero followTargetId makes EffectThing.LateUpdate track this character's bone
            // each frame and recover the effect when the character is gone.
            effect.followTargetId = binderRole.info.id;
        }
        effect.owner = role;
        // With a status id the effect loops until it is removed with that status; without one it
        // plays once and returns to the pool when it ends.
        if (statusId != -1)
        {
            effect.isLoop = true;
            effect.Play();
        }
        else
        {
            effect.SetAutoRecover();
            effect.isLoop = false;
            effect.Play();
        }
        return effect;
    }

    /// <summary>
    /// 添加一个场景特效并绑定角色骨骼点，旋转保持不变
    /// </summary>
    /// <param name="effectName">特效名称</param>
    /// <param name="role">绑定的角色</param>
    /// <param name="bindInfo">特效绑定信息</param>
    public EffectThing AddEffectSceneWithBone(
        string effectName,
        IBaseThing role,
        BindInfo bindInfo)
    {
        if (role == null)
        {
            return null;
        }

        EffectThing effect = CreateEffectByName(effectName);
        Transform tb = role.GetEffectLogic().FindBone(bindInfo.boneName);
        if (tb != null)
        {
            // Only the rotation is taken from the bone-relative result; position and scale are set
            // separately below.
            BindInfo info = FightControl.GetTransInfo(tb, bindInfo);

            // The offset is added in world axes and is not rotated by the bone. For example, a
            // bone at (1, 1.5, 2) with an offset of (0, 0.5, 0) gives (1, 2, 2). If the bone is
            // missing, the effect keeps its current transform.
            effect.transform.position = role.GetEffectLogic().GetBonePos(bindInfo.boneName) + bindInfo.position;
            effect.transform.eulerAngles = info.eulerAngle;
            effect.transform.localScale = bindInfo.scale;
        }

        // Added to the scene container rather than to the bone, so the effect stays in place when
        // the character moves.
        MainCityModule.instance.thingsContainer.AddScene(effect.gameObject);
        effect.Play();

        return effect;
    }

    /// <summary>
    /// 添加一个场景特效。
    /// </summary>
    /// <param name="effectName">特效名称</param>
    /// <param name="position">特效位置</param>
    /// <param name="eulerAngles">旋转</param>
    /// <param name="scale">缩放</param>
    public EffectThing AddEffectToScene(
        string effectName,
        Vector3 position,
        Vector3 eulerAngles,
        Vector3 scale)
    {
        EffectThing ef = CreateEffectByName(effectName);

        ef.transform.position = position;
        ef.transform.eulerAngles = eulerAngles;
        ef.transform.localScale = scale;

        MainCityModule.instance.thingsContainer.AddScene(ef.gameObject);
        ef.Play();
        return ef;
    }

    public void PlayerMapEffect(int mapId)
    {
        // A missing or non-positive mapEffectID means the map has no effect; the old effect is
        // cleared in either case.
        int effId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("map", mapId, "mapEffectID"));
        ClearMapEffect();

        if (effId <= 0)
            return;

        ConfigData.EffectInfo info = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(effId);
        if (info == null)
            return;

        // Parented to the main camera so it moves with the view. It sits 15 units ahead and 2 up,
        // turned 90 degrees about x, drawn on the scene layer and looping.
        m_mapEffect = CreateEffectByName(info.imgId);
        m_mapEffect.gameObject.transform.parent = GameVars.mainCamera.transform;
        m_mapEffect.gameObject.layer = LayerMask.NameToLayer(BattleTools.layer_Scene);
        m_mapEffect.gameObject.transform.localPosition = new Vector3(0.0f, 2.0f, 15.0f);
        m_mapEffect.gameObject.transform.localEulerAngles = new Vector3(90.0f, 0, 0);
        m_mapEffect.isLoop = true;
        m_mapEffect.Play();
    }

    public void ClearMapEffect()
    {
        // Stops and disposes the current map effect; does nothing when none is playing.
        if(m_mapEffect != null)
        {
            m_mapEffect.Stop();
            m_mapEffect.Dispose();
            m_mapEffect = null;
        }
    }

    private static EffectManager _ins = null;
    public ObjectPoolByKey<EffectThing> effectPool;
    private GameObject effectRoot;
    private EffectThing m_mapEffect = null;
}
