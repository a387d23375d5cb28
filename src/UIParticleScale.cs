/*
 * Scales particle start sizes to the NGUI root height. Add attaches one component to every
 * particle system below obj, inactive ones included. Each component applies height / activeHeight
 * once, in Start.
 */
using UnityEngine;

public class UIParticleScale : MonoBehaviour
{

    public static void Add(GameObject obj)
    {
        ParticleSystem[] childs = obj.GetComponentsInChildren<ParticleSystem>(true);
        UIRoot uiroot = NGUITools.FindInParents<UIRoot>(obj);
        for (int i = 0; i < childs.Length; ++i)
        {
            UIParticleScale particleScale = childs[i].gameObject.AddComponent<UIParticleScale>();
            particleScale.uiroot = uiroot;
        }
    }
    private float startSize;
    public float height = 640;
    ParticleSystem particleSystem;

    public UIRoot uiroot;
    void Start()
    {
        particleSystem = GetComponent<ParticleSystem>();
        startSize = particleSystem.startSize;
        if (uiroot == null)
        {
            uiroot = NGUITools.FindInParents<UIRoot>(gameObject);
        }
        UpdateScale();
    }

    private void UpdateScale()
    {
        // For example, height 640 under a root with activeHeight 1280 halves the size; later root
        // changes are not followed.
        float scale = height / uiroot.activeHeight;
        particleSystem.startSize = scale * startSize;
    }

}
