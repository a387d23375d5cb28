/*
 * Loads and plays one effect under this object when it starts, taking the bundle path from
 * UrlManager and the prefab name from the fields. Once loaded, it optionally adds particle scaling
 * and, when a panel is set, a UIDepthSet carrying that panel and depth.
 */
using UnityEngine;

/// <summary>
/// 加载一个特效到当前的节点里，方便预览特效
/// </summary>
public class UIEffectLoad : MonoBehaviour
{
    public string bundleName;
    public string prefabName;
    public int depth;
    public UIPanel uiPanel;
    public bool autoScale = true;    //粒子根据UIPanel进行放大和缩小，做到背景设置最大化显示时特效也能跟着变大

    private UEffectMovie effect;
    void Start()
    {
        Load();
    }
    void Load()
    {
        effect = gameObject.AddComponent<UEffectMovie>();
        effect.fnLoaded = OnLoaded;
        effect.bundleName = UrlManager.GetEffectPath(bundleName);
        effect.prefabName = prefabName;
        effect.Play();
    }

    void OnLoaded(UEffectMovie obj)
    {
        if (autoScale)
        {
            UIParticleScale.Add(gameObject);
        }
        if (uiPanel != null)
        {
            UIDepthSet uiDepth = gameObject.AddComponent<UIDepthSet>();
            uiDepth.uiPanel = uiPanel;
            uiDepth.depth = depth;
        }
    }
}
