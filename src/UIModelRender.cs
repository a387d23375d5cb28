/*
 * Shows a player, NPC, equipment piece or effect as a model inside an NGUI widget, on top of the
 * rendering in UIModelRenderBase. Each public Render call resets m_data and fills it with ids and
 * a load callback. It then reads position, scale and angle from config through
 * ParseAndSaveCameraAdjustData, and RenderData dispatches to the base render method for the stored
 * type. Enabling the widget renders again from m_data, while disabling destroys the model and any
 * added effects. LateUpdate keeps the avatar in the draw call's render queue, and settings for
 * shadow, reflection, gloss, fade and scale are kept in m_renderInfo and pushed to the live avatar
 * when one exists.
 */
using UnityEngine;
using System.Collections.Generic;
using ConfigData;

/// <summary>
/// Description: renderer角色小头像/外显。
/// </summary>

public class UIModelRender : UIModelRenderBase
{
    private static Vector3 DEFAULT_MODEL_ANGLE = new Vector3(0.0f, 180.0f, 0.0f);
    
    
    public UIModelData m_data = new UIModelData(); 
    public RenderModelInfo m_renderInfo = new RenderModelInfo();
    /// <summary>
    /// Counts live instances (incremented in Awake, decremented in OnDestroy); MSAA is on for the
    /// UI camera while at least one exists and goes off when the count returns to zero.
    /// </summary>
    private static int _UIModelRenderCount = 0;
    static int UIModelRenderCount
    {
        get
        {
            return _UIModelRenderCount;
        }
        set
        {
            _UIModelRenderCount = value;
            if (GameVars.uiCamera != null)
                GameVars.uiCamera.allowMSAA = _UIModelRenderCount > 0;
        }
    }
    /// <summary>
    /// Editor test hook that forces medium LOD and writes it to the current avatar's material.
    /// </summary>
    [ContextMenu("TestLodLevel")]
    void SetLodLevel()
    {
        m_renderInfo.lodLevel = LODMaterial_Level.medium;
        currRenderModel.m_uiAvatar.avatarMaterial.lodLevel = m_renderInfo.lodLevel;
    }
    
    public void SetLodLevel(LODMaterial_Level lodLevel)
    {
        // Stored so later renders use it; it is applied now only if an avatar with a material
        // exists.
        m_renderInfo.lodLevel = lodLevel;
        if (currRenderModel.m_uiAvatar != null && currRenderModel.m_uiAvatar.avatarMaterial != null)
            currRenderModel.m_uiAvatar.avatarMaterial.lodLevel = m_renderInfo.lodLevel;
    }

    #region method

    protected override void Awake()
    {
        base.Awake();

        UIModelRenderCount++;
    }

    public string clickAction = "None";

    private Vector3 m_rotationSpeed = Vector3.zero;

