/*
 * Keeps one set of material settings and applies it to every registered ARenderContainer by
 * walking each container's items and their renderers. Each public setter returns early when the
 * value is unchanged, stores the value, then pushes it to every container in dicItems through the
 * matching Update method. AddItem replays every non-default setting onto a newly registered
 * container, so containers added later end up like earlier ones. Floats and keyword toggles are
 * written onto the renderers' shared materials, which the first toggle or colour update clones
 * once per container (tracked in dicMats); the tint goes through a MaterialPropertyBlock instead.
 * Self-shadow, see-through rim and reflection are extra material slots appended to a renderer and
 * later removed from the end, after which UpdateRenderQ reorders render queues from startRenderQ.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class AvatarMaterial
{
    /// <summary>
    /// Scratch block reused for every renderer's colour override; it is created lazily on first
    /// use, and UpdateItemColor clears it after each renderer.
    /// </summary>
    public MaterialPropertyBlock helpBlock;
    /// <summary>
    /// Caches the property IDs of the reflection pass parameters once, so UpdateReflectShader can
    /// set them without string lookups.
    /// </summary>
    public AvatarMaterial()
    {
        property_MixParam = Shader.PropertyToID("_MixParam");
        property_HeightAlphaS = Shader.PropertyToID("_HeightAlphaS");
        property_HeightAlphaE = Shader.PropertyToID("_HeightAlphaE");
    }

    private Color _color = Color.white;//目标mat需要有_Color属性
    /// <summary>
    /// Registered containers, walked by every setter; change it only through AddItem, RemoveItem
    /// and Clear so it stays in step with dicMats.
    /// </summary>
    private HashSet<ARenderContainer> dicItems = new HashSet<ARenderContainer>();
    /// <summary>
    /// Per container, whether CopyMaterials has already cloned its renderers' shared materials. The
    /// value is false on registration; the first UpdateToggleSet or UpdateItemColor clones the
    /// materials and sets it to true, so later edits land on the clones rather than on the
    /// materials the renderers started with.
    /// </summary>
    private Dictionary<ARenderContainer, bool> dicMats = new Dictionary<ARenderContainer, bool>();
    private bool _useMipMaps = true;                                  //是否开启mipmaps
    /// <summary>
    /// Base render queue for UpdateRenderQ; the default 0 makes AddItem skip queue sorting for new
    /// containers.
    /// </summary>
    private int _startRenderQ;

    private float _panelH;                                          //wPanelHight
    private float _shadowModelH;
    private bool _showSelfShadow;
    private bool _showPerspective;
    private bool _showReflectShader;
    private bool _useCutAlpha;
    private float _cutYStart;
    private float _cutYEnd;
    private float _glossPower;
    public bool useMipMaps
    {
        get
        {
            return _useMipMaps;
        }
    }

    public int startRenderQ
    {
        get
        {
            return _startRenderQ;
        }
    }

    public float panelH
    {
        get
        {
            return _panelH;
        }
    }

    public float shadowModelH
    {
        get { return _shadowModelH; }
    }
    public bool showSelfShadow
    {
        get { return _showSelfShadow; }
    }

    public bool showPerspective
    {
        get { return _showPerspective; }
    }

    public bool showReflectShader
    {
        get { return _showReflectShader; }
    }

    public bool useCutAlpha
    {
        get { return _useCutAlpha; }
    }

    public float cutYStart
    {
        get { return _cutYStart; }
    }
    public float cutYEnd
    {
        get { return _cutYEnd; }
    }

    public float glossPower
    {
        get { return _glossPower; }
    }

    private LODMaterial_Level _lodLevel = LODMaterial_Level.none;
    public LODMaterial_Level lodLevel
    {
        get { return _lodLevel; }
        // Assigning the current level does nothing; a new level is pushed to every LODMaterial
        // under each registered container.
        set
        {
            if (_lodLevel != value)
            {
                _lodLevel = value;
                foreach (var each in dicItems)
                    UpdateLodLevel(each);
            }
        }
    }
    /// <summary>
    /// An unchanged height returns early; otherwise every shared material that has the panel-height
    /// property gets the new value. AddItem replays it only when it is non-zero.
    /// </summary>
    public void SetPanelH(float panelH)
    {
        if (_panelH == panelH)
            return;
        _panelH = panelH;
        foreach (var each in dicItems)
            UpdatePanelH(each, panelH);
    }

    //设置颜色
    public void SetColor(Color c)
    {
        if (_color == c)
            return;
        _color = c;
        foreach (var each in dicItems)
            UpdateItemColor(each, c);
    }
    public Color GetColor()
    {
        return _color;
    }

    /// <summary>
    /// Mipmaps are driven inversely: turning them off sets the UseMip property to 1 and enables
    /// N_UN_USE_MIP, and turning them on sets 0 and disables the keyword.
    /// </summary>
    public void SetMipMaps(bool mipMaps)
    {
        if (_useMipMaps == mipMaps)
            return;
        _useMipMaps = mipMaps;
        foreach (var each in dicItems)
        {
            UpdateToggleSet(each, "N_UN_USE_MIP", ShaderManager.instance.property_UseMip, !_useMipMaps);
        }
    }
    /// <summary>
    /// Re-sorts the queues of every container from the new base; UpdateRenderQ decides how the
    /// extra passes and the normal materials share that range.
    /// </summary>
    public void SetStartRenderQ(int startRenderQ)
    {
        if (_startRenderQ == startRenderQ)
            return;
        _startRenderQ = startRenderQ;
        foreach (var each in dicItems)
        {
            UpdateRenderQ(each);
        }
    }

    public void SetShowSelfShadow(bool needShow)
    {
        if (_showSelfShadow == needShow)
            return;
        _showSelfShadow = needShow;
        foreach (var each in dicItems)
        {
            UpdateSelfShadow(each);
        }
    }

    public void SetShowPerspective(bool needShow)
    {
        if (_showPerspective == needShow)
            return;
        _showPerspective = needShow;
        foreach (var each in dicItems)
        {
            UpdatePerspective(each);
        }
    }

    /// <summary>
    /// Writes the model Y offset through UpdatePropertySet, so only materials that already have
    /// that property change.
    /// </summary>
    public void SetShadowModelH(float shadowH)
    {
        if (_shadowModelH == shadowH)
            return;
        _shadowModelH = shadowH;
        foreach (var each in dicItems)
        {
            UpdatePropertySet(each, ShaderManager.instance.property_ModelYOff, _shadowModelH);
        }
    }

    /// <summary>
    /// Both bounds are stored even while cut is off, but they are pushed only while useCutAlpha is
    /// true. Because identical values return early, call SetUseCutY(true) before SetCutYInfo, or
    /// existing containers keep their old bounds until they are re-added.
    /// </summary>
    public void SetCutYInfo(float cutYStart, float cutYEnd)
    {
        if (_cutYStart == cutYStart && _cutYEnd == cutYEnd)
            return;
        _cutYStart = cutYStart;
        _cutYEnd = cutYEnd;
        if (_useCutAlpha)
        {
            foreach (var each in dicItems)
            {
                UpdatePropertySet(each, ShaderManager.instance.property_CutYStart, _cutYStart);
                UpdatePropertySet(each, ShaderManager.instance.property_CutYEnd, _cutYEnd);
            }
        }
    }

    public void SetGlossPower(float glossPower)
    {
        if (_glossPower == glossPower)
            return;
        _glossPower = glossPower;
        foreach (var each in dicItems)
        {
            UpdatePropertySet(each, ShaderManager.instance.property_GlossPower, _glossPower);
        }
    }

    /// <summary>
    /// The mix and height-alpha arguments are used only on the switch to shown, and only for
    /// containers registered at that moment. Containers added later through AddItem get the
    /// defaults 2, 1 and 2. Calling again with the same flag but new numbers does nothing because
    /// of the early return.
    /// </summary>
    public void SetReflectShader(bool needShow, float mixParam = 2,float heightAlphaS = 1,float heightAlphaE = 2)
    {
        if (_showReflectShader == needShow)
            return;
        _showReflectShader = needShow;
        foreach (var each in dicItems)
        {
            UpdateReflectShader(each, mixParam, heightAlphaS, heightAlphaE);
        }
    }

    /// <summary>
    /// Only flips the N_USE_CUT_Y keyword and the UseCutY property; the cut bounds are not pushed
    /// here.
    /// </summary>
    public void SetUseCutY(bool needCutY)
    {
        if (_useCutAlpha == needCutY)
            return;
        _useCutAlpha = needCutY;
        foreach (var each in dicItems)
        {
            UpdateToggleSet(each, "N_USE_CUT_Y", ShaderManager.instance.property_UseCutY, _useCutAlpha);
        }
    }

    public void AddAvatarCell(AvatarCell cell)
    {
    }

    public void RemoveAvatarCell(AvatarCell cell)
    {
    }

    /// <summary>
    /// Adds or removes the self-shadow pass on each eligible item so it matches showSelfShadow.
    /// rItem.selfShadow records whether the pass is present, which keeps repeated calls from
    /// stacking passes.
    /// </summary>
    public void UpdateSelfShadow(ARenderContainer container)
    {
        var items = container.items;
        for (int i = 0, imax = items.Length; i < imax; i++)
        {
            var rItem = items[i];
            // Only renderers whose first material uses a shader named with the
            // Cartoon/CartoonNormal_ prefix get a shadow pass.
            if (NeedCreateShadow(rItem.renderer))
            {
                if (rItem.selfShadow != _showSelfShadow)
                {
                    if (_showSelfShadow)
                    {
                        // The pass is a copy of the main material with the shadow shader, so it
                        // inherits textures and properties. Its queue starts one below the main
                        // material, but the UpdateRenderQ call below reassigns it.
                        Material shadowMat = new Material(rItem.renderer.sharedMaterial);
                        shadowMat.shader = ShaderManager.instance.LoadShader("Cartoon/CartoonNormalShadow", "CartoonNormalShadow");
                        shadowMat.renderQueue = rItem.renderer.sharedMaterial.renderQueue - 1;
                        Material[] newMats = new Material[rItem.renderer.sharedMaterials.Length + 1];
                        for (int j = 0; j < rItem.renderer.sharedMaterials.Length; j++)
                        {
                            newMats[j] = rItem.renderer.sharedMaterials[j];
                        }
                        newMats[newMats.Length - 1] = shadowMat;
                        rItem.renderer.sharedMaterials = newMats;
                        rItem.selfShadow = true;
                    }
                    else if (rItem.selfShadow)
                    {
                        // Removal drops the last slot whose shader is a shadow shader, so passes
                        // appended after it stay in place.
                        var oldMats = rItem.renderer.sharedMaterials;
                        int removeIdx = oldMats.Length - 1;
                        for (int j = oldMats.Length - 1; j > 0; j--)
                        {
                            if (oldMats[j] != null && oldMats[j].shader != null && oldMats[j].shader.name.Contains("Shadow"))
                            {
                                removeIdx = j;
                                break;
                            }
                        }
                        Material[] newMats = new Material[oldMats.Length - 1];
                        for (int j = 0, k = 0; j < oldMats.Length; j++)
                        {
                            if (j != removeIdx)
                                newMats[k++] = oldMats[j];
                        }
                        rItem.renderer.sharedMaterials = newMats;
                        rItem.selfShadow = false;
                    }
                    // Runs once per changed item and re-sorts the whole container, so the pass
                    // lands at startRenderQ and the other materials follow it.
                    UpdateRenderQ(container);
                }
            }
        }
    }
    
    /// <summary>
    /// Uses the same add and remove pattern as UpdateSelfShadow, tracked by rItem.showPerspective.
    /// This method never calls UpdateRenderQ, so the rim pass keeps the queue one below the main
    /// material that it was given on creation.
    /// </summary>
    public void UpdatePerspective(ARenderContainer container)
    {
        var items = container.items;
        for (int i = 0, imax = items.Length; i < imax; i++)
        {
            var rItem = items[i];
            // Shaders whose names contain Alpha are excluded along with every shader outside the
            // Cartoon/CartoonNormal_ prefix.
            if (NeedCreatePerspective(rItem.renderer))
            {
                if (rItem.showPerspective != _showPerspective)
                {
                    if (_showPerspective)
                    {
                        Material newMat = new Material(rItem.renderer.sharedMaterial);
                        newMat.shader = ShaderManager.instance.LoadShader("Cartoon/CartoonNormal_OutLine_New_4_Perspective_Rim"
                            , "CartoonNormal_OutLine_New_4_Perspective_Rim");
                        newMat.SetColor(ShaderManager.instance.property_Color, PerspectiveColor);
                        newMat.renderQueue = rItem.renderer.sharedMaterial.renderQueue - 1;
                        Material[] newMats = new Material[rItem.renderer.sharedMaterials.Length + 1];
                        for (int j = 0; j < rItem.renderer.sharedMaterials.Length; j++)
                        {
                            newMats[j] = rItem.renderer.sharedMaterials[j];
                        }
                        newMats[newMats.Length - 1] = newMat;
                        rItem.renderer.sharedMaterials = newMats;
                        rItem.showPerspective = true;
                    }
                    else if (rItem.showPerspective)
                    {
                        Material[] newMats = new Material[rItem.renderer.sharedMaterials.Length - 1];
                        for (int j = 0; j < newMats.Length; j++)
                        {
                            newMats[j] = rItem.renderer.sharedMaterials[j];
                        }
                        rItem.renderer.sharedMaterials = newMats;
                        rItem.showPerspective = false;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Shared by all instances and read only when a rim pass is created, so changing it later
    /// leaves existing rim passes untouched.
    /// </summary>
    public static Color PerspectiveColor = new Color(0.2588f, 0.5607f, 0.7921f, 1.0f);

    /// <summary>
    /// Checks only the first shared material; a null renderer, material or shader gives false.
    /// </summary>
    static bool NeedCreatePerspective(Renderer renderer)
    {
        if (renderer == null)
            return false;
        var mat = renderer.sharedMaterial;
        if (mat == null || mat.shader == null)
            return false;
        string shaderName = mat.shader.name;
        if (shaderName.StartsWith("Cartoon/CartoonNormal_") && !shaderName.Contains("Alpha"))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same test as NeedCreatePerspective but without the Alpha exclusion.
    /// </summary>
    static bool NeedCreateShadow(Renderer renderer)
    {
        if (renderer == null)
            return false;
        var mat = renderer.sharedMaterial;
        if (mat == null || mat.shader == null)
            return false;
        if (mat.shader.name.StartsWith("Cartoon/CartoonNormal_"))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Unlike the shadow and rim toggles, this has no shader-name filter: every item gets a
    /// reflection pass, so each renderer needs a non-null first material. The defaults 2, 1 and 2
    /// match SetReflectShader.
    /// </summary>
    public void UpdateReflectShader(ARenderContainer container,float mixParam = 2, float heightAlphaS = 1, float heightAlphaE = 2)
    {
        var items = container.items;
        for (int i = 0, imax = items.Length; i < imax; i++)
        {
            var rItem = items[i];
            if (rItem.reflectShader != _showReflectShader)
            {
                if (_showReflectShader)
                {
                    Material newMat = new Material(rItem.renderer.sharedMaterial);
                    newMat.shader = ShaderManager.instance.LoadShader("Cartoon/CartoonNormal_New_4_Reflect", "CartoonNormal_New_4_Reflect");
                    // The reflection tint is fixed; as floats Color32(128, 200, 255, 100) is about
                    // (0.50, 0.78, 1.0, 0.39).
                    newMat.SetColor(ShaderManager.instance.property_Color, new Color32(128, 200, 255, 100));
                    newMat.SetFloat(property_MixParam, mixParam);
                    newMat.SetFloat(property_HeightAlphaS, heightAlphaS);
                    newMat.SetFloat(property_HeightAlphaE, heightAlphaE);
                    Material[] newMats = new Material[rItem.renderer.sharedMaterials.Length + 1];
                    for (int j = 0; j < rItem.renderer.sharedMaterials.Length; j++)
                    {
                        newMats[j] = rItem.renderer.sharedMaterials[j];
                    }
                    newMats[newMats.Length - 1] = newMat;
                    rItem.renderer.sharedMaterials = newMats;
                    rItem.reflectShader = true;
                }
                else
                {
                    // Removal again drops the last slot, and the parameters are ignored on this
                    // path.
                    Material[] newMats = new Material[rItem.renderer.sharedMaterials.Length - 1];
                    for (int j = 0; j < newMats.Length; j++)
                    {
                        newMats[j] = rItem.renderer.sharedMaterials[j];
                    }
                    rItem.renderer.sharedMaterials = newMats;
                    rItem.reflectShader = false;
                }
                UpdateRenderQ(container);
            }
        }
    }

    /// <summary>
    /// Static scratch list shared by all instances and cleared at the start of each UpdateRenderQ.
    /// </summary>
    static List<Material> helpList = new List<Material>();
    /// <summary>
    /// Extra passes, meaning shaders whose names contain Shadow or Reflect, are pinned at
    /// startRenderQ. All other materials are collected and handed to UITools.SortMatsRenderQ,
    /// starting one queue higher, or at startRenderQ itself when no pass was found. Example: with
    /// startRenderQ 3000 and a shadow pass, the shadow gets 3000 and sorting starts at 3001;
    /// without the pass sorting starts at 3000.
    /// </summary>
    public void UpdateRenderQ(ARenderContainer container)
    {
        var items = container.items;
        helpList.Clear();
        bool modifiedStartQ = false;
        for (int i = 0, imax = items.Length; i < imax; i++)
        {
            var rItem = items[i];
            // In Unity, renderer.materials gives the renderer its own material instances, so the
            // queues set here affect only this renderer.
            var mats = rItem.renderer.materials;
            foreach (var mat in mats)
            {
                if (mat == null)
                    continue;
                if (mat.shader.name.Contains("Shadow") || mat.shader.name.Contains("Reflect"))
                {
                    mat.renderQueue = _startRenderQ;
                    modifiedStartQ = true;
                }
                else
                    helpList.Add(mat);
            }
        }
        int sortStartQ = modifiedStartQ ? _startRenderQ + 1 : _startRenderQ;
        UITools.SortMatsRenderQ(helpList, sortStartQ, true);
    }

    /// <summary>
    /// Writes the height onto every shared material that has the panel-height property and skips
    /// the rest.
    /// </summary>
    public void UpdatePanelH(ARenderContainer container, float wHight)
    {
        foreach (var item in container.items)
            foreach (var mat in item.renderer.sharedMaterials)
            {
                if (mat.HasProperty(ShaderManager.instance.property_PanelH))
                {
                    mat.SetFloat(ShaderManager.instance.property_PanelH, wHight);
                }
            }
    }

    /// <summary>
    /// Sets only the cut start, to modelH, on materials that already expose it; unlike
    /// UpdatePropertySet it never switches shaders.
    /// </summary>
    public void UpdateCutYInfo(ARenderContainer container,float modelH)
    {
        foreach (var item in container.items)
            foreach (var mat in item.renderer.sharedMaterials)
            {
                if (mat.HasProperty(ShaderManager.instance.property_CutYStart))
                {
                    mat.SetFloat(ShaderManager.instance.property_CutYStart, modelH);
                }
            }
    }

    /// <summary>
    /// Direct gloss push: only materials that already have the gloss property change.
    /// </summary>
    public void UpdateGlossPower(ARenderContainer container, float glossPower)
    {
        foreach (var item in container.items)
            foreach (var mat in item.renderer.sharedMaterials)
            {
                if (mat.HasProperty(ShaderManager.instance.property_GlossPower))
                {
                    mat.SetFloat(ShaderManager.instance.property_GlossPower, glossPower);
                }
            }
    }

    /// <summary>
    /// Sets a float on every shared material of the container that has the property. For the two
    /// cut-Y properties, a material lacking them is switched to the CartoonNormal_OutLine_New_4
    /// shader and gets the value, UseCutY = 1 and the N_USE_CUT_Y keyword, and the container is
    /// re-sorted. For any other property, such materials are skipped.
    /// </summary>
    public void UpdatePropertySet(ARenderContainer container, int propertyID, float value)
    {
        if (helpBlock == null)
            helpBlock = new MaterialPropertyBlock();
        foreach (var item in container.items)
        {
            foreach (var mat in item.renderer.sharedMaterials)
            {
                // A null slot is logged with the object name and skipped, and the loop continues.
                if (mat == null)
                    Debug.LogError("UpdatePropertySet with null mat: " + item.renderer.gameObject.name);
                else if (mat.HasProperty(propertyID))
                {
                    mat.SetFloat(propertyID, value);
                }
                else
                {
                    // The shader is replaced on the shared material itself, so every renderer
                    // still sharing that material changes with it.
                    if (propertyID == ShaderManager.instance.property_CutYStart || propertyID == ShaderManager.instance.property_CutYEnd)
                    {
                        mat.shader = ShaderManager.instance.LoadShader("Cartoon/CartoonNormal_OutLine_New_4", "CartoonNormal_OutLine_New_4");
                        mat.SetFloat(propertyID, value);
                        mat.SetFloat(ShaderManager.instance.property_UseCutY, 1);
                        mat.EnableKeyword("N_USE_CUT_Y");
                        UpdateRenderQ(container);
                    }
                }
            }
        }
    }

    //特性开关 featureName 特性名字
    public void UpdateToggleSet(ARenderContainer container, string featureName, int propertyID, bool isOpen)
    {
        bool flagCopyMat = false;
        // The first toggle or colour update for a container clones its materials and marks it; the
        // indexer assignment also works for a container never passed to AddItem.
        if (!dicMats.ContainsKey(container) || (dicMats[container] == false))
        {
            flagCopyMat = true;
            dicMats[container] = true;
        }
        // Toggle properties are floats, 1 for on and 0 for off, and the keyword follows the same
        // flag.
        float needPropValue = isOpen ? 1 : 0;
        foreach (var item in container.items)       //修改材质统一走这边，方便添加只修改某张材质的设置
        {
            if(flagCopyMat)
            {
                CopyMaterials(item.renderer);
            }
            for (int i = 0; i < item.renderer.sharedMaterials.Length; i++)
            {
                var mat = item.renderer.sharedMaterials[i];
                // Only materials that expose the property get the float and the keyword; null
                // slots and other materials stay as they are.
                if (mat != null && mat.HasProperty(propertyID))
                {
                    mat.SetFloat(propertyID, needPropValue);
                    if (isOpen)
                        mat.EnableKeyword(featureName);
                    else
                        mat.DisableKeyword(featureName);
                }
            }
        }
    }

    // unity5.5 之后使用，sharedMaterials = 的时候只会clone
    private void CopyMaterials(Renderer renderer)
    {
        // Clones every material with new Material(oldMat) and assigns the whole array back, so the
        // renderer no longer shares them. Null slots stay null in the new array, and the
        // single-material branch does the same through sharedMaterial.
        if (renderer.sharedMaterials.Length > 1)
        {
            Material[] outputMat = new Material[renderer.sharedMaterials.Length];   // 包括描边材质
            for (int i = 0; i < outputMat.Length; i++)
            {
                var oldMat = renderer.sharedMaterials[i];
                if (oldMat == null)
                    continue;
                var sharedMat = new Material(oldMat);
                sharedMat.CopyPropertiesFromMaterial(oldMat);
                outputMat[i] = sharedMat;
            }
            renderer.sharedMaterials = outputMat;
        }
        else
        {
            var oldMat = renderer.sharedMaterial;
            if (oldMat == null)
                return;
            Material outputMat = new Material(oldMat);
            outputMat.CopyPropertiesFromMaterial(oldMat);
            renderer.sharedMaterial = outputMat;
        }
    }

    //改变颜色
    public void UpdateItemColor(ARenderContainer container, Color color)
    {
        // The colour goes through a property block rather than into the materials, so it
        // multiplies each item's own colour without changing stored material values.
        if (helpBlock == null)
            helpBlock = new MaterialPropertyBlock();
        int colorID = ShaderManager.instance.property_Color;
        int tintColorID = ShaderManager.instance.property_TintColor;
        int outlineColorID = ShaderManager.instance.property_OutlineColor;//描边
        int propertyID;
        bool flagCopyMat = false;
        if(!dicMats.ContainsKey(container) || (dicMats[container] == false))
        {
            flagCopyMat = true;
            dicMats[container] = true;
        }
        // A colour with alpha below 1 also fades the outline: the outline colour becomes white
        // with that alpha.
        bool isColorTransparent = color.a < 1;
        Color sharedColor = new Color(1, 1, 1, 1);
        foreach (var item in container.items)
        {
            if(flagCopyMat)
            {
                CopyMaterials(item.renderer);
            }
            // Only the first material decides the property: the colour ID if present, otherwise
            // the tint ID. An item whose first material has neither is skipped.
            var mat = item.renderer.sharedMaterial;
            if (mat.HasProperty(colorID))
                propertyID = colorID;
            else if (mat.HasProperty(tintColorID))
                propertyID = tintColorID;
            else
                continue;
            // Multiplication is per channel. Example: colour (1, 0.5, 0.5, 0.4) on a white item
            // gives (1, 0.5, 0.5, 0.4), and since 0.4 < 1 the outline becomes (1, 1, 1, 0.4).
            helpBlock.SetColor(propertyID, color * item.color);
            item.renderer.SetPropertyBlock(helpBlock);
            if (isColorTransparent && mat.HasProperty(outlineColorID))
            {
                sharedColor.a = color.a;
                helpBlock.SetColor(outlineColorID, sharedColor);
                // The block is not cleared between the two SetPropertyBlock calls, so this second
                // call carries the colour as well as the outline.
                item.renderer.SetPropertyBlock(helpBlock);
            }

            // Cleared so the next item does not inherit this item's colour or outline.
            helpBlock.Clear();
        }
    }

    public void AddItems(List<ARenderContainer> objs)
    {
        foreach (var each in objs)
        {
            AddItem(each);
        }
    }

    public void RemoveItems(List<ARenderContainer> objs)
    {
        foreach (var each in objs)
        {
            RemoveItem(each);
        }
    }

    /// <summary>
    /// Registers a container and replays every non-default setting in a fixed order: LOD, colour,
    /// mipmaps, queues, self-shadow, reflection, panel height, rim, shadow offset, cut Y and gloss.
    /// Registering a container twice throws, because Dictionary.Add rejects a duplicate key.
    /// </summary>
    public void AddItem(ARenderContainer obj)
    {
        dicItems.Add(obj);
        dicMats.Add(obj, false);
        if (_lodLevel != LODMaterial_Level.none)
            UpdateLodLevel(obj);
        // When the colour or mipmap settings are replayed, they clone the materials before any
        // pass is appended.
        if (_color != Color.white)
            UpdateItemColor(obj, _color);
        if(!_useMipMaps)
        {
            UpdateToggleSet(obj, "N_UN_USE_MIP", ShaderManager.instance.property_UseMip, !_useMipMaps);
        }
        // With startRenderQ at 0 sorting is skipped here, though the shadow and reflection replays
        // below can still sort the container.
        if (_startRenderQ > 0)
            UpdateRenderQ(obj);
        if(_showSelfShadow)
            UpdateSelfShadow(obj);
        if (_showReflectShader)
            UpdateReflectShader(obj);
        if(_panelH != 0)
            UpdatePanelH(obj, _panelH);
        if(_showPerspective)
            UpdatePerspective(obj);
        if(_shadowModelH != 0)
        {
            UpdatePropertySet(obj, ShaderManager.instance.property_ModelYOff, _shadowModelH);
        }
        // Cut replay turns the keyword on and then writes both bounds; materials lacking the
        // bounds get the cut shader through UpdatePropertySet.
        if(_useCutAlpha)
        {
            UpdateToggleSet(obj, "N_USE_CUT_Y", ShaderManager.instance.property_UseCutY, _useCutAlpha);
            UpdatePropertySet(obj, ShaderManager.instance.property_CutYStart, _cutYStart);
            UpdatePropertySet(obj, ShaderManager.instance.property_CutYEnd, _cutYEnd);
        }
        if (_glossPower != 0)
        {
            UpdatePropertySet(obj, ShaderManager.instance.property_GlossPower, _glossPower);
        }

    }

    public void UpdateLodLevel(ARenderContainer obj)//刷新LOD等级
    {
        // Without the includeInactive flag, GetComponentsInChildren finds LODMaterial components
        // only on active objects, including the container's own object.
        var mats = obj.gameObject.GetComponentsInChildren<LODMaterial>();
        foreach(var each in mats)
        {
            each.SetSelfLOD(_lodLevel);
        }
    }

    /// <summary>
    /// Only unregisters the container; materials and passes already applied to its renderers stay
    /// as they are.
    /// </summary>
    public void RemoveItem(ARenderContainer obj)
    {
        dicItems.Remove(obj);
        dicMats.Remove(obj);
    }

    /// <summary>
    /// Unregisters every container and leaves their renderers' materials unchanged.
    /// </summary>
    public void Clear()
    {
        dicItems.Clear();
        dicMats.Clear();
    }

    int property_MixParam;
    int property_HeightAlphaS;
    int property_HeightAlphaE;
}
