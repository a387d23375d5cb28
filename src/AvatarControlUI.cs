/*
 * Shows either a hero model or a single equipment piece under a UI parent, inside a three-level
 * hierarchy: avatar_root, then a movable model node, then the content. One of three create methods
 * must run first; each fills either the character renderer or the cell display, never both.
 * Position, rotation and scale setters act on the middle node. Material, shadow, reflection, gloss
 * and clipping setters go through avatarMaterial, which is whichever of the two displays exists.
 * Animation calls also branch on which display exists. Dispose destroys the whole hierarchy.
 */
using UnityEngine;
using System;

/// <summary>
/// 专用于 UI上 显示的avatar展示，显示出来就是一个物体（avatarMama）,tfParent 就是上层放置avatarMama 的节点 。
/// rotateMama 使用localRotation，因为美术做好avatarMama，角度是不变的
/// 
/// </summary>
public class AvatarControlUI
{
    /// <summary>
    /// Set only by CreateModel or CreateModelByUrl, and cleared by Dispose.
    /// </summary>
    private ModelRenderCharacter m_avatarRender;
    /// <summary>
    /// Set only by CreateCell, and cleared by Dispose.
    /// </summary>
    private AvatarCellDisplay m_avatarCell;

    // 需要有个根节点，才能移动和 旋转模 型
    GameObject m_goRoot;
    /// <summary>
    /// Outermost node, parented to tfParent. Dispose destroys it, which takes every child with it.
    /// </summary>
    GameObject m_atRoot;
    /// <summary>
    /// Holds the ModelRenderCharacter component. CreateCell leaves it unset.
    /// </summary>
    GameObject m_atCharacter;

    /// <summary>
    /// Callback passed to CreateCell. It can fire from the main-object load and then once more from
    /// the effect load, which clears it.
    /// </summary>
    private Action fnLoaded;

    public Vector3 Pos
    {
        get
        {
            return m_goRoot.transform.position;
        }
    }

    public ModelRenderCharacter renderCharacter
    {
        get { return m_avatarRender; }
    }

    public void SetPosition(Vector3 pos)
    {
        if (m_goRoot != null)
        {
            m_goRoot.transform.position = pos;
        }
    }

    public void SetLocalPosition(Vector3 pos)
    {
        if (m_goRoot != null)
        {
            m_goRoot.transform.localPosition = pos;
        }
    }

    /// <summary>
    /// Adds delta to the current local Euler angles. For example, (0,30,0) plus (0,15,0) gives
    /// (0,45,0), so repeated drag deltas build up a turn of the model node.
    /// </summary>
    public void SetRotDelta(Vector3 delta)
    {
        if (m_goRoot != null)
        {
            Vector3 targetAngle = m_goRoot.transform.localRotation.eulerAngles + delta;
            m_goRoot.transform.localRotation = Quaternion.Euler(targetAngle);
        }
    }

    public void SetRotation(Vector3 angle)
    {
        if (m_goRoot != null)
            m_goRoot.transform.localRotation = Quaternion.Euler(angle);
    }

    /// <summary>
    /// 是否需要影子
    /// </summary>
    public void SetShadowShow(bool showShadow, float panelH)
    {
        // Does nothing when no model has been created. The panel height is sent only when the
        // shadow is being turned on.
        if (avatarMaterial != null)
        {
            avatarMaterial.SetShowSelfShadow(showShadow);
            if (showShadow)
            {
                avatarMaterial.SetPanelH(panelH);
            }
        }
    }

