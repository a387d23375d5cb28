/*
 * Holds the data describing a model shown in a menu, and the render settings used to blend it in.
 * UIModelData gets its defaults from Reset, which can be called again to reuse an instance.
 * RenderInfo keeps blendPosAndOffset equal to its start position plus offset whenever either
 * setter runs.
 */
using LuaInterface;
using UnityEngine;
using ConfigData;
using System;

/// <summary>
/// 界面使用的模型数据结构
/// </summary>
[Serializable]
public class UIModelData
{
    public UIModelData()
    {
        Reset();
    }

    public ModelRenderType m_renderType;
    //如果有npcid，直接表示一个npcModelId，直接使用npc的模型
    public int m_npcId;
    //是否使用模型的modelID
    public string m_npcModelId;
    /// <summary>
    /// 界面预览装备时的展示id，取material_const的模型类型，如果是衣服、武器等类型时，走对应的逻辑
    ///  -武器（模型类型为12及20）
    ///  衣服（模型类型为13及21）
    ///  披风
    ///  翅膀
    ///  发型
    /// </summary>
    public int m_equipDispId;

    public int m_jobType;

    public int m_sexType;

    public int m_weaponId;

    public int m_clothId;

    public int m_hairId;

    public int m_validWeaponId;

    public int m_validBodyId;

    public int m_hatId;

    public int m_wingId;

    public int m_rideId;

    public string m_effectName;

    public AvatarControlUI m_uiAvatar;

    public EffectThing m_uiEffect;

    public string m_action;

    public ConfigData.herotemplate m_tmplateCfg;

    public Vector3 m_angle;

    public int m_weaponResID;
    //强化等级
    public int m_strongMaster;
    //进阶阶数
    public int m_advancePro;

    /// <summary>
    /// 模型加载后的回调
    /// </summary>
    public Action m_onLoadFun;

    /// <summary>
    /// Ids and counters go to 0, strings to empty rather than null, and references to null. The sex
    /// type goes to 1 and the action to "None". m_onLoadFun is not changed, so a reset keeps any
    /// callback already set.
    /// </summary>
    public void Reset()
    {
        this.m_renderType = ModelRenderType.NON;
        this.m_npcId = 0;
        this.m_npcModelId = "";
        this.m_equipDispId = 0;
        this.m_jobType = 0;
        this.m_sexType = 1;
        this.m_weaponId = 0;
        this.m_clothId = 0;
        this.m_validWeaponId = 0;
        this.m_validBodyId = 0;
        this.m_hatId = 0;
        this.m_wingId = 0;
        this.m_rideId = 0;
        this.m_hairId = 0;
        this.m_effectName = "";
        this.m_uiAvatar = null;
        this.m_uiEffect = null;
        this.m_action = "None";
        this.m_tmplateCfg = null;
        this.m_angle = Vector3.zero;
        this.m_weaponResID = 0;
        this.m_strongMaster = 0;
        this.m_advancePro = 0;
    }
}

[Serializable]
public class RenderInfo
{
    /// <summary>
    /// Written by both setters, so a direct write lasts only until the next setter call. With start
    /// (1, 2, 0) and offset (0, 1, 0) it becomes (1, 3, 0).
    /// </summary>
    public Vector3 blendPosAndOffset;

    /// <summary>
    /// Private and not marked for serialization, so Unity saves only blendPosAndOffset. After
    /// loading, the start position and offset read as zero until a setter runs.
    /// </summary>
    private Vector3 m_blendModelStarePos;

    public Vector3 blendModelStarePos
    {
        get
        {
            return this.m_blendModelStarePos;
        }
        set
        {
            this.m_blendModelStarePos = value;
            this.blendPosAndOffset = this.m_blendModelStarePos + this.m_blendModelPosOffset;
        }
    }

    private Vector3 m_blendModelPosOffset;

    public Vector3 blendModelPosOffset
    {
        get
        {
            return this.m_blendModelPosOffset;
        }
        set
        {
            this.m_blendModelPosOffset = value;
            this.blendPosAndOffset = this.m_blendModelStarePos + this.m_blendModelPosOffset;
        }
    }

    //已经弃用！
    public float cameraSize;

    public RenderTexture rTexture;

    public Texture blendTexture;

    public Material blendMaterial;

    public Vector2 blendTexScale;

    public Vector2 blendTexClipOffset;
}
