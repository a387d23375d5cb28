/*
 * Swaps a renderer's materials between four quality levels. Instances register in a static map in
 * Awake; SetLOD stores a level for a type number and pushes it to every registered instance of
 * that type, and instances that wake later pick up the stored level. SetSelfLOD instead takes an
 * instance out of the map and sets its level directly, so later type-wide changes skip it. Each
 * level holds either one material or a material array for multi-material renderers, and a level
 * with nothing assigned falls back to a later entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Renderer))]
/// <summary>
/// 支持单面材质 多面体材质
/// 使用列表材质后 再单独设置一个材质 不会引起 占用内存
/// </summary>
public class LODMaterial : MonoBehaviour
{
    private Renderer cacheRender;
    private Material layerCopy;
    /// <summary>
    /// 材质存储队列
    /// </summary>
    public static Dictionary<int, LODMaterial_Level> dicSetting = new Dictionary<int, LODMaterial_Level>();
    /// <summary>
    /// Used as a set of instances that follow type-wide changes; the value is always true.
    /// </summary>
    public static Dictionary<LODMaterial, bool> dicMaterials = new Dictionary<LODMaterial, bool>();
    /// <summary>
    /// Scratch lists reused by every UpdateLOD call, filled in the order veryHigh, high, medium,
    /// low.
    /// </summary>
    public static List<Material[]> helpList = new List<Material[]>();
    public static List<Material> helpMaterial = new List<Material>();
    const LODMaterial_Level LODMaterial_Defaultlevel = LODMaterial_Level.high;


    /// <summary>
    /// 设置材质显示等级
    /// </summary>
    /// <param name="type"></param>
    /// <param name="level"></param>
    public static void SetLOD(int type, LODMaterial_Level level)
    {
        dicSetting[type] = level;
        foreach (var item in dicMaterials)
        {
            if (item.Key.type == type)
            {
                item.Key.UpdateLOD(level);
            }
        }
    }

    public int type;

    /// <summary>
    /// 材质是否为materials
    /// </summary>
    public bool islist = false;

    /// <summary>
    /// 列表材质
    /// </summary>
    public Material[] low_Materials;
    /// <summary>
    /// 列表材质
    /// </summary>
    public Material[] medium_Materials;
    /// <summary>
    /// 列表材质
    /// </summary>
    public Material[] high_Materials;
    /// <summary>
    /// 列表材质
    /// </summary>
    public Material[] veryHigh_Materials;

    /// <summary>
    /// 单材质 当列表材质没有赋值是使用 如果列表材质有赋值会忽略这个材质
    /// </summary>
    public Material low_Material;
    /// <summary>
    /// 单人材质 当列表材质没有赋值是使用 如果列表材质有赋值会忽略这个材质
    /// </summary>
    public Material medium_Material;
    /// <summary>
    /// 单人材质 当列表材质没有赋值是使用 如果列表材质有赋值会忽略这个材质
    /// </summary>
    public Material high_Material;
    /// <summary>
    /// 单人材质 当列表材质没有赋值是使用 如果列表材质有赋值会忽略这个材质
    /// </summary>
    public Material veryHigh_Material;

    private void CheckMaterialsIntace(Material[] materials, string materialsName)
    {
        bool callError = false;
        for (int i = 0; i < materials.Length; i++)
        {
            if (materials[i] == null)
            {
                // On the first null element an error report naming the list and object is sent,
                // and the whole array is set to nulls while keeping its length.
                HttpPostDingDingRobot.instance.SendErrorReport("材质列表" + materialsName + " 中有空的元素, 名字是 " + gameObject.name);
                callError = true;
                break;
            }
        }

        if (callError)
        {
            Array.Clear(materials, 0, materials.Length);
        }
    }

    private void MaterialsListCheck()
    {
        CheckMaterialsIntace(veryHigh_Materials, "veryHigh_Materials");
        CheckMaterialsIntace(high_Materials, "high_Materials");
        CheckMaterialsIntace(medium_Materials, "medium_Materials");
        CheckMaterialsIntace(low_Materials, "low_Materials");
    }

    private void ResetShader()
    {
    }

    private void UpdateLOD(LODMaterial_Level curLevel)
    {
        //处理队列
        if (islist)
        {
            helpList.Clear();
            helpList.Add(veryHigh_Materials);
            helpList.Add(high_Materials);
            helpList.Add(medium_Materials);
            helpList.Add(low_Materials);
        }
        else
        {
            helpMaterial.Clear();
            helpMaterial.Add(veryHigh_Material);
            helpMaterial.Add(high_Material);
            helpMaterial.Add(medium_Material);
            helpMaterial.Add(low_Material);
        }

        //从设定的Level往下选最优的
        int curLevelInt = (int)curLevel;
        //列表材质
        if (islist)
        {
            Material[] materialResult = null;
            // Scans from index (int)curLevel toward the end of the veryHigh-to-low list and takes
            // the first non-empty entry; if none is found, the renderer keeps its current
            // materials.
            for (int i = curLevelInt; i < helpList.Count; i++)
            {
                Material[] materialTemp = helpList[i];
                if (materialTemp != null && materialTemp.Length != 0 && materialTemp[0] != null)
                {
                    materialResult = materialTemp;
                    break;
                }
            }
            if (materialResult != null && materialResult.Length != 0)
            {
                for (int i = 0, length = materialResult.Length; i < length; ++i)
                {
                    //替换材质还原渲染队列
                    materialResult[i].renderQueue = cacheRender.sharedMaterials[i].renderQueue;
                }
                cacheRender.sharedMaterials = materialResult;
            }
        }
        else
        {
            Material materialResult = null;
            for (int i = curLevelInt; i < helpMaterial.Count; i++)
            {
                Material materialTemp = helpMaterial[i];
                if (materialTemp != null)
                {
                    materialResult = materialTemp;
                    break;
                }
            }
            if (materialResult != null)
            {
                //替换材质还原渲染队列
                materialResult.renderQueue = cacheRender.sharedMaterial.renderQueue;
                // On layer 8 the renderer gets a new copy of the material; on other layers it uses
                // the shared asset itself.
                if (gameObject.layer == GameLayer.UI_LAYER)
                {
                    if (layerCopy != null)
                        Destroy(layerCopy);
                    layerCopy = new Material(materialResult);
                    cacheRender.sharedMaterial = layerCopy;
                }
                else
                    cacheRender.sharedMaterial = materialResult;
            }
        }
    }

    bool _isSplitLod = false;

    /// <summary>
    /// 是否控制自己这块精细集单独控制 不在静态列表中添加
    /// </summary>
    public void SplitLODDic()
    {
        _isSplitLod = true;
        if (dicMaterials.ContainsKey(this))
            dicMaterials.Remove(this);
    }


    public void SetSelfLOD(LODMaterial_Level level)
    {
        if (cacheRender == null)
        {
            // Awake runs here first for instances not yet awoken, so the registration it makes is
            // undone by SplitLODDic right after. The flag also stops a later Unity Awake from
            // registering again.
            Awake();
        }
        SplitLODDic();
        UpdateLOD(level);
    }


    void Awake()
    {
        cacheRender = GetComponent<Renderer>();

        MaterialsListCheck();
        //是否使用列表材质      不为空且列表中材质大于1个        并且没有赋值单材质
        islist = high_Materials != null && high_Materials.Length > 1 && high_Material == null;
        ResetShader();
        //只有不是分离的LOD才会添加入静态列表
        if (!_isSplitLod)
        {
            dicMaterials[this] = true;
            LODMaterial_Level temp;
            if (dicSetting.TryGetValue(type, out temp))
            {
                // A stored high level is not applied; the renderer keeps the materials it already
                // has.
                if (temp != LODMaterial_Level.high)
                    UpdateLOD(temp);
            }
        }
    }
    void OnDestroy()
    {
        //只有不是分离的LOD才会添加入静态列表
        if (dicMaterials.ContainsKey(this))
            dicMaterials.Remove(this);
        if (layerCopy != null)
            Destroy(layerCopy);
    }
    /// <summary>
    /// Returns a copy of the material with "_Low" appended to its name, or null for a null material
    /// or shader. Shaders whose names contain neither Alpha nor Clip are swapped for a cartoon
    /// shader without outline.
    /// </summary>
    public static Material GetLowMaterial(Material oldMaterial)
    {
        if (oldMaterial == null || oldMaterial.shader == null)
            return null;
        Material low = new Material(oldMaterial);
        string shaderName = oldMaterial.shader.name;
        //首先查看是否是 Alpha 或 Clip 字样
        if ((!shaderName.Contains("Alpha")) && (!shaderName.Contains("Clip")))
        {
            // The _Rim name is tested first because it contains the shorter name, which would
            // otherwise match both.
            if (shaderName.Contains("Cartoon/CartoonNormal_OutLine_New_4_Rim"))
            {
                low.shader = Shader.Find("Cartoon/CartoonNormal_New_4_Rim");
            }
            else if (shaderName.Contains("Cartoon/CartoonNormal_OutLine_New_4"))
            {
                low.shader = Shader.Find("Cartoon/CartoonNormal_New_4");
            }
            else
            {
                low.shader = Shader.Find("Cartoon/CartoonNormal");
            }
        }
        low.name = oldMaterial.name + "_Low";
        return low;
    }
}
