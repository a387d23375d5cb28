/*
 * Abstract base for scene parts that show dialog bubbles. It lazily builds two statics shared by
 * every subclass and scene: a UIPanel root kept across scene loads, and a prefab pool with
 * maxCount 15 parented under the scene cache root. Init subscribes HandlerRemoveCharacter, which
 * subclasses override, to the scene's character-removal event. IsDetechTime throttles checks to
 * one per half second.
 */
using ConfigData;
using UnityEngine;

/// <summary>
/// 场景 对话
/// </summary>
public abstract class SceneDialogLogic : SceneLogicPart
{
    private static GameObject s_goDialogPanel;
    protected GameObject GoDialogPanel
    {
        get
        {
            if (s_goDialogPanel == null)
            {
                s_goDialogPanel = new GameObject($@"UIDialogPanel");
                UIPanel dialogPanel = s_goDialogPanel.AddComponent<UIPanel>();
                dialogPanel.depth = 10;
                // The factor equals 1/360, so one unit of the panel's content spans 1/360 of a
                // world unit.
                s_goDialogPanel.transform.localScale = Vector3.one * 0.00277777778f;
                // With StartAt, the panel draws from startingRenderQueue 2500 rather than taking
                // its queue automatically.
                dialogPanel.renderQueue = UIPanel.RenderQueue.StartAt;
                dialogPanel.startingRenderQueue = 2500;
                GameObject.DontDestroyOnLoad(s_goDialogPanel);
            }

            return s_goDialogPanel;
        }
    }   

    protected const float CHECK_DIALOG_TIME_STRIDE = 0.5f;

    private static PrefabPoolUtil s_prefabPool;
    protected PrefabPoolUtil PrefabPool
    { 
        get 
        {
            if (s_prefabPool == null)
            {
                s_prefabPool = new PrefabPoolUtil("PrefabCache_SceneDialogLogic");
                s_prefabPool.maxCount =15;
                s_prefabPool.cacheRoot.transform.parent = SceneLogicElementCacheRoot.transform;
            }
            return s_prefabPool; 
        } 
    }

    public override void Init(BaseSceneLogic baseSceneLogic)
    {
        base.Init(baseSceneLogic);

        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SceneLogic_Event_RemoveCharacter", HandlerRemoveCharacter);
    }

    protected virtual void HandlerRemoveCharacter(UEventData eventData)
    {
    }

    /// <summary>
    /// 检测对话时间
    /// </summary>
    private float m_lastDetectTime;
    /// <summary>
    /// Returns true at most once per CHECK_DIALOG_TIME_STRIDE of real time, and restarts the window
    /// when it does. With calls at 0.0, 0.3 and 0.6 seconds after a pass, only the call at 0.6
    /// passes. m_lastDetectTime starts at 0, so the first pass needs half a second since startup.
    /// </summary>
    protected bool IsDetechTime()
    {
        if (Time.realtimeSinceStartup - m_lastDetectTime < CHECK_DIALOG_TIME_STRIDE)
        {
            return false;
        }
        m_lastDetectTime = Time.realtimeSinceStartup;
        return true;
    }
    
	protected const float DIALOG_BUBBLE_HIDE_TIME = 0f;
}
