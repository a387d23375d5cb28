/*
 * Plays one visual effect under its own GameObject. The effect is named by a bundle and an
 * optional prefab, loaded through GameVars.loader, instantiated as a child, and then started,
 * paused, sped up, scaled or stopped. Play calls Load, and the load completes through
 * OnLoadComplete, LoadView, then either a cached prefab or the LoadPrefab coroutine, and finally
 * CreateView. Speed, scale, action and pause set before the child exists are kept in fields and
 * applied once it is created. Update counts playing time and calls fnPlayEnd once when lifeTime
 * runs out. Prefabs and measured lifetimes sit in static dictionaries keyed by id and shared by
 * all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// U3DLua特效 父类
/// </summary>
public class UEffectMovie : MonoBehaviour, IDisposable
{
    /// <summary>
    /// 忽略加载时间，无论何时从加载都会重新时计时
    /// </summary>
    public bool ignoreLoadTime;
    //********************
    //配制项
    /// <summary>
    /// AB资源  如果是单体prefab可以用这个
    /// </summary>
    public string bundleName;
    /// <summary>
    ///如果资源是合在一起 多个资源的可以用这个@+pre
    /// </summary>
    public string prefabName;
    /// <summary>
    /// 资源播放结束
    /// </summary>
    public Action<UEffectMovie> fnPlayEnd;
    /// <summary>
    /// 资源加载完成回调
    /// </summary>
    public Action<UEffectMovie> fnLoaded;
    /// <summary>
    /// 播放时间
    /// </summary>
    protected float _lifeTime;

    /// <summary>
    /// 是否循环播放
    /// </summary>
    public bool isLoop;


    #region LOAD
    /// <summary>
    /// Set on the first Load and never reset, so each instance loads at most once; later Play calls
    /// only restart the effect.
    /// </summary>
    private bool isLoading = false;
    //********************
    //内部
    /// <summary>
    /// 加载的obj资源
    /// </summary>
    protected GameObject effectObj;
    protected bool isDestroy = false; //用于判断是否已经被销毁 因为是异步操作。

    #endregion

    /// <summary>
    /// 已播放时间
    /// </summary>
    protected float playTotalTime;

    /// <summary>
    /// 播放速度
    /// </summary>
    public float playSpeed
    {
        set
        {
            // Before loading the value is only stored; CreateView applies it when it differs from
            // 1.
            m_playSpeed = value;
            if (isLoaded)
            {
                UpdatePlaySpeed();
            }
        }
    }

    /// <summary>
    /// 根据播放速度修改子节点的动画和粒子速度
    /// </summary>
    protected void UpdatePlaySpeed()
    {
        // Searches the host object, so it reaches the animators and particle systems of the
        // instantiated child.
        var animators = gameObject.GetComponentsInChildren<Animator>();
        if (animators != null && animators.Length > 0)
        {
            for (int i = 0, iLen = animators.Length; i < iLen; i++)
            {
                animators[i].speed = m_playSpeed;
            }
        }

        var allParticleSystem = gameObject.GetComponentsInChildren<ParticleSystem>();
        if (allParticleSystem != null && allParticleSystem.Length > 0)
        {
            for (int i = 0, iLen = allParticleSystem.Length; i < iLen; i++)
            {
                var main = allParticleSystem[i].main;
                main.simulationSpeed = m_playSpeed;
            }
        }
    }

    public float lifeTime
    {
        get
        {
            return _lifeTime;
        }
        set
        {
            // Writing lifeTime also fixes configLifeTime, so UpdateConfigLifeTime no longer reads
            // it from the effect; UpdateLifeTime still divides it by the speed.
            _lifeTime = value;
            configLifeTime = _lifeTime;
        }
    }

    /// <summary>
    /// -1 marks a lifetime not yet worked out; a pending scale of -1 means no scale is waiting for
    /// the child.
    /// </summary>
    private float configLifeTime = -1;
    private float particleSystemChangeScale = -1;

    private Animator m_animator;
    public Animator animator
    {
        get
        {
            return m_animator;
        }
    }

    /// <summary>
    /// 提前过后，优化执行效率
    /// 引用同一份，可以一次清空(比如战场结束时)
    /// </summary>
    public static Dictionary<string, UnityEngine.GameObject> dicCachePrefab = new Dictionary<string, UnityEngine.GameObject>();
    /// <summary>
    /// Lifetimes measured for effects without a UEffectConfig, keyed by id; ClearAllCache leaves
    /// this dictionary untouched.
    /// </summary>
    public static Dictionary<string, float> dicEffectLifeTime = new Dictionary<string, float>();
    /// <summary>
    /// 清除所有cache
    /// </summary>
    public static void ClearAllCache()
    {
        dicCachePrefab.Clear();
    }

    //***************
    //动态接口

    private float m_playSpeed = 1;

    private bool _isPause;
    public bool isPause
    {
        set
        {
            // Setting the current value again does nothing. A real change marks the pause as
            // dirty, and if the child is not there yet, UpdateState applies it after loading.
            if (_isPause == value)
            {
                return;
            }
            _isPause = value;
            invalidatePause = true;

            UpdatePause();
        }
        get
        {
            return _isPause;
        }
    }

    protected void UpdatePause()
    {
        if (!isLoaded)
        {
            return;
        }

        if (!invalidatePause)
        {
            return;
        }

        invalidatePause = false;
        //处理暂停
        effectObj.GetComponentsInChildren<ParticleSystem>(true, UEffectConfig.help_ParticleSystem);
        for (int i = 0; i < UEffectConfig.help_ParticleSystem.Count; i++)
        {
            ParticleSystem par = UEffectConfig.help_ParticleSystem[i];
            if (isPause)
            {
                par.Pause(false);
            }
            else
            {
                par.Play(false);
            }
        }
    }

    private string _id;
    /// <summary>
    /// 资源定位
    /// </summary>
    public string id
    {
        get
        {
            // Built once and cached, so later changes to bundleName or prefabName do not alter it;
            // bundle "a" with prefab "b" gives "a@b".
            if (_id == null)
            {
                if (prefabName != null)
                {
                    _id = bundleName + "@" + prefabName;
                }
                else
                {
                    _id = bundleName;
                }
            }
            return _id;
        }
    }

    private bool _isPlay = false;
    /// <summary>
    /// 是否正在播放
    /// </summary>
    public bool isPlay
    {
        get
        {
            return _isPlay;
        }
    }

    /// <summary>
    /// 用于 Plt解析后 直接给key 的情况
    /// key 规则
    /// magazine034_CompositeKaSi@Cannon002_ChengDan_Particle_001
    /// magazine034_CompositeKaSi :AB包名
    /// @：分隔符
    /// Cannon002_ChengDan_Particle_001：特效GameObject名
    /// 预设StoryEffect里的特效名是按照此规则填充进去
    /// </summary>
    /// <param name="key"></param>
    public void SetEffectKey(string key)
    {
        bundleName = key;
        prefabName = null;
        // Only the first two parts of the split are used: "a@b" gives prefab "b" and bundle
        // UrlManager.GetEffectPath("a"), and a key without "@" becomes the bundle with no prefab.
        if (key.Contains("@"))
        {
            string[] strs = key.Split('@');
            bundleName = strs[0];
            prefabName = strs[1];
        }
        bundleName = UrlManager.GetEffectPath(bundleName);
    }

    /// <summary>
    /// 加载资源 定位prefab
    /// </summary>
    public void Load()
    {
        if (isLoading)
        {
            return;
        }
        isLoading = true;

        // Names the host after id before any loading starts.
        gameObject.name = id;
        if (GameVars.loader.IsLoadedData(bundleName))
        {
            // A bundle the loader already holds completes synchronously, inside this call.
            OnLoadComplete();
        }
        else
        {
            List<string> urlList = new List<string>();
            urlList.Add(bundleName);
            GameVars.loader.Load(urlList, OnLoadComplete, null, null, OnIOError);
        }
    }

    private void OnIOError(List<string> url)
    {
        //因为资源加载失败后，继续执行会出现错误动画,直接销毁特效掉
        Dispose();
    }

    /// <summary>
    /// 表现层加载完成(可能是主资源,也可能是依赖文件)
    /// 并不是当前一定相应的资源加载完成
    /// </summary>
    private void OnLoadComplete()
    {
        if (isDestroy)
        {
            return;
        }

        // When Play came before the load finished, the effect is restarted here; ignoreLoadTime
        // also drops the time counted while loading.
        LoadView();
        if (isPlay)
        {
            // 判断此特效是否是从缓存池中获取的（是的话，将加载时间重置为0）
            if (ignoreLoadTime)
            {
                playTotalTime = 0;
            }

            ToStartState();
            isPause = false;
        }
        UpdateState();
    }

    /// <summary>
    /// 开始播放粒子和动画
    /// </summary>
    public void Play()
    {
        Load();
        // Before the child exists this leaves _lifeTime at -1 divided by the speed. CheckPlayEnd runs
        // only once the effect is loaded, and CreateView calls UpdateLifeTime again with the real
        // value.
        UpdateLifeTime();
        _isPlay = true;
        ToStartState();
        isPause = false;
        // Reset after ToStartState, so time always counts from this call.
        playTotalTime = 0;
    }

    /// <summary>
    /// 从播放器资源状态
    /// </summary>
    protected void UpdateState()
    {
        if (isLoaded)
        {
            // The child's active state follows isPlay.
            if (isPlay != effectObj.activeSelf)
            {
                effectObj.SetActive(isPlay);
            }
        }
        UpdatePause();
    }

    protected virtual void ToStartState()
    {
        if (effectObj != null)
        {
            // Turning the child off and on again starts its contents from the beginning.
            effectObj.SetActive(false);
            effectObj.SetActive(true);
        }
    }

    /// <summary>
    /// 停止播放
    /// </summary>
    public void Stop()
    {
        _isPlay = false;
        UpdateState();
    }

    /// <summary>
    /// 关联id关联的资源是否load(生成了)
    /// </summary>
    public bool isLoaded
    {
        get
        {
            return effectObj != null;
        }
    }

    private System.Collections.IEnumerator LoadPrefab()
    {
        object data = GameVars.loader.GetData_Obj(bundleName);
        GameObject pre = data as GameObject;
        // Loader data may be the prefab itself or an AssetBundle; in the bundle case prefabName is
        // loaded asynchronously.
        AssetBundle ab = data as AssetBundle;
        if (ab != null)
        {
            AssetBundleRequest request = ab.LoadAssetAsync<GameObject>(prefabName);
            yield return request;
            pre = request.asset as GameObject;
        }
        // The coroutine runs on the loader, not on this object, so it can outlive the effect;
        // isDestroy stops it from building a child for a destroyed effect.
        if (isDestroy)
        {
            yield break;
        }
        if (pre != null)
        {
            // Only prefabs that were found are cached; a miss is logged and will be looked up
            // again by the next instance.
            dicCachePrefab[id] = pre;
        }
        else
        {
            Debug.LogError("无特效\t" + id);
            Dispose();
            yield break;
        }
        CreateView(pre);
    }

    /// <summary>
    /// 创建表现层
    /// </summary>
    protected virtual void LoadView()
    {
        GameObject prefab = null;
        if (dicCachePrefab.TryGetValue(id, out prefab))
        {
            // A cached prefab that Unity reports as null makes this effect dispose itself instead
            // of instantiating.
            if (prefab == null)
            {
                Dispose();
                return;
            }
            CreateView(prefab);
            return;
        }
        GameVars.loader.StartCoroutine(LoadPrefab());
    }

    private void CreateView(GameObject prefab)
    {
        // Unity's null check catches a component or host destroyed while the load was pending.
        if (this == null || gameObject == null)
        {
            return;
        }
        //生成对象
        effectObj = UnityEngine.GameObject.Instantiate(prefab);
        // First point where the child exists, so the lifetime can be read from it.
        UpdateLifeTime();

        //添加到管理类里
        UITools.SetAllLayerCheck(effectObj.transform, gameObject.layer);
        effectObj.transform.parent = transform;
        effectObj.transform.localPosition = Vector3.zero;
        effectObj.transform.localRotation = Quaternion.identity;
        effectObj.transform.localScale = Vector3.one;

        if (effectObj.GetComponent<FxReplayHelp>() == null)
        {
            effectObj.AddComponent<FxReplayHelp>();
        }
        // Picks the first Animator anywhere under the host and replays an action requested before
        // loading.
        m_animator = gameObject.GetComponentInChildren<Animator>();
        if (m_animator != null && !string.IsNullOrEmpty(m_actionName))
        {
            PlayAction(m_actionName);
            m_animator.speed = m_playSpeed;
        }

        if (fnLoaded != null)
        {
            fnLoaded(this);
        }

        // Applies a scale that SetEffectScaleValue stored before the child existed.
        if (particleSystemChangeScale != -1)
        {
            SetEffectScaleValue(particleSystemChangeScale);
        }

        if (m_playSpeed != 1)
        {
            UpdatePlaySpeed();
        }

        UpdateState();
    }

    private Vector3[] particleSystemOldScale;

    public void SetEffectScaleValue(float scaleValue)
    {
        particleSystemChangeScale = scaleValue;
        if (!isLoaded)
        {
            return;
        }
        effectObj.GetComponentsInChildren<ParticleSystem>(true, UEffectConfig.help_ParticleSystem);
        // Original particle scales are captured on the first call only, so later calls scale from
        // them instead of compounding: an original of 2 with 0.5 gives 1, and a later 3 gives 6.
        if (particleSystemOldScale == null)
        {
            particleSystemOldScale = new Vector3[UEffectConfig.help_ParticleSystem.Count];
            for (int i = 0; i < UEffectConfig.help_ParticleSystem.Count; i++)
            {
                ParticleSystem ps = UEffectConfig.help_ParticleSystem[i];
                particleSystemOldScale[i] = ps.transform.localScale;
            }
        }
        for (int i = 0; i < UEffectConfig.help_ParticleSystem.Count; i++)
        {
            UEffectConfig.help_ParticleSystem[i].transform.localScale = particleSystemOldScale[i] * scaleValue;
        }
        // Clears the pending value so CreateView does not apply it a second time.
        particleSystemChangeScale = -1;
    }

    private string m_actionName;

    public void PlayAction(string actionName, bool restart = false)
    {
        //动画状态机每次重新启动播放只需要传入的名字一样，就会播放这个动画
        if (!restart)
        {
            // Without restart, asking for the current action does nothing. The name is stored even
            // with no animator, so CreateView can play it later.
            if (m_actionName == actionName)
            {
                return;
            }
        }
        m_actionName = actionName;
        if (m_animator != null)
        {
            //调用Play，输入状态名称
            if (restart)
            {
                // Restart plays the state on layer 0 from normalized time 0.
                m_animator.Play(actionName, 0, 0);
            }
            else
            {
                m_animator.Play(actionName);
            }
        }
    }

    public virtual void Dispose()
    {
        if (this != null)
        {
            // Destroying the host also runs OnDestroy, which sets isDestroy and drops the
            // callbacks.
            UnityEngine.GameObject.Destroy(this.gameObject);
        }
    }

    protected virtual void Awake()
    {
    }

    protected virtual void Update()
    {
        //判断播放完成
        if (isPlay && isLoaded && !isPause)
        {
            // Time is counted only while playing, loaded and not paused, so paused frames do not
            // use up lifeTime.
            CheckPlayEnd();
        }

    }

    protected virtual void CheckPlayEnd()
    {
        if (isLoop)
        {
            return;
        }
        // A zero lifetime means no end is ever reported.
        if (_lifeTime == 0)
        {
            return;
        }

        playTotalTime += Time.deltaTime;
        if (playTotalTime >= _lifeTime)
        {
            // float.MinValue keeps the counter far below lifeTime, so fnPlayEnd fires once; with
            // lifeTime 2 and 0.5-second frames it fires on the fourth frame.
            playTotalTime = float.MinValue;
            if (fnPlayEnd != null)
            {
                fnPlayEnd(this);
            }
        }
    }

    private bool invalidatePause;

    public virtual void Clear()
    {
        //释放监听
        fnLoaded = null;
        fnPlayEnd = null;

    }

    protected virtual void OnDestroy()
    {
        isDestroy = true;

        Clear();
    }

    public void UpdateLifeTime()
    {
        if (!isLoop)
        {
            UpdateConfigLifeTime();
            // Scaled by speed: a 2-second effect at speed 2 gets a _lifeTime of 1.
            _lifeTime = configLifeTime / m_playSpeed;
        }
    }

    private void UpdateConfigLifeTime()
    {
        // Works the value out once per instance and only after loading; any value of 0 or more,
        // including one set through lifeTime, is kept.
        if (configLifeTime >= 0 || !isLoaded)
        {
            return;
        }
        configLifeTime = 0;
        UEffectConfig config = effectObj.GetComponent<UEffectConfig>();
        if (config != null)
        {
            // The config component is switched off here, and only its lifeTime is used.
            config.enabled = false;
            //特效自定义配置
            configLifeTime = config.lifeTime;
        }
        else
        {
            //通用特效
            float configLifeTime = 0;
            if (!dicEffectLifeTime.TryGetValue(id, out configLifeTime))
            {
                configLifeTime = UEffectConfig.CalculateEffectLifeTime(effectObj);
                //取默认值 特殊自定义特效
                if (configLifeTime > 7)
                {
                    // Measured lifetimes above 7 are capped, so 9.5 becomes 7, and the result is
                    // stored for every instance with the same id.
                    configLifeTime = 7;
                }
                dicEffectLifeTime[id] = configLifeTime;
            }

            // The local above hides the field, so this assignment is what stores the result.
            this.configLifeTime = configLifeTime;
        }
    }

}
