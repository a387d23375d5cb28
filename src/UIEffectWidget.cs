/*
 * Hosts a configured particle or Spine effect as a child of an NGUI widget and keeps its materials
 * drawn in the widget's draw-call render queue. Setting EffId builds a child object with a
 * UEffectMovie from EffectInfo config. When the movie finishes loading, every child renderer's
 * materials are turned into instances, their original queues are remembered and the current queue
 * is applied. LateUpdate reapplies the queue only when the draw call's queue changes, and it swaps
 * clip-aware particle shaders to match the panel's clip count. SetSpeed and SetColor override
 * shader properties on each renderer through a property block.
 */
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

/// <summary>
/// UI特效绘制组件.
/// UI特效绘制组件，依赖于UI特效混合统一材质,特效使用混合特效材质，并根据当前UITexture的Render Queue进行绘制
/// </summary>
public class UIEffectWidget : UIFilterDCWidget
{
    /// <summary>
    /// Invoked after the effect's materials are cached and sorted, and also by a manual
    /// EffectLoaded call; when IsOneShot is set it is cleared after its first call.
    /// </summary>
    public System.Action callBackLoaded;
    public System.Action callBackPlayEnd;

    public bool m_IsLoop = true;

    /// <summary>
    /// Effect config id applied on start when it is greater than zero; values of zero or less leave
    /// the widget empty.
    /// </summary>
    public int m_initEffId = -1;

    private bool oneShot = false;
    /// <summary>
    /// Last draw-call queue written to the materials; it is set to zero when an effect is rebuilt
    /// or the cache is reset, so the next LateUpdate compares unequal and reapplies.
    /// </summary>
    private int m_oldRenderQ = 0;
    private int m_effId = -1;
    /// <summary>
    /// Keys are the material instances held in m_listMat, so the dictionary also filters out
    /// duplicates while caching.
    /// </summary>
    private Dictionary<Material, int> helpDic = new Dictionary<Material, int>();//用于辅助存储重设queue时以前的Queue，以便还原
    private GameObject m_goLastEff;
    private UEffectMovie m_currEffectMovie;

    /// <summary>
    /// Stays true until ResetClipShader actually runs its pass, so a pass skipped while the widget
    /// is inactive or has no panel is retried from LateUpdate or OnEnable.
    /// </summary>
    private bool needResetClip = true;
    private float _speed = 1.0f;

    public int EffId
    {
        get
        {
            return m_effId;
        }
        set
        {
            // Assigning the current id does nothing, so the effect is not rebuilt.
            if(value == m_effId)
            {
                return;
            }

            m_effId = value;

            // Outside play mode only the id is stored and no effect object is created.
            if(Application.isPlaying)
            {
                DestroyLastEff();
                CreateEff();
            }
        }
    }

    /// <summary>
    /// 一次性设置，播放或者回调执行之后直接置空回调函数
    /// </summary>
    public bool IsOneShot
    {
        get{ return oneShot; }
        set{ oneShot = value; }
    }

    public UEffectMovie currEffectMovie
    {
        get { return m_currEffectMovie; }
    }

    List<Material> m_listMat = new List<Material>();

    List<Renderer> m_listRenderer = new List<Renderer>();
    List<ParticleSystem> m_listParticle = new List<ParticleSystem>();
    List<Spine.Unity.SkeletonAnimation> m_listSkeleton = new List<Spine.Unity.SkeletonAnimation>();

