/*
 * Records, for every child renderer including inactive ones, its shared material's tint or main
 * colour and its render queue. This runs once on Awake. Later ColloctAll calls do nothing unless
 * asb is true. A forced rebuild first writes the recorded queues back, so the fresh snapshot reads
 * the recorded values.
 */
using System.Collections.Generic;
using UnityEngine;

public class ARenderContainer : MonoBehaviour
{
    /// <summary>
    /// Static scratch list shared by all containers. It is filled and cleared inside each
    /// ColloctAll call.
    /// </summary>
    static public List<Renderer> helpListRenderer = new List<Renderer>();

    public ARenderItem[] items;

    bool _isNeedColloctAll = true;
    private void Awake()
    {
        ColloctAll();
    }

    [ContextMenu("ColloctAll")]
    public void ColloctAll(bool asb = false)
    {
        // The context-menu call uses asb's default of false, so after Awake it returns here.
        if (!_isNeedColloctAll && asb == false)
            return;

        ResetRenderQ();
        _isNeedColloctAll = false;

        int propColor = ShaderManager.instance.property_Color;
        int propTintColor = ShaderManager.instance.property_TintColor;
        gameObject.GetComponentsInChildren(true, helpListRenderer);
        if (helpListRenderer.Count > 0)
        {
            items = new ARenderItem[helpListRenderer.Count];
            for (int i = 0; i < helpListRenderer.Count; i++)
            {
                ARenderItem item = new ARenderItem();
                item.renderer = helpListRenderer[i];
                items[i] = item;
                Color newColor = Color.white;
                Material actMaterial = item.renderer.sharedMaterial;
                if (actMaterial != null)
                {
                    // _TintColor takes priority over _Color, and white is used when neither
                    // exists. A renderer without a shared material keeps the default colour and a
                    // renderQ of 0.
                    if (actMaterial.HasProperty(propTintColor))
                    {
                        newColor = actMaterial.GetColor(propTintColor);
                    }
                    else if (actMaterial.HasProperty(propColor))
                    {
                        newColor = actMaterial.GetColor(propColor);
                    }
                    item.color = newColor;
                    item.renderQ = actMaterial.renderQueue;
                }
            }
        }
        else
            items = new ARenderItem[0];

        helpListRenderer.Clear();
    }

    void ResetRenderQ()
    {
        if (items == null || items.Length == 0)
            return;

        for (int i = 0, max = items.Length; i < max; i++)
        {
            // A renderQ of 0 marks an entry with no material, so it is left untouched.
            if (items[i].renderQ > 0)
                items[i].renderer.sharedMaterial.renderQueue = items[i].renderQ;
        }
    }
}

/// <summary>
/// Serializable so that items are saved with the component and shown in the inspector.
/// </summary>
[System.Serializable]
public class ARenderItem
{
    public Renderer renderer;
    public Color color;
    public bool selfShadow;
    public bool reflectShader;
    public bool showPerspective;
    public int renderQ;
}
