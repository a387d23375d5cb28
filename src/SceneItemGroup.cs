/*
 * Serializable group of renderers switched on and off together. It also caches one property block
 * per material and, on devices without instancing support, turns instancing off on the shared
 * materials. Setting isActive walks the list only on a real change.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class SceneItemGroup
{
    public int key;
    public bool needUpdate = true;

    public List<Renderer> items = new List<Renderer>();

    private bool _isActive = false;

    public bool isActive
    {
        get
        {
            return _isActive;
        }
        // Setting the same value returns early, and null entries are skipped.
        set
        {
            if (_isActive == value)
            {
                return;
            }

            _isActive = value;
            foreach(var item in items)
            {
                if(item!= null)
                {
                    item.gameObject.SetActive(_isActive);
                }
            }
        }
    }

    /// <summary>
    /// Created lazily; a Material gets one block, and every later request with that Material gets
    /// the same block.
    /// </summary>
    private Dictionary<Material, MaterialPropertyBlock> _propertyBlockDic;

    public MaterialPropertyBlock GetPropertyBlock(Material mat)
    {
        if (_propertyBlockDic == null)
        {
            _propertyBlockDic = new Dictionary<Material, MaterialPropertyBlock>();
        }
        MaterialPropertyBlock block;
        if (!_propertyBlockDic.TryGetValue(mat, out block))
        {
            block = new MaterialPropertyBlock();
            _propertyBlockDic.Add(mat, block);
        }
        return block;
    }

    public void CheckEnableInstancing()
    {
        // Runs only on devices without instancing support; it edits the shared material, so every
        // renderer using it is affected.
        if (!SystemInfo.supportsInstancing)
        {
            for (int i = 0, imax = items.Count; i < imax; i++)
            {
                if (items[i].sharedMaterial != null)
                {
                    if (items[i].sharedMaterial.enableInstancing)
                    {
                        items[i].sharedMaterial.enableInstancing = false;
                    }
                }
            }
        }
    }
}
