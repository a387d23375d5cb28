/*
 * Sorts every child renderer into square ground tiles of areaLenght world units and keeps only the
 * tiles around a followed object switched on. Tiles are built either by scanning children at Start
 * or from the serialized allList, then stored in allDic under a key that packs tile x and z. The
 * followed object is held statically, so SetLockObj can run before this component starts.
 * OnPlayerAddToScene switches on the first window, and OnPlayerMove must then be called as the
 * object moves to shift it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SceneItemCustomLod : MonoBehaviour
{
    /// <summary>
    /// 区域大小
    /// </summary>
    public int areaLenght = 30;
    /// <summary>
    /// Radius of the shown window in tiles: 2 gives a 5 by 5 block of tiles centred on the player's
    /// tile.
    /// </summary>
    public int showArea = 2;


    static public SceneItemCustomLod ins;

    /// <summary>
    /// Tile key is tileX * 10000 + tileZ, so tile (2, 3) maps to 20003.
    /// </summary>
    Dictionary<int, SceneItemGroup> allDic = new Dictionary<int, SceneItemGroup>();
    private bool m_isAddToScene = false;
    private static GameObject m_lockObj;
    private bool m_needUpdate;

    public List<SceneItemGroup> allList;
    public bool isInit;

    public static void SetLockObj(GameObject obj)
    {
        m_lockObj = obj;
    }

    public void InitAllGrass()
    {
        allDic.Clear();


        Renderer[] meshRenderers = this.gameObject.GetComponentsInChildren<Renderer>();
        Debug.Log("meshRenderers count : " + meshRenderers.Length);
        for (int i = 0, max = meshRenderers.Length; i < max; i++)
        {
            GameObject obj = meshRenderers[i].gameObject;
            // Every item starts inactive until the window logic switches its group on.
            obj.SetActive(false);
            // Integer division rounds toward zero, so negative coordinates are shifted down one
            // tile: with areaLenght 30, x = 45 gives tile 1 and x = -10 gives 0 - 1 = -1.
            int x = (int)obj.transform.position.x / areaLenght;
            if (obj.transform.position.x < 0)
            {
                x -= 1;
            }
            int z = (int)obj.transform.position.z / areaLenght;
            if (obj.transform.position.z < 0)
            {
                z -= 1;
            }
            int key = x * 10000 + z;
            SceneItemGroup group;
            if (!allDic.TryGetValue(key, out group))
            {
                group = new SceneItemGroup();
                group.key = key;
                allDic.Add(key, group);
            }
            group.items.Add(meshRenderers[i]);
            // Where the device lacks GPU instancing, instancing is turned off on the shared
            // material, so the branch below is skipped for this renderer and for every other
            // renderer sharing that material.
            if (!SystemInfo.supportsInstancing && meshRenderers[i].sharedMaterial != null && meshRenderers[i].sharedMaterial.enableInstancing)
            {
                meshRenderers[i].sharedMaterial.enableInstancing = false;
            }
            if (meshRenderers[i].sharedMaterial != null && meshRenderers[i].sharedMaterial.enableInstancing)
            {
                // Each instanced renderer gets a property block from its group for its shared
                // material, and any GrassColorRender on the object writes its colour into that
                // block.
                MaterialPropertyBlock block = group.GetPropertyBlock(meshRenderers[i].sharedMaterial);
                GrassColorRender colorRender = obj.GetComponent<GrassColorRender>();
                if (colorRender != null)
                {
                    colorRender.ExecutColor(block);
                }
            }
        }

        isInit = true;
    }

    public void InitAllGrassInfo()
    {
        for (int i = 0, max = allList.Count; i < max; i++)
        {
            // Dictionary.Add throws if two saved groups share a key.
            allDic.Add(allList[i].key, allList[i]);
            allList[i].CheckEnableInstancing();
        }
    }

    // Use this for initialization
    void Start()
    {

        if (ins != null)
        {
            Debug.LogError("场景中存在多个GrassCustomLod，请检查此场景!");
        }
        ins = this;
        // Children are rescanned unless the groups were already built and saved into allList.
        // Either way allList is emptied afterwards, and allDic keeps the groups.
        if (!isInit || allList.Count <= 0)
        {
            InitAllGrass();
        }
        else
        {
            InitAllGrassInfo();
        }

        allList.Clear();

        // If the followed object was set before this component started, the window around it is
        // shown at once.
        if (m_lockObj != null)
        {
            OnPlayerAddToScene();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetAlwaysUpdate(bool value)
    {
        m_needUpdate = value;
    }

    public void OnPlayerMove()
    {
        if (m_lockObj == null)
        {
            return;
        }
        Vector3 pos = m_lockObj.transform.position;
        int x = (int)pos.x / areaLenght;
        if (pos.x < 0)
        {
            x -= 1;
        }
        int z = (int)pos.z / areaLenght;
        if (pos.z < 0)
        {
            z -= 1;
        }

        // Nothing changes while the object stays inside the same tile.
        if (m_oldKeyX == x && m_oldKeyZ == z)
        {
            return;
        }
        // Works in three passes. It flags every group of the old window, switches on the new
        // window and clears those flags, then switches off only the old groups still flagged.
        // Tiles in both windows therefore stay on without being toggled.
        for (int i = -showArea; i <= showArea; i++)
        {
            for (int j = -showArea; j <= showArea; j++)
            {
                int key = (m_oldKeyX + i) * 10000 + m_oldKeyZ + j;
                SceneItemGroup group;
                if (allDic.TryGetValue(key, out group))
                {
                    group.needUpdate = true;
                }
            }
        }

        for (int i = -showArea; i <= showArea; i++)
        {
            for (int j = -showArea; j <= showArea; j++)
            {
                int key = (x + i) * 10000 + z + j;
                SceneItemGroup group;
                if (allDic.TryGetValue(key, out group))
                {
                    group.isActive = true;
                    group.needUpdate = false;
                }
            }
        }

        for (int i = -showArea; i <= showArea; i++)
        {
            for (int j = -showArea; j <= showArea; j++)
            {
                int key = (m_oldKeyX + i) * 10000 + m_oldKeyZ + j;
                SceneItemGroup group;
                if (allDic.TryGetValue(key, out group))
                {
                    if (group.needUpdate)
                    {
                        group.needUpdate = false;
                        group.isActive = false;
                    }
                }
            }
        }

        m_oldKeyX = x;
        m_oldKeyZ = z;
    }

    public void OnPlayerAddToScene(GameObject obj)
    {
        m_lockObj = obj;
        OnPlayerAddToScene();
    }

    private int m_oldKeyX;
    private int m_oldKeyZ;
    private void OnPlayerAddToScene()
    {
        if (m_lockObj == null)
        {
            return;
        }
        if (m_isAddToScene)
        {
            for (int i = -showArea; i <= showArea; i++)
            {
                for (int j = -showArea; j <= showArea; j++)
                {
                    SceneItemGroup oldGroup;
                    if (allDic.TryGetValue((m_oldKeyX + i) * 10000 + m_oldKeyZ + j, out oldGroup))
                    {
                        oldGroup.isActive = false;
                    }
                }
            }
        }
        m_isAddToScene = true;

        Vector3 pos = m_lockObj.transform.position;
        // The current tile becomes the old tile that the next OnPlayerMove compares against.
        m_oldKeyX = (int)pos.x / areaLenght;
        if (pos.x < 0)
        {
            m_oldKeyX -= 1;
        }
        int z = (int)pos.z / areaLenght;
        if (pos.z < 0)
        {
            z -= 1;
        }
        m_oldKeyZ = z;

        for (int i = -showArea; i <= showArea; i++)
        {
            for (int j = -showArea; j <= showArea; j++)
            {
                int key = (m_oldKeyX + i) * 10000 + z + j;
                SceneItemGroup group;
                if (allDic.TryGetValue(key, out group))
                {
                    group.isActive = true;
                }
            }
        }
    }

    private void OnDestroy()
    {
        ins = null;
        m_lockObj = null;
        // Empties each group's item list and drops the dictionary. The static instance and
        // followed object are cleared too, so a later scene starts with neither set.
        Dictionary<int, SceneItemGroup>.Enumerator iter = allDic.GetEnumerator();
        while (iter.MoveNext())
        {
            iter.Current.Value.items.Clear();
        }
        allDic.Clear();
        allDic = null;
    }
}
