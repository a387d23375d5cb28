/*
 * Base for per-scene logic parts: Init stores the owning BaseSceneLogic, while Clear, EnterScene
 * and Update are empty hooks that derived parts override.
 */
using UnityEngine;

public abstract class SceneLogicPart
{
    protected BaseSceneLogic m_baseSceneLogic;

    /// <summary>
    /// Created on first access and shared by all parts through the static field. It carries a
    /// UIPanel, survives scene loads, and is created again if destroyed.
    /// </summary>
    protected GameObject SceneLogicElementCacheRoot
    {
        get
        {
            if (s_sceneLogicElementCacheRoot == null)
            {
                s_sceneLogicElementCacheRoot = new GameObject("SceneLogicPartCacheRoot");
                s_sceneLogicElementCacheRoot.AddComponent<UIPanel>();
                GameObject.DontDestroyOnLoad(s_sceneLogicElementCacheRoot);
            }
            return s_sceneLogicElementCacheRoot;
        }
    }

    private static GameObject s_sceneLogicElementCacheRoot;

    /// <summary>
    ///     初始化逻辑部件
    /// </summary>
    public virtual void Init(BaseSceneLogic baseSceneLogic)
    {
        m_baseSceneLogic = baseSceneLogic;
    }

    public virtual void Clear()
    {
    }

    public virtual void EnterScene()
    {
    }

    /// <summary>
    ///     Update
    /// </summary>
    public virtual void Update()
    {
    }
}
