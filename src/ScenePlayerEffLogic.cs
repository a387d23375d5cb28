/*
 * Shows ground guide meshes while the player holds and drags a skill button, and plays a one-shot
 * effect on the hero when their level changes. The guides are an outer range ring around the hero
 * plus at most one inner shape (cube, circle or sector), each scaled from the skill's config.
 * Handle_PLAYER_PRESS_SKILL sets up the shared aim state, Handle_PLAYER_DRAG_SKILL updates the aim
 * point and rotation, Update keeps the meshes on the hero, and Clear hides them. The meshes are
 * created once on first use and kept in static dictionaries, so every instance shares them and
 * they survive scene loads.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScenePlayerEffLogic : SceneLogicPart
{

    private readonly Vector3          RANGE_OFFSET = new Vector3(0,0.1f,0);
    private          bool             m_isSkillRangeShow;
    /// <summary>
    /// The inside colors tint the inner shape and the outside colors tint the range ring;
    /// m_isSkillCanUse picks the usable or unusable member of each pair.
    /// </summary>
    private readonly Color32          CAN_USE_SKILL_INSIDE_COLOR  =new Color32(83, 241, 255,255);
    private readonly Color32          CANT_USE_SKILL_INSIDE_COLOR =new Color32(233,  39,  70,  255);
    private readonly Color32          CAN_USE_SKILL_OUTSIDE_COLOR =new Color32(137, 245, 255,255);
    private readonly Color32          CANT_USE_SKILL_OUTSIDE_COLOR=new Color32(231, 64,  89,  255);
    private          bool             m_isSkillCanUse;
    private          SkillGuideType   m_guideType;
    private          SkillGuideModelType m_modelType;
    private          int              m_skillId;
    private          float            m_outSideCircleRadius;
    /// <summary>
    /// Taken from the drag's pressPoint and passed to UseSkillHelpControl, which turns it into the
    /// circle's position or the shape's rotation.
    /// </summary>
    private          Vector2          m_dragPosPct;
    /// <summary>
    /// Keys come from casting the prefab's array index in CreateGuideModel to SkillGuideModelType,
    /// so the prefab order must line up with the enum's values.
    /// </summary>
    private static   Dictionary<SkillGuideModelType, GameObject> s_dicGuideModel;
    private static   Dictionary<SkillGuideModelType, GameObject> s_dicReleaseSkillModel;

    public override void Init(BaseSceneLogic baseSceneLogic)
    {
        base.Init(baseSceneLogic);
    }

    /// <summary>
    /// Builds the guide meshes lazily on first access; every later read returns the same static
    /// dictionary.
    /// </summary>
    private Dictionary<SkillGuideModelType, GameObject> DicGuideModel
    {
        get
        {
            if(s_dicGuideModel == null)
                this.CreateGuideModel();
            return s_dicGuideModel;
        }
    }
    
    private Dictionary<SkillGuideModelType, GameObject> DicReleaseSkillModel
    {
        get
        {
            // On first access, clones each guide mesh under the same parent with a "_Show" suffix,
            // one clone per key.
            if(s_dicReleaseSkillModel == null)
            {
                s_dicReleaseSkillModel = new Dictionary<SkillGuideModelType, GameObject>();
                
                var  it = DicGuideModel.GetEnumerator();
                while (it.MoveNext())
                {
                    var obj = MonoBehaviour.Instantiate(it.Current.Value, it.Current.Value.transform.parent);
                    obj.name = it.Current.Value.name + "_Show";
                    s_dicReleaseSkillModel.Add(it.Current.Key, obj);
                }
            }
            return s_dicReleaseSkillModel;
        }
    }
    
    public override void Update()
    {
        base.Update();
        // Repositioning runs only while a skill is held with a guide shown, so idle frames do no
        // work.
        if (m_isSkillRangeShow)
        {
            RangeFollowPlayer();
        }
    }

    private const int PLAYER_LEVEL_UP_EFF_CFG_ID = 24;

    //等级变化
    public void Handle_PLAYER_LEVEL_CHAGE(object data)
    {
        var hero = MainCityModule.GetHero();
        if (hero == null) return;

        // 播放特效
        var effCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(PLAYER_LEVEL_UP_EFF_CFG_ID);
        // If there is no hero or no config row, nothing plays.
        if (effCfg == null) return;

        var bindInfo = BindInfo.Create();
        //设置绑定点，表的第一个数据
        bindInfo.FillData(effCfg);
        // Assigned after FillData, so this scale is the one the effect gets.
        bindInfo.scale = Vector3.one;

        EffectThing effect = EffectManager.ins.CreateEffectByName(effCfg.imgId);
        // A non-looping effect with auto recover is played once and then attached to the hero's
        // effect logic.
        effect.isLoop = false;
        effect.SetAutoRecover();
        effect.Play();
        hero.GetEffectLogic().AddEffect(effect, -1, bindInfo);
    }

    public void Handle_PLAYER_PRESS_SKILL(SkillDragInfo data)
    {
        // A skill id of 0 clears both flags; otherwise the skill counts as usable exactly while
        // the button is pressed.
        if (data.skillId == 0)
        {
            this.m_isSkillRangeShow = false;
            m_isSkillCanUse = false;
        }
        else
        {
            m_isSkillCanUse = data.isPress;
        }

        // The show flag is reset first, so an early return below leaves Update and
        // UpdateModelColor idle.
        m_isSkillRangeShow = false;
        if (data.isPress)
        {
            m_skillId = data.skillId;
            PlayerSkillItemData item = GameDataManager.Inst.playerSkillData.GetSkillItem(m_skillId);
            if (item == null)
                return;
            if(item.skillData.guideData.skillGuideModelType == SkillGuideModelType.NONE)
                return;
            m_isSkillRangeShow = true;
            m_guideType = item.skillData.guideData.skillGuideType;
            m_outSideCircleRadius = item.skillData.useDistance;
            m_modelType = item.skillData.guideData.skillGuideModelType;
            
            // Order matters: ShowDispModel scales and activates the shapes, RangeFollowPlayer
            // places them, and UpdateModelColor tints them, which only works because the show flag
            // was set true above.
            DicGuideModel[SkillGuideModelType.RANGE].SetActive(true);
            ShowDispModel(item.skillData);
            
            RangeFollowPlayer();
            UpdateModelColor();
        }
        else
        {
            DicGuideModel[SkillGuideModelType.RANGE].SetActive(false);
            // Passing NONE matches no shape, so releasing the button hides every inner shape along
            // with the ring.
            SetGuideModelActive(SkillGuideModelType.NONE);
        }
    }

    public void Handle_PLAYER_DRAG_SKILL(SkillDragInfo data)
    {
        m_dragPosPct = data.pressPoint;
        // Cancelling the drag leaves the guide visible but switches it to the unusable colors.
        m_isSkillCanUse = !data.isCancel;
        // Circle guides are not rotated, because RangeFollowPlayer moves them to the drag point
        // instead. Cube and sector guides stay on the hero and turn toward the drag.
        if (m_guideType == SkillGuideType.CIRCLE
            || m_guideType == SkillGuideType.CIRCLE_Self)
        {
        }
        else if (m_guideType != SkillGuideType.NONE)
        {
            DicGuideModel[m_modelType].transform.localRotation = UseSkillHelpControl.CalcSkillRangeRotate(m_skillId, m_dragPosPct);
        }

        UpdateModelColor();
    }
    /// <summary>
    /// The ring is always centred on the hero, raised 0.2 units. Circle shapes go to the point
    /// UseSkillHelpControl computes from the drag, and other shapes sit on the hero.
    /// </summary>
    private void RangeFollowPlayer()
    {
        FightCharacter hero = MainCityModule.GetHero();
        if (hero == null)
        {
            return;
        }
        DicGuideModel[SkillGuideModelType.RANGE].transform.position = hero.transform.position + Vector3.up * 0.2f;
        if (m_modelType != SkillGuideModelType.NONE)
        {
            if (m_guideType == SkillGuideType.CIRCLE || m_guideType == SkillGuideType.CIRCLE_Self)
            {
                DicGuideModel[m_modelType].transform.position = UseSkillHelpControl.CalcSkillDispPos(m_skillId,m_dragPosPct) + Vector3.up * 0.2f;
            }
            else if (m_guideType != SkillGuideType.NONE)
            {
                DicGuideModel[m_modelType].transform.position = hero.transform.position + Vector3.up * 0.2f;
            }
        }
    }

    /// <summary>
    /// NONE or RANGE shows only the ring, scaled by useDistance. Otherwise the inner shape and the
    /// ring are scaled per guide type. For example, a CIRCLE skill with useDistance 8 and radius 3
    /// gets a ring of (8,1,8) and a circle of (3,1,3).
    /// </summary>
    private void ShowDispModel(SkillItemData skillCfg)
    {
        if (m_modelType == SkillGuideModelType.NONE || m_modelType == SkillGuideModelType.RANGE)
        {
            DicGuideModel[SkillGuideModelType.RANGE].transform.localScale = new Vector3(skillCfg.useDistance, 1f,skillCfg.useDistance);
            SetGuideModelActive(SkillGuideModelType.NONE);
            return;
        }

        var dispModel = DicGuideModel[m_modelType];
        if (m_guideType == SkillGuideType.CUBE)
        {
            // For a cube the config height is the depth along z, and the ring is scaled to that
            // same length.
            float length = skillCfg.guideData.height;
            float width = skillCfg.guideData.width;
            dispModel.transform.localScale = new Vector3(width, 1f,length);
            
            DicGuideModel[SkillGuideModelType.RANGE].transform.localScale = new Vector3(length, 1f, length);
        }
        else if (m_guideType == SkillGuideType.SECTOR)
        {
            float radius = skillCfg.guideData.radius;
            dispModel.transform.localScale = new Vector3(radius, 1f,radius);
            
            DicGuideModel[SkillGuideModelType.RANGE].transform.localScale = new Vector3(radius, 1f, radius);
        }
        else if (m_guideType == SkillGuideType.CIRCLE)
        {
            float radius = skillCfg.guideData.radius;
            dispModel.transform.localScale = new Vector3(radius, 1f,radius);
            
            DicGuideModel[SkillGuideModelType.RANGE].transform.localScale = new Vector3(skillCfg.useDistance, 1f, skillCfg.useDistance);
        }
        else if (m_guideType == SkillGuideType.CIRCLE_Self)
        {
            float circleScale = skillCfg.guideData.radius;
            dispModel.transform.localScale = new Vector3(circleScale, 1f,circleScale);

            DicGuideModel[SkillGuideModelType.RANGE].transform.localScale = new Vector3(skillCfg.useDistance, 1f,skillCfg.useDistance);
        }
        SetGuideModelActive(m_modelType);
    }

    /// <summary>
    /// Of the shapes keyed from CUBE up to RANGE (RANGE excluded), only the one equal to modelType
    /// stays active. The ring is never touched here. Unity's overloaded null check also skips
    /// destroyed objects.
    /// </summary>
    private void SetGuideModelActive(SkillGuideModelType modelType)
    {
        for (SkillGuideModelType i = SkillGuideModelType.CUBE; i < SkillGuideModelType.RANGE; i++)
        {
            var model = DicGuideModel[i];
            if (model != null)
            {
                model.SetActive(modelType == i);
            }
        }
    }
    
    private void UpdateModelColor()
    {
        if (!m_isSkillRangeShow)
            return;
        var color = m_isSkillCanUse?CAN_USE_SKILL_OUTSIDE_COLOR:CANT_USE_SKILL_OUTSIDE_COLOR;
        // Reading .material gives this renderer its own material instance, so the tint changes
        // only this mesh and not the shared asset.
        DicGuideModel[SkillGuideModelType.RANGE].transform.GetChild(0).GetComponent<MeshRenderer>().material.SetColor(ShaderManager.instance.property_TintColor, color);
        if (m_modelType != SkillGuideModelType.NONE)
        {
            color = m_isSkillCanUse?CAN_USE_SKILL_INSIDE_COLOR:CANT_USE_SKILL_INSIDE_COLOR;
            DicGuideModel[m_modelType].transform.GetChild(0).GetComponent<MeshRenderer>().material.SetColor(ShaderManager.instance.property_TintColor, color);
        }
    }

    private void CreateGuideModel()
    {
        s_dicGuideModel = new Dictionary<SkillGuideModelType, GameObject>();
        string[] models = new string[]
        {
            "InsideCube",
            "InsideCircle",
            "InsideSector_120",
            "OutsideCircle",
        };
        GameObject root = new GameObject("SkillRange");
        // The root is kept across scene loads so the meshes stay valid for as long as the static
        // dictionary refers to them.
        MonoBehaviour.DontDestroyOnLoad(root);
        for (int i = 0; i < models.Length; i++)
        {
            string prefabName = models[i] + ".prefab";
            var obj = MonoBehaviour.Instantiate(AssetsManager.LoadPrefabFromBundle("Effect/EF_SkillGuide.unity3d", prefabName) as GameObject);
            UITools.ResetTrueShader(obj);
            obj.transform.SetParent(root.transform);
            // The (SkillGuideModelType)i cast is what ties each prefab to its enum key.
            s_dicGuideModel[(SkillGuideModelType) i] = obj;
        }
    }

    public override void Clear()
    {
        base.Clear();
        m_modelType = SkillGuideModelType.NONE;
        // The meshes are hidden but kept, so the next scene reuses them without loading the bundle
        // again.
        if (s_dicGuideModel != null)
        {
            for (SkillGuideModelType i = SkillGuideModelType.CUBE; i < SkillGuideModelType.RANGE; i++)
            {
                var model = s_dicGuideModel[i];
                if (model != null)
                {
                    model.SetActive(false);
                }
            }
            
            // Unity's GameObject truth test is false for a destroyed object, so a destroyed ring
            // is skipped.
            if(s_dicGuideModel[SkillGuideModelType.RANGE])
                s_dicGuideModel[SkillGuideModelType.RANGE].SetActive(false);
        }
    }
}