    /// <summary>
    /// 影子半径修改,默认是1
    /// </summary>
    public void SetShadowModelH(float modelH)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetShadowModelH(modelH);
        }
    }

    /// <summary>
    /// 设置是否需要反射射
    /// </summary>
    public void SetReflectShader(bool showReflectShader, float panelH, float mixParam = 2, float heightAlphaS = 1, float heightAlphaE = 2)
    {
        if (avatarMaterial != null)
        {
            // The panel height is sent only when enabling. Disabling leaves the last panel height
            // on the material.
            avatarMaterial.SetReflectShader(showReflectShader, mixParam, heightAlphaS, heightAlphaE);
            if (showReflectShader)
            {
                avatarMaterial.SetPanelH(panelH);
            }
        }
    }

    /// <summary>
    /// 设置Panel的高度-影子和反射shader 用
    /// </summary>
    public void SetPanelH(float panelH)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetPanelH(panelH);
        }
    }

    public void Dispose()
    {
        if (m_avatarRender != null)
        {
            m_avatarRender.OnRemoveFromScene();
            // The renderer is removed from the scene before its avatar control is disposed.
            m_avatarRender.avatarControl.Dispose();
        }
        if (m_avatarCell != null)
        {
            m_avatarCell.Dispose();
        }
        // Clearing both references makes avatarMaterial return null, so later material setters do
        // nothing.
        m_avatarRender = null;
        m_avatarCell = null;
        if (m_atRoot != null)
        {
            UnityEngine.Object.DestroyObject(m_atRoot);
        }
    }

    public void SetRenderQ(int startRenderQ)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetStartRenderQ(startRenderQ);
        }
    }

    public AvatarMaterial avatarMaterial
    {
        // Prefers the character renderer over the cell display. Returns null before any create
        // call and after Dispose.
        get
        {
            if (m_avatarRender != null)
            {
                return m_avatarRender.avatarControl.avatarMaterial;
            }
            if (m_avatarCell != null)
            {
                return m_avatarCell.avatarMaterial;
            }
            return null;
        }
    }

    /// <summary>
    /// 指定身体部位 换装，HumanoidDisplay. const int CELL_BOTTOM
    /// </summary>
    /// <param name="type"></param>
    /// <param name="equipId"> equip表主键   0 表示脱下</param>
    public void SetAvatarCell(int type, int equipId)
    {
        // Needs a character model from CreateModel or CreateModelByUrl. An equipId of 0 takes the
        // piece off.
        m_avatarRender.avatarControl.SetAvatarCell(type, equipId);
    }

    /// <summary>
    /// 指定身体部位 change scale
    /// </summary>
    /// <param name="type"></param>
    /// <param name="scale"></param>
    public void SetAvatarCellEquipScale(int type, float scale)
    {
        m_avatarRender.avatarControl.SetAvatarCellEquipScale(type, scale);
    }

    public void PlayCellAni(int type, string actionName, Action fnPlayEnd = null)
    {
        m_avatarRender.avatarControl.PlayCellAni(type, actionName, fnPlayEnd);
    }

    /// <summary>
    /// 如果需要缩放，则需要修改根节点的scale;
    /// 操作 m_goRoot.transform.localScale;
    /// </summary>
    public void SetScale(float scale = 1)
    {
        if (m_goRoot != null)
        {
            // Uniform scale on the model node. The default of 1 restores the original size.
            m_goRoot.transform.localScale = new Vector3(scale, scale, scale);
        }
    }

    /// <summary>
    /// 显示的模型质量，异型状态显示
    /// </summary>
    public void SetLodLevel(LODMaterial_Level lodLevel)
    {
        // Reaches the character renderer directly, so a character model must exist.
        m_avatarRender.avatarControl.avatarMaterial.lodLevel = lodLevel;
    }

    /// <summary>
    /// 通过 hero表 id 加载模型
    /// </summary>
    public void CreateModel(string modelId, int hairId, Transform tfParent, string aniId = null, Vector3 angle = default(Vector3), string action = "Stand", ConfigData.herotemplate tData = null)
    {
        // Builds avatar_root, then avatar_model, then a node named after modelId. The renderer
        // component goes on the innermost node.
        m_atRoot = new GameObject("avatar_root");
        m_atRoot.transform.SetParent(tfParent);
        m_goRoot = new GameObject("avatar_model");
        m_goRoot.transform.SetParent(m_atRoot.transform);
        m_atCharacter = new GameObject(modelId);
        m_atCharacter.transform.SetParent(m_goRoot.transform);

        m_avatarRender = m_atCharacter.AddMissingComponent<ModelRenderCharacter>();
        defaultAction = action;

        // Plays the starting action and turns off mipmaps right after loading.
        m_avatarRender.RenderModel(modelId, aniId, hairId);
        m_avatarRender.avatarControl.Play(action);
        m_avatarRender.avatarControl.avatarMaterial.SetMipMaps(false);

        if (tData != null)
        {
            m_avatarRender.ImpactModelEffects(tData);
        }

        // The transforms are reset after the model is rendered. Only the model node gets the
        // requested angle, so avatar_root stays unrotated and SetRotation replaces that angle.
        m_atRoot.transform.localPosition = m_goRoot.transform.localPosition = Vector3.zero;
        m_atRoot.transform.localRotation = Quaternion.Euler(Vector3.zero);
        m_goRoot.transform.localRotation = Quaternion.Euler(angle);
        m_atRoot.transform.localScale = m_goRoot.transform.localScale = Vector3.one;

        // Moves the whole hierarchy onto the parent's layer so it shares that layer with the UI
        // parent.
        BattleTools.ChangeAllLayer(m_atRoot.transform, tfParent.gameObject.layer);
    }

    /// <summary>
    /// 通过 equip表 type, id 加载模型（主键是 type + equipId）
    /// </summary>
    /// <param name="action">初始动作名称</param>
    public void CreateCell(Transform tfParent, int cellType, int dispId, Vector3 angle = default(Vector3), string action = "Stand", Action callBack = null)
    {
        m_atRoot = new GameObject("avatar_root");
        m_atRoot.transform.SetParent(tfParent);
        m_atRoot.transform.localPosition = Vector3.zero;
        m_atRoot.transform.localRotation = Quaternion.Euler(Vector3.zero);
        m_atRoot.transform.localScale = Vector3.one;

        // The node name joins the type and the id, for example cellType 3 with dispId 1002 gives
        // "3_1002".
        m_goRoot = new GameObject(string.Format("{0}_{1}", cellType, dispId));
        m_goRoot.transform.SetParent(m_atRoot.transform);

        defaultAction = action;
        m_goRoot.transform.localPosition = Vector3.zero;
        m_goRoot.transform.localScale = Vector3.one;

        fnLoaded = callBack;
        m_avatarCell = new AvatarCellDisplay(cellType, dispId);
        // Runs when the piece has loaded. The loaded object only exists from this point, so
        // parenting, the identity transform, the start action, the angle and the layer change all
        // wait until here.
        m_avatarCell.fnLoaded = delegate (AvatarCellDisplay cell)
        {
            cell.mainObj.transform.SetParent(m_goRoot.transform);
            cell.mainObj.transform.localScale = Vector3.one;
            cell.mainObj.transform.localPosition = Vector3.zero;
            cell.mainObj.transform.localRotation = Quaternion.Euler(Vector3.zero);
            cell.Ani_Play(action);

            m_goRoot.transform.localRotation = Quaternion.Euler(angle);
            BattleTools.ChangeAllLayer(m_goRoot.transform, tfParent.gameObject.layer);

            if (fnLoaded != null)
            {
                fnLoaded();
            }
        };
        // After the effect load, the caller's callback runs and is then cleared, so later effect
        // loads do not run it again.
        m_avatarCell.fnEffectLoaded = delegate (AvatarCellDisplay m)
        {
            if (fnLoaded != null)
            {
                fnLoaded();
                fnLoaded = null;
            }
        };
        m_avatarCell.Load();
    }

    /// <summary>
    /// 通过 avataaar 地址创建
    /// </summary>
    public void CreateModelByUrl(string url, Transform tfParent, string aniId = null, string action = "Stand")
    {
        m_atRoot = new GameObject("avatar_root");
        m_atRoot.transform.SetParent(tfParent);
        m_goRoot = new GameObject("avatar_model");
        m_goRoot.transform.SetParent(m_atRoot.transform);
        m_atCharacter = new GameObject(url);
        m_atCharacter.transform.SetParent(m_goRoot.transform);

        m_avatarRender = m_atCharacter.AddMissingComponent<ModelRenderCharacter>();
        defaultAction = action;

        m_atRoot.transform.localPosition = m_goRoot.transform.localPosition = Vector3.zero;
        m_atRoot.transform.localRotation = Quaternion.Euler(Vector3.zero);
        m_atRoot.transform.localScale = m_goRoot.transform.localScale = Vector3.one;

        // The model node is given as objRoot before CreateMain, unlike CreateModel, which goes
        // through RenderModel.
        m_avatarRender.avatarControl.objRoot = m_goRoot;
        m_avatarRender.avatarControl.CreateMain(url, aniId);
        m_avatarRender.Play(action);
        m_avatarRender.avatarControl.avatarMaterial.SetMipMaps(false);

        // This path takes no angle parameter, so the model always starts facing the default
        // direction.
        m_goRoot.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));

        BattleTools.ChangeAllLayer(m_goRoot.transform, tfParent.gameObject.layer);
    }

    // 切换动作， 如果是相同的动作，则不做替换，使用的原始的（平滑过度）
    public void PlayerAction(string action = "Stand", float speed = 1)
    {
        if (m_avatarRender != null)
        {
            // Skips the call when the requested animation is already current. This keeps the
            // running clip and its speed. PlayDefaultAction is passed as the callback for
            // CrossFade.
            if (m_avatarRender.avatarControl.curAnimationName != action)
            {
                m_avatarRender.avatarControl.animationSpeed = speed;
                m_avatarRender.avatarControl.CrossFade(action, PlayDefaultAction);
            }
        }
        else
        {
            // Cell path, used only when the piece has a skeletonMovie. Speed is set on its
            // animator.
            if (m_avatarCell != null && m_avatarCell.skeletonMovie != null)
            {
                if (m_avatarCell.skeletonMovie.curAnimationName != action)
                {
                    m_avatarCell.skeletonMovie.animator.speed = speed;
                    m_avatarCell.skeletonMovie.CrossFade(action, PlayDefaultAction);
                }
            }
        }
    }

    // 切换动作， 如果是相同的动作，则不做替换，使用的原始的（平滑过度）
    public void PlayerSingleAction(string action = "Stand", float speed = 1, Action fnPlayEnd = null)
    {
        // Unlike PlayerAction, this does not compare against the current animation name. It always
        // sets the speed and calls Play, passing fnPlayEnd along.
        if (m_avatarRender != null)
        {
            m_avatarRender.avatarControl.animationSpeed = speed;
            m_avatarRender.avatarControl.Play(action, fnPlayEnd);
        }
        else if (m_avatarCell != null && m_avatarCell.skeletonMovie != null)
        {
            m_avatarCell.skeletonMovie.animator.speed = speed;
            m_avatarCell.skeletonMovie.Play(action, fnPlayEnd);
        }
    }

    public void PlayDefaultAction(string action)
    {
        // Stores the new default before cross-fading. Through PlayerAction, the cross-fade is
        // skipped if that action is already playing.
        defaultAction = action;
        PlayerAction(action);
    }

    public void PlayDefaultAction()
    {
        // Checks the character path first and falls back to Ani_CrossFade on the cell.
        if (m_avatarRender != null && m_avatarRender.avatarControl != null)
        {
            m_avatarRender.avatarControl.CrossFade(defaultAction);
        }
        else if (m_avatarCell != null)
        {
            m_avatarCell.Ani_CrossFade(defaultAction);
        }
    }

    /// <summary>
    /// Sends the clipping range to the material. SetUseCutY turns clipping on or off.
    /// </summary>
    public void SetCutYInfo(float startCutY, float endCutY)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetCutYInfo(startCutY, endCutY);
        }
    }

    public void SetUseCutY(bool needCutY)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetUseCutY(needCutY);
        }
    }

    public void SetGlossPower(float glossPower)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetGlossPower(glossPower);
        }
    }

    public float GetGlossPower()
    {
        if (avatarMaterial != null)
        {
            return avatarMaterial.glossPower;
        }
        // Returns 0 when no model exists, so 0 cannot be told apart from a real gloss of 0.
        return 0;
    }

    public void SetModelColor(Color color)
    {
        if (avatarMaterial != null)
        {
            avatarMaterial.SetColor(color);
        }
    }
    /// <summary>
    /// Starts as "Stand". It is overwritten by every create call and by PlayDefaultAction(string).
    /// </summary>
    string defaultAction = "Stand";
}