    private void LateUpdate()
    {
        // Drag rotation runs every frame, before the checks that skip the render-queue work.
        UpdateDrag();

        if (panel == null || drawCall == null || currRenderModel.m_renderType == ModelRenderType.NON)
        {
            return;
        }

        // Queue work happens only when the draw call's queue changes, and then both the cached
        // effect materials and the avatar receive the new queue.
        if(m_oldRenderQ == drawCall.renderQueue)
        {
            return;
        }

        m_oldRenderQ = drawCall.renderQueue;

        UpdateEffRenderQue();

        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetRenderQ(drawCall.renderQueue);
        }
    }

    public void SetSelfShadow(bool showShadow)
    {
        m_renderInfo.showSelfShadow = showShadow;
        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetShadowShow(showShadow, avatarRoot.transform.position.y);
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // m_data survives disabling, so enabling rebuilds the same model; after ClearModel nothing
        // is drawn.
        RenderData();
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        // Zeroing the remembered queue makes the first LateUpdate after re-enabling apply the
        // queue again.
        m_oldRenderQ = 0;
        DestroyRender();
        DestoryALLModelEffectThing();
    }

    public void SetShadowModelH(float shadowH)
    {
        m_renderInfo.shadowModelH = shadowH;
        if (m_renderInfo.showSelfShadow && currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetShadowModelH(shadowH);
        }
    }
    
    [ContextMenu("TestSelfShadow")]
    void TestSelfShadow()
    {
        SetSelfShadow(true);
    }

    [ContextMenu("AbsUpdate")]
    void AbsUpdate()
    {
        // Editor hook that marks the current model as NON and then renders m_data again.
        currRenderModel.m_renderType = ModelRenderType.NON;
        RenderData();
    }

    void RenderData()
    {
        // An inactive widget returns here; OnEnable calls this again once the widget is shown.
        if (!isActiveAndEnabled)
            return;
        if (drawCall != null)
        {
            // When the widget is already batched, the draw call's queue is used as the starting
            // queue for the new model.
            m_renderInfo.startRenderQ = drawCall.renderQueue;
        }

        // A type of NON, or any type not listed below, renders nothing.
        if (m_data.m_renderType == ModelRenderType.NPC)
        {
            RenderNpc(m_data, m_renderInfo);
        }
        else if (m_data.m_renderType == ModelRenderType.PLAYER)
        {
            RenderPlayerBlend(m_data, m_renderInfo);
        }
        else if (m_data.m_renderType == ModelRenderType.EQUIP)
        {
            RenderEquip(m_data, m_renderInfo);
        }
        else if (m_data.m_renderType == ModelRenderType.EFFECT)
        {
            RenderEffect(m_data, m_renderInfo);
        }
    }

    //update model drag rotation effect
    void UpdateDrag()
    {
        if (m_canDrag && m_rotationSpeed.y != 0)
        {
            // The speed is clamped to plus or minus 40 before rotating.
            if (Mathf.Abs(m_rotationSpeed.y) > 40)
                m_rotationSpeed.y = m_rotationSpeed.y > 0 ? 40 : -40;
            DragModel(m_rotationSpeed);
            if (!m_onPress)
            {
                // After release the speed decays by 0.8 each frame and snaps to 0 once it falls
                // below 0.1; starting from 40, it stops after 27 frames.
                m_rotationSpeed.y = m_rotationSpeed.y * 0.8f;
                if (Mathf.Abs(m_rotationSpeed.y) < 0.1f)
                {
                    m_rotationSpeed.y = 0f;
                }
            }
            else if (!m_onDrag)
                m_rotationSpeed.y = 0;
        }
        // Cleared every frame, so m_onDrag marks only a drag event since the previous LateUpdate.
        m_onDrag = false;
    }

    //拖拽模型旋转
    void OnDrag(Vector2 delta)
    {
        if (!m_canDrag)
            return;
        // A horizontal drag sets the y rotation speed, negated: a drag of +5 in x gives a speed of
        // -5.
        m_rotationSpeed.y = -delta.x;
        m_onDrag = true;
    }

    private bool m_canDrag = false;
    private bool m_onPress = false;
    private bool m_onDrag = false;
    //锁定鼠标
    void OnPress(bool isDown)
    {
        // NGUI press message; while the button is held, the speed does not decay.
        m_onPress = isDown;
    }

    void OnClick()
    {
        PlayAction(clickAction, 1);
    }

    public Vector3 angle
    {
        get
        {
            return m_data.m_angle;
        }
        set
        {
            // Stores the angle in m_data so later renders keep it, then rotates the current model.
            m_data.m_angle = value;
            SetRotation(m_data.m_angle);
        }
    }

    void OnDestroy()
    {
        RemoveFromPanel();
        DestroyRender();
        UIModelRenderCount--;
    }

    #endregion

    #region uiapi

    public void ClearModel()
    {
        // Resets m_data, so a later enable renders nothing until another Render call.
        m_data.Reset();
        DestroyRender();
    }

    /// <summary>
    /// 设置是否允许拖拽旋转模型
    /// </summary>
    /// <param name="canDrag">false不允许,true允许</param>
    public void SetDragState(bool canDrag)
    {
        m_canDrag = canDrag;
    }

    /// <summary>
    /// 外显渲染特效
    /// </summary>
    public void RenderEffect(string effectName, float modelScale = 0f, System.Action onLoadFun = null)
    {
        m_data.Reset();
        m_data.m_renderType = ModelRenderType.EFFECT;
        m_data.m_effectName = effectName;
        m_data.m_onLoadFun = onLoadFun;
        // With no config list, the position becomes zero and the scale is modelScale when it is
        // above zero, otherwise 1.
        ParseAndSaveCameraAdjustData(null, modelScale);
        RenderData();
    }

    public void RenderEffectById(int effectId, float modelScale = 0f)
    {
        m_data.Reset();
        m_data.m_renderType = ModelRenderType.EFFECT;
        // The type is set before the lookup; a missing config returns with m_data reset and
        // nothing rendered.
        EffectInfo info = ConfigManager.GetConfigData_ItemById<EffectInfo>(effectId);
        if (info == null)
        {
            return;
        }

        m_data.m_effectName = info.imgId;
        // The config's position and angle are used, and its scale entry applies when modelScale is not above zero.
        ParseAndSaveCameraAdjustData(info.Interfaceposition, modelScale);
        RenderData();
    }

    /// <summary>
    /// 外显渲NPC染
    /// 功能：
    /// 界面->右下角tips->UIModelRender展示模型
    ///                  ->调用RenderNpc->UIModelRenderBase->RenderNpc->UIModelRenderBase[根据传入模型id加载基本模板数据]
    ///                                                                ->UIModelRender->RenderData
    ///                                      调用缩放，开始缩放外显模型等下一步交互
    /// </summary>
    public void RenderNpc(int npcId, float modelScale = 0f, string action = "Stand", System.Action onLoadFun = null)
    {
        m_data.Reset();
        m_data.m_renderType = ModelRenderType.NPC;
        herotemplate cfg = ConfigManager.GetConfigData_ItemById<herotemplate>(npcId);
        // An unknown id returns before RenderData, leaving m_data reset with the NPC type.
        if (cfg == null)
        {
            return;
        }

        m_data.m_npcId = npcId;
        m_data.m_action = action;
        m_data.m_onLoadFun = onLoadFun;
        ParseAndSaveCameraAdjustData(cfg.Interfaceposition, modelScale);
        RenderData();
    }

    /// <summary>
    /// 外显渲染装备
    /// </summary>
    public void RenderEquip(int equipDispId, float modelScale = 1f, string action = "Stand", System.Action onLoadFun = null)
    {
        m_data.Reset();
        m_data.m_renderType = ModelRenderType.EQUIP;
        m_data.m_equipDispId = equipDispId;
        m_data.m_action = action;
        m_data.m_onLoadFun = onLoadFun;
        // The fields are stored before the config check, so they stay in m_data even when the
        // display config is missing.
        var cfg = Config_AvatarCellInfo.GetAvatarCellInfo(equipDispId);
        if(cfg == null)
        {
            return;
        }
        ParseAndSaveCameraAdjustData(cfg.interfaceposition, modelScale);
        RenderData();
    }

    /// <summary>
    /// 外显渲染玩家
    /// </summary>
    public void RenderPlayer(int jobType, int sexType, int weaponId = 0, int clothId = 0, int wingId = 0, int hairId = 0, int rideId = 0, float cameraSize = 0f, string action = "Stand", int weaponResID = 0, int strongMaster = 0, int advancePro = 0, System.Action onLoadFun = null)
    {
        m_data.Reset();
        // The job type selects the hero template whose Interfaceposition places the model; if no
        // template exists, nothing is stored beyond the reset.
        int heroTempId = CCharacterUtil.heroTempId(jobType);
        m_data.m_tmplateCfg = ConfigManager.GetConfigData_ItemById<herotemplate>(heroTempId);
        if (m_data.m_tmplateCfg == null)
        {
            return;
        }

        m_data.m_renderType = ModelRenderType.PLAYER;
        m_data.m_jobType = jobType;
        m_data.m_hairId = hairId;
        m_data.m_weaponId = weaponId;
        m_data.m_clothId = clothId;
        m_data.m_wingId = wingId;
        m_data.m_sexType = sexType;
        m_data.m_rideId = rideId;
        m_data.m_action = action;
        m_data.m_weaponResID = weaponResID;
        m_data.m_strongMaster = strongMaster;
        m_data.m_advancePro = advancePro;
        m_data.m_onLoadFun = onLoadFun;
        // cameraSize serves as the scale override, and zero falls back to the template's scale.
        ParseAndSaveCameraAdjustData(m_data.m_tmplateCfg.Interfaceposition, cameraSize);

        RenderData();
    }

    /// <summary>
    /// Reads the config list as x, y, an ignored z, scale, then three Euler angles. For example,
    /// {10, -50, 5, 1.2, 0, 180, 0} with modelScala 0 gives position (10, -50, 0), scale 1.2 and
    /// angle (0, 180, 0); with modelScala 2 the scale becomes 2.
    /// </summary>
    void ParseAndSaveCameraAdjustData(List<float> listParams, float modelScala = 0f)
    {
        if (listParams != null && listParams.Count >= 3)
        {
            Vector3 renderPos = m_renderInfo.renderPos;
            renderPos.x = listParams[0];
            renderPos.y = listParams[1];
            renderPos.z = 0;
            m_renderInfo.renderPos = renderPos;
        }
        else
        {
            m_renderInfo.renderPos = Vector3.zero;
        }
        
        if (modelScala > 0)
            m_renderInfo.modelScala = modelScala;
        else if (listParams != null && listParams.Count >= 4)
            m_renderInfo.modelScala = listParams[3];
        else
        {
            m_renderInfo.modelScala = 1.0f;
        }
        
        // Shorter lists leave the angle as m_data.Reset left it.
        if (listParams != null && listParams.Count >= 7)
        {
            m_data.m_angle = new Vector3(listParams[4], listParams[5], listParams[6]);
        }
    }

    public void SetReflectShader(bool showReflect, float mixParam = 2.0f, float heightAlphaS = 1.0f, float heightAlphaE = 2.0f)
    {
        // Stored in m_renderInfo, which RenderData passes to the render methods, and applied to
        // the live avatar when one is present.
        m_renderInfo.showReflectShader = showReflect;
        m_renderInfo.heightAlphaS = heightAlphaS;
        m_renderInfo.heightAlphaE = heightAlphaE;
        m_renderInfo.mixParam = mixParam;
        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetReflectShader(showReflect, avatarRoot.transform.position.y, mixParam, heightAlphaS, heightAlphaE);
        }
    }

    /// <summary>
    /// 创造特效
    /// </summary>
    public EffectThing CreateEffect(int effectId, bool isAutoRecover)
    {
        // Needs a loaded avatar, because the effect is created on its render character.
        EffectThing eft = EffectManager.ins.CreateEffectCommon(effectId, currRenderModel.m_uiAvatar.renderCharacter, isAutoRecover);
        BattleTools.ChangeAllLayer(eft.transform, GameLayer.UI_LAYER);
        // Materials are cached again now and once more when the effect loads, so the effect's
        // renderers join the render-queue sorting.
        eft.fnLoaded = (m) =>
        {
            ResetCache();
        };
        ResetCache();
        // Tracked so that disabling the widget recovers it.
        modelEffectThingList.Add(eft);
        return eft;
    }
    List<EffectThing> modelEffectThingList = new List<EffectThing>();
    /// <summary>
    /// 移除特效
    /// </summary>
    public void DestoryALLModelEffectThing()
    {
        for (int i = 0; i < modelEffectThingList.Count; i++)
        {
            // Each tracked effect is recovered and the list is then emptied, so later calls do not
            // recover it again.
            modelEffectThingList[i].Recover();
        }
        modelEffectThingList.Clear();
    }

    /// 加光效的接口s
    /// <summary>
    /// 设置模型光泽度
    /// </summary>
    public void SetGlossPower(float glossPower)
    {
        m_renderInfo.glossPower = glossPower;
        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetGlossPower(glossPower);
        }
    }

    /// <summary>
    /// 获取模型光泽度
    /// </summary>
    public float GetGlossPower()
    {
        if (currRenderModel.m_uiAvatar != null)
        {
            return currRenderModel.m_uiAvatar.GetGlossPower();
        }
        // Returns -1 when no avatar is loaded.
        return -1f;
    }

    /// <summary>
    /// 设置模型垂直逐渐透明
    /// </summary>
    public void SetCutYInfo(float startCutY, float endCutY)
    {
        m_renderInfo.startCutY = startCutY;
        m_renderInfo.endCutY = endCutY;
        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetCutYInfo(startCutY, endCutY);
        }
    }

    /// <summary>
    /// 设置模型垂直逐渐透明开关
    /// </summary>
    public void SetUseCutY(bool needCutY)
    {
        m_renderInfo.needCutY = needCutY;
        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetUseCutY(needCutY);
        }
    }

    /// <summary>
    /// 设置模型颜色
    /// </summary>
    public void SetModelColor(float r = 1.0f, float g = 1.0f, float b = 1.0f, float a = 1.0f)
    {
        // The colour is not kept in m_renderInfo, so only the current avatar receives it.
        if (currRenderModel.m_uiAvatar != null)
        {
            currRenderModel.m_uiAvatar.SetModelColor(new Color(r, g, b, a));
        }
    }

    /// <summary>
    /// 获取模型的缩放大小
    /// </summary>
    public float GetModelScale()
    {
        return m_renderInfo.modelScala;
    }

    /// <summary>
    /// 设置模型的缩放大小,尝试用scale的方式
    /// </summary>
    public void SetModelScale(float scale)
    {
        // The scale is both stored and applied, so a later render keeps it.
        m_renderInfo.modelScala = scale;
        SetScale(scale);
    }
    
    /// <summary>
    /// 获取模型的本地坐标
    /// </summary>
    public Vector3 GetModelLocalPosition()
    {
        return m_renderInfo.renderPos;
    }

    /// <summary>
    /// 设置模型的本地坐标
    /// </summary>
    public void SetModelLocalPosition(Vector3 renderPos)
    {
        m_renderInfo.renderPos = renderPos;

        SetLocalPosition(renderPos);
    }
    
    public void SetPlayerEquipScale(int type,float scale)
    {
        // Equipment scale and cell animations exist only for player models; other types return
        // here.
        if(m_data.m_renderType != ModelRenderType.PLAYER)
        {
            return;
        }
        currRenderModel.m_uiAvatar.SetAvatarCellEquipScale(type,scale);
    }
    public void PlayCellAni(int type, string actionName, System.Action fnActionEnd = null)
    {
        if (m_data.m_renderType != ModelRenderType.PLAYER)
        {
            return;
        }
        currRenderModel.m_uiAvatar.PlayCellAni(type, actionName,  fnActionEnd);
    }
    #endregion
}

/// <summary>
/// Render settings that carry over between renders; the class is serializable, so the fields appear
/// in the inspector.
/// </summary>
[System.Serializable]
public class RenderModelInfo
{
    public int startRenderQ = 0;
    public float panelH = 0f;
    public bool showSelfShadow = false;
    public Vector3 renderPos = Vector3.zero;
    public float modelScala = 1.0f;
    public float shadowModelH = 0.3f;
    public bool showReflectShader = false;
    public float mixParam = 2.0f;
    public float heightAlphaS = 1.0f;
    public float heightAlphaE = 2.0f;
    public float startCutY = 0;
    public bool needCutY = false;
    public float endCutY = 2.0f;
    public float glossPower = 0f;
    public LODMaterial_Level lodLevel = LODMaterial_Level.medium;
}
