/*
 * Holds one after-image copy of a character. Init swaps every material on the copy to a
 * transparent shader once, UpdatePer then fades all of those materials together, and Recover hands
 * the item back to the FightFactory pool under its string key.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShadowItem : ICacheObject
{
    public Renderer[] renders;
    public Material[] materialList;
    public GameObject gameObject;

    private string _key;
    private bool isInit = false;

    /// <summary>
    /// The isInit guard makes the shader swap run once per pooled object. Renderer.materials yields
    /// per-renderer material instances, so changing their shader leaves the shared materials of
    /// other objects untouched.
    /// </summary>
    public void Init()
    {
        if (isInit)
        {
            return;
        }

        isInit = true;
        Shader shader = ShaderManager.instance.LoadShader("Game/Alpha-NoLightAndColor", "Alpha-NoLightAndColor");
        var hels = gameObject.GetComponentsInChildren<LODMaterial>();
        foreach (var hel in hels)
        {
            hel.enabled = false;
        }

        renders = gameObject.GetComponentsInChildren<Renderer>();
        List<Material> matList = new List<Material>();
        for (int i = 0; i < renders.Length; i++)
        {
            matList.AddRange(renders[i].materials);
        }

        materialList = matList.ToArray();
        for (int i = 0; i < materialList.Length; i++)
        {
            materialList[i].shader = shader;
        }
    }

    public void Recover()
    {
        FightFactory.ins.RecoverShadowItem(this);
    }

    public object GetCacheKey()
    {
        return _key;
    }

    public void SetCacheKey(object key)
    {
        // The key is cast to string, so a key of any other type throws InvalidCastException.
        _key = (string)key;
    }

    public static ShadowItem Create(object key)
    {
        ShadowItem obj = new ShadowItem();
        obj.SetCacheKey(key);

        return obj;
    }

    public void Dispose()
    {
        Object.Destroy(gameObject);
    }

    /// <summary>
    /// t becomes the alpha of a white colour on every material. Init must have filled materialList
    /// before the first call.
    /// </summary>
    public void UpdatePer(float t)
    {
        for (int i = 0; i < materialList.Length; i++)
        {
            materialList[i].SetColor(ShaderManager.instance.property_Color, new Color(1, 1, 1, t));
        }
    }
}