    protected override void OnStart()
    {
        base.OnStart();

        if(Application.isPlaying)
        {
            if (m_initEffId > 0)
            {
                EffId = m_initEffId;
            }
            // Runs even when there is no effect, so later queue updates work from whatever
            // renderers already sit under the widget.
            CacheMatRenderQue();
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();

        // There is nothing to sort until the widget is in a draw call and at least one material
        // has been cached.
        if (panel == null || drawCall == null || m_listMat.Count < 1)
        {
            return;
        }

        if (needResetClip && m_currEffectMovie != null && panel != null)
            ResetClipShader();

        // The queue is reapplied only when it changes: a draw call moving from 3000 to 3005
        // triggers one UpdateEffRenderQue, and later frames at 3005 return here.
        if (m_oldRenderQ == drawCall.renderQueue)
        {
            return;
        }

        m_oldRenderQ = drawCall.renderQueue;

        UpdateEffRenderQue();
    }

    #region method
    [ContextMenu("ResetCache")]
    public void ResetCache()
    {
        // Zeroing the remembered queue makes the next LateUpdate reapply the queue as well.
        m_oldRenderQ = 0;
        CacheMatRenderQue();
        UpdateEffRenderQue();
    }

    public void SetCallBack(System.Action loaded = null, System.Action playEnd = null)
    {
        callBackLoaded = loaded;
        callBackPlayEnd = playEnd;
    }

    private void DestroyLastEff()
    {
        if (m_goLastEff != null)
        {
            foreach (var r in m_goLastEff.GetComponentsInChildren<Renderer>(true))
            {
                foreach (var m in r.sharedMaterials)
                {
                    if (m != null && helpDic.Remove(m))
                    {
                        m_listMat.Remove(m);
                        Destroy(m);
                    }
                }
            }
            // DestroyImmediate removes the old effect at once, so its renderers are not picked up
            // when the caches are rebuilt for the new one.
            DestroyImmediate(m_goLastEff);
        }
        rendererList = null;
        dicRenderFloatAttr = null;
        dicRenderColorAttr = null;
    }

    private void CreateEff()
    {
        // Ids below 1 mean no effect; a missing config entry also leaves the widget empty, because
        // the old effect has already been destroyed.
        if (m_effId < 1)
        {
            return;
        }

        EffectInfo info = ConfigManager.GetConfigData_ItemById<EffectInfo>(m_effId);
        if(info == null)
        {
            return;
        }

        m_oldRenderQ = 0;
        m_goLastEff = new GameObject("UEffectMovie");

        Transform tg = m_goLastEff.transform;
        tg.SetParent(transform);
        // A config with all three scales at zero or below falls back to unit scale; otherwise the
        // configured vector is used as is, so (2, 0, 0) stays (2, 0, 0).
        if (info.scaleX <= 0 && info.scaleY <= 0 && info.scaleZ <= 0)
        {
            tg.localScale = Vector3.one;
        }
        else
        {
            tg.localScale = new Vector3(info.scaleX, info.scaleY, info.scaleZ);
        }

        tg.localPosition = new Vector3(info.posX, info.posY, info.posZ);
        tg.localRotation = Quaternion.Euler(info.angleX, info.angleY, info.angleZ);

        m_currEffectMovie = m_goLastEff.AddComponent<UEffectMovie>();
        m_currEffectMovie.SetEffectKey(info.imgId);
        m_currEffectMovie.isLoop = m_IsLoop;
        // When playback ends, the movie is disposed before the user callback runs.
        m_currEffectMovie.fnPlayEnd = (m)=>{
            m.Dispose();
            EffectPlayEnd();
        };
        // Materials exist only once loading finishes, so caching and queue sorting happen here,
        // before the loaded callback, and a speed or colour set while loading is applied here.
        m_currEffectMovie.fnLoaded = (m)=>{
            CacheMatRenderQue();
            UpdateEffRenderQue();
            if (_speed != 1.0f)
                SetSpeed(_speed, true);
            if (_color != new Color(1, 1, 1, 1))
                SetColor(_color, true);

            EffectLoaded();
        };

        m_currEffectMovie.Play();

        // Forces the clip pass for the new effect; if the widget is inactive or has no panel, the
        // pass stays pending.
        needResetClip = true;
        ResetClipShader();

        // Puts the whole effect hierarchy on the widget's own layer.
        BattleTools.ChangeAllLayer(tg, tg.transform.parent.gameObject.layer);
    }

    [ContextMenu("EffectLoaded")]
    public void EffectLoaded()
    {
        if (callBackLoaded != null)
        {
            callBackLoaded();
            if(oneShot)
            {
                callBackLoaded = null;
            }
        }

        // Flags the clip pass again, so materials that arrived with loading are matched to the
        // panel.
        needResetClip = true;
        ResetClipShader();
    }

    private void EffectPlayEnd()
    {
        if (callBackPlayEnd != null)
        {
            callBackPlayEnd();

            if(oneShot)
            {
                callBackPlayEnd = null;
            }
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();

        if (m_currEffectMovie != null)
            ResetClipShader();
    }

    public void ResetClipShader()
    {
        if (!gameObject.activeInHierarchy || panel == null)
            return;
        if (needResetClip == false)
            return;
        needResetClip = false;
        var renderList = GetComponentsInChildren<Renderer>();
        for(int i=0,max = renderList.Length;i< max;i++)
        {
            var mats = renderList[i].sharedMaterials;
            for (int j = 0; j < mats.Length; j++)
            {
                var mat = mats[j];
                // Only the clip-aware UI particle shaders are swapped; the last character of their
                // name holds the clip count they were built for.
                if (mat != null && mat.shader.name.Contains("Particles/GameUI/Transparent"))
                {
                    var clipCount = panel.clipCount;
                    int index = 0;
                    var tempClipCount = mat.shader.name.Substring(mat.shader.name.Length - 1);
                    // For example, a shader name ending in 1 on a panel with clipCount 2 gets its
                    // 1 replaced by 2 and is reloaded; panels with clipCount 0 and names not
                    // ending in a digit are left alone.
                    if (clipCount > 0 && int.TryParse(tempClipCount, out index) && index != clipCount)
                    {
                        var clipStr = mat.shader.name.Replace(index.ToString(), clipCount.ToString());
                        // The second name is the last path segment prefixed with 'Particles -
                        // GameUI - ', and it is passed to ShaderManager together with the full
                        // shader path.
                        var shaderName = "Particles - GameUI - " + mat.shader.name.Substring(mat.shader.name.LastIndexOf("/") + 1);
                        Shader s = ShaderManager.instance.LoadShader(clipStr, shaderName);
                        // The queue is saved before the shader swap and written back afterwards,
                        // so the effect keeps the draw order that UpdateEffRenderQue set.
                        int renderQueue = mat.renderQueue;
                        mat.shader = s;
                        mat.renderQueue = renderQueue;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the material cache: it restores the queues saved last time, then collects the
    /// material instances of every child renderer along with their current queues.
    /// </summary>
    public void CacheMatRenderQue()
    {
        m_listMat.Clear();
        m_listRenderer.Clear();
        m_listParticle.Clear();
        m_listSkeleton.Clear();

        // Previous queues are restored first, so the values read back into helpDic are the
        // originals and not already-sorted ones.
        if (helpDic.Count > 0)
        {
            using (var e = helpDic.GetEnumerator())
            {
                while(e.MoveNext())
                {
                    e.Current.Key.renderQueue = e.Current.Value;
                }
            }
        }

        helpDic.Clear();

        // Passing true includes inactive children, so renderers that are hidden now still get
        // queued.
        gameObject.GetComponentsInChildren<Renderer>(true, m_listRenderer);

        for (int i = 0; i < m_listRenderer.Count; i++)
        {
            Renderer lis = m_listRenderer[i];

            // Renderers that carry UIEffectDepth keep their own queue and are left out.
            if (lis.gameObject.GetComponent<UIEffectDepth>())
            {
                continue;
            }

            Material[] mats = lis.materials;//注意到这里用的是materials，该接口会产生一个新的材质实例
            for(int j = 0, max = mats.Length; j < max; j++)
            {
                Material mat = mats[j];

                if(mat == null)
                {
                    continue;
                }
                
                if(!helpDic.ContainsKey(mat))
                {
                    m_listMat.Add(mat);
                    helpDic.Add(mat, mat.renderQueue);
                }
            }
        }

        // Particle renderers are Renderers too and were already visited above, so the ContainsKey
        // checks keep each material only once in m_listMat.
        gameObject.GetComponentsInChildren<ParticleSystem>(true, m_listParticle);

        for (int i = 0; i < m_listParticle.Count; i++)
        {
            Renderer lis = m_listParticle[i].GetComponent<Renderer>();

            if (lis.gameObject.GetComponent<UIEffectDepth>())
            {
                continue;
            }
            
            Material[] mats = lis.materials;//注意到这里用的是materials，该接口会产生一个新的材质实例
            for (int j = 0; j < mats.Length; j++)
            {
                Material mat = mats[j];
                
                if (mat == null)
                {
                    continue;
                }

                if (!helpDic.ContainsKey(mat))
                {
                    m_listMat.Add(mat);
                    helpDic.Add(mat, mat.renderQueue);
                }
            }
        }

        gameObject.GetComponentsInChildren<Spine.Unity.SkeletonAnimation>(true, m_listSkeleton);

        for (int i = 0, imax = m_listSkeleton.Count; i < imax; i++)
        {
            // Assignment replaces any earlier handler; when a skeleton swaps its materials, the
            // whole cache is rebuilt and the queue reapplied.
            m_listSkeleton[i].onMaterialsChanged = delegate ()
            {
                ResetCache();
            };
        }
    }

    public void UpdateEffRenderQue()
    {
        if (panel == null || drawCall == null)
        {
            return;
        }

        //根据UI的渲染队列，设置当前所有的UI材质的渲染队列
        int renderQueue = drawCall.renderQueue;
        // All cached materials are passed to UITools.SortMatsRenderQ, with the draw call's queue
        // as the base.
        UITools.SortMatsRenderQ(m_listMat, renderQueue, true);
    }

    public void SetSpeed(float speed, bool ignore = false)
    {
        // Passing ignore = true pushes the values again even when the speed is unchanged.
        if (!ignore && _speed == speed)
            return;
        _speed = speed;
        // Before the movie has loaded, only the new speed is stored and the component enabled;
        // the movie's loaded callback writes it to the renderers.
        if (m_currEffectMovie == null || !m_currEffectMovie.isLoaded)
        {
            this.enabled = true;
            return;
        }
        int property = ShaderManager.instance.property_Speed;
        // The renderer list is built once from the loaded effect; renderers created afterwards are
        // not included.
        if(rendererList == null)
            rendererList = m_currEffectMovie.gameObject.GetComponentsInChildren<Renderer>(true);

        int hash;
        // Each renderer's original speed is read once from its shared material, so repeated calls
        // scale the original instead of compounding: an original of 2 at speed 0.5 gives 1, and a
        // later call with 2 gives 4.
        if (dicRenderFloatAttr == null)
        {
            dicRenderFloatAttr = new Dictionary<Renderer, float>();
            foreach (var render in rendererList)
            {
                Material mat = render.sharedMaterial;
                if (mat.HasProperty(property))
                {
                    dicRenderFloatAttr[render] = mat.GetFloat(property);
                }
            }
        }
        if (helpBlock == null)
        {
            helpBlock = new MaterialPropertyBlock();
        }
        // The property block overrides the value on that renderer only; it starts from the
        // renderer's own block, so a colour set there stays, and it is cleared after each renderer
        // so no value carries over to the next.
        foreach (var pair in dicRenderFloatAttr)
        {
            if (pair.Key.sharedMaterial.HasProperty(property))
            {
                hash = property;
                pair.Key.GetPropertyBlock(helpBlock);
                helpBlock.SetFloat(hash, _speed * pair.Value);
                pair.Key.SetPropertyBlock(helpBlock);
                helpBlock.Clear();
            }
        }
    }

    UnityEngine.Renderer[] rendererList;
    MaterialPropertyBlock helpBlock;
    Dictionary<Renderer, float> dicRenderFloatAttr;
    private Color _color = new Color(1, 1, 1, 1);
    Dictionary<Renderer, Color> dicRenderColorAttr;
    public void SetColor(Color color, bool ignore = false)
    {
        if (!ignore && _color == color)
            return;
        _color = color;
        if (m_currEffectMovie == null || !m_currEffectMovie.isLoaded)
        {
            this.enabled = true;
            return;
        }
        int property = ShaderManager.instance.property_Color;
        if (rendererList == null)
            rendererList = m_currEffectMovie.gameObject.GetComponentsInChildren<Renderer>(true);
        
        int hash;
        // Unlike speed, the colour is applied exactly as given; the original colours are recorded
        // only to pick out which renderers have the property.
        if (dicRenderColorAttr == null)
        {
            dicRenderColorAttr = new Dictionary<Renderer, Color>();
            foreach (var render in rendererList)
            {
                Material mat = render.sharedMaterial;
                if (mat.HasProperty(property))
                {
                    dicRenderColorAttr[render] = mat.GetColor(property);
                }
            }
        }
        if (helpBlock == null)
        {
            helpBlock = new MaterialPropertyBlock();
        }
        foreach (var pair in dicRenderColorAttr)
        {
            if (pair.Key.sharedMaterial.HasProperty(property))
            {
                hash = property;
                pair.Key.GetPropertyBlock(helpBlock);
                helpBlock.SetColor(hash, _color);
                pair.Key.SetPropertyBlock(helpBlock);
                helpBlock.Clear();
            }
        }
    }
    #endregion

    void OnDestroy()
    {
        // A movie callback that arrives after destruction reaches EffectPlayEnd, which then finds
        // no callback to run.
        callBackLoaded = null;
        callBackPlayEnd = null;

        for (int i = 0; i < m_listMat.Count; i++)
        {
            if (m_listMat[i] != null)
                Destroy(m_listMat[i]);
        }
    }
}
