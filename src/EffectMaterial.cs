/*
 * Tints every renderer of an effect by writing a per-renderer property block, so shared materials
 * stay unchanged. Each renderer's base colour is read once from its material and multiplied by the
 * tint. For example, a tint of (0.5, 0.5, 0.5, 1) on a base of (1, 0.8, 0.6, 1) gives (0.5, 0.4,
 * 0.3, 1). Until the owner effect has loaded, the component stays enabled and Update retries each
 * frame; it disables itself after the colour has been applied once.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectMaterial : MonoBehaviour
{
    Renderer[] rendererList;
    /// <summary>
    /// Holds the last requested tint; a repeat of the same colour is skipped unless ignore is set.
    /// </summary>
    public Color _color = Color.white;
    Dictionary<Renderer,Color> dicRenderAttr;
    MaterialPropertyBlock helpBlock;
    public UEffectMovie owner;

    void Start()
    {
    }

    public void Reset() {
        SetColor(Color.white);
    }

    public void SetColor(Color c,bool ignore = false) {

        if (!ignore && _color == c)
        {
            return;
        }
        _color = c;

        if (!owner.isLoaded) {
            base.enabled = true;
            return;
        }

        int svIndex = ShaderManager.instance.property_Color;
        int fevIndex = ShaderManager.instance.property_TintColor;

        if (rendererList == null)
        {
            // Collected once, inactive children included, so renderers added later are not tinted.
            rendererList = owner.gameObject.GetComponentsInChildren<Renderer>(true);
        }

        if (dicRenderAttr == null)
        {
            dicRenderAttr = new Dictionary<Renderer, Color>();
            foreach (var v in rendererList)
            {
                Material m = v.sharedMaterial;
                if (m.HasProperty(fevIndex))
                {
                    // A renderer whose material has neither colour property gets no entry and is
                    // never tinted.
                    dicRenderAttr[v] = m.GetColor(fevIndex);
                }
                else if (m.HasProperty(svIndex))
                {
                    dicRenderAttr[v] = m.GetColor(svIndex);
                }
            }
        }

        //之前问题是 如果不是 UnlitColor shader 的话。以前的Material.SetColor 修改材质会导致开销增大，而且修改自身材质之后，所有用到该材质的对象颜色 都会变化。
        //个人觉得，不应该这样设置
        //反而应该像DrawCall 的材质实例
        if (helpBlock == null)
        {
            helpBlock = new MaterialPropertyBlock();
        }
        foreach (var kv in dicRenderAttr)
        {
            Material mat = kv.Key.sharedMaterial;
            int attrIndex = -1;
            if (mat.HasProperty(fevIndex))
            {
                attrIndex = fevIndex;
            }
            else if (mat.HasProperty(svIndex))
            {
                attrIndex = svIndex;
            }
            else
            {
                continue;
            }

            helpBlock.SetColor(attrIndex, _color * kv.Value);
            kv.Key.SetPropertyBlock(helpBlock);
            // Cleared so the same block can be reused for the next renderer without carrying over
            // values.
            helpBlock.Clear();
        }

        //颜色设置一次即可，不用每帧设置
        base.enabled = false;
    }

    void Update()
    {
        if (!owner.isLoaded) {
            return;
        }

        SetColor(_color,true);
    }
}
