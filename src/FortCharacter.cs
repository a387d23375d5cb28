/*
 * Builds a turret that shows a second model, the gun body, on its own GameObject alongside the
 * character's base model. Awake creates the empty holder and fixes the collider size. Init runs
 * the base setup, then reads the monster and monsterRes tables to find a sub-model ID. It loads
 * that model through a separate AvatarControl and places, turns and scales the holder to match the
 * character's info. Stand and Dead animations are mirrored onto the gun body, its layer follows
 * the character's display layer, and removal disposes the avatar and destroys the holder.
 */
using System;
using UnityEngine;
using ConfigData;

/// <summary>
/// 炮台部件，支持多模型
/// </summary>
public class FortCharacter : FightCharacter
{
    /// <summary>
    /// Created in Awake, then destroyed and set to null in OnRemoveFromScene; the setters below
    /// write to it directly, so they must only be called while it exists.
    /// </summary>
    public GameObject fortStaticBody = null;    //会发生旋转的炮身部分
    public AvatarControl fortStaticAvatarControl;
    /// <summary>
    /// Stays 0 when the monsterRes row has no subModelResID; in that case no gun body model is
    /// built.
    /// </summary>
    public int extraBodyResID;

    void Awake()
    {
        //会发生旋转的炮身部分
        fortStaticBody = new GameObject("fortStaticBody");
        fortStaticBody.transform.localPosition = Vector3.zero;
        fortStaticBody.transform.localRotation = Quaternion.identity;
        fortStaticBody.transform.localScale = Vector3.one;

        //基础属性  
        characterController.radius = 1.5f;
        characterController.height = 8;
    }

    public override void Init()
    {
        // The base setup runs first; the gun body build then reads info.tmpId, info.angle and
        // info.pos.
        base.Init();
        createExtraBody();
    }

    void createExtraBody()
    {
        //资源创建炮台模型
        int monsterResId = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", info.tmpId, "resID"));
        extraBodyResID = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monsterRes", monsterResId, "subModelResID"));

        if (extraBodyResID == 0)
        {
            return;
        }

        // The sub-model ID indexes herotemplate; its modelId is the key for the body asset path,
        // and its Scale sizes the holder.
        herotemplate tdata = ConfigManager.GetConfigData_ItemById<herotemplate>(extraBodyResID);
        if (tdata == null)
        {
            return;
        }

        string modelId = tdata.modelId;

        //平时是静止状态的炮身
        fortStaticAvatarControl = AvatarControl.Create(false);
        fortStaticAvatarControl.objRoot = fortStaticBody;
        fortStaticAvatarControl.effectLogic = effectLogic;

        //完成模型创建
        fortStaticAvatarControl.CreateMain(UrlManager.GetBodyPath(modelId), null, 0);
        //炮身角度相关
        //炮身旋转表现 -> 角度相互矫正
        SetExtraBodyAngle(new Vector3(0, info.angle, 0));

        //炮身大小
        SetExtraBodyScale(tdata.Scale);
        //炮位置
        SetExtraBodyPos(info.pos.x, info.pos.z);
        //模型待机
        Play("Stand");
    }

    /// <summary>
    /// Puts the gun body on the ground at (x, z). It uses the ground height where the ground check
    /// succeeds, otherwise a navmesh point sampled around (x, 0, z) with a range of 100; if both
    /// fail, the position is left unchanged.
    /// </summary>
    public void SetExtraBodyPos(float x, float z)
    {
        float h;
        if (BattleTools.GetGroundHeightCheck(x, z, out h))
        {
            fortStaticBody.transform.position = new Vector3(x, h, z);
        }
        else
        {
            Vector3 preferedPos;
            if (NavPathUtils.SampleNavPosition(new Vector3(x, 0.0f, z), out preferedPos, -1, 100f))
            {
                fortStaticBody.transform.position = preferedPos;
            }
        }

    }

    /// <summary>
    /// Non-positive factors are ignored. Otherwise the scale is baseLocalScale times f, so 1.2
    /// always gives 1.2 times the base and never compounds on the current scale.
    /// </summary>
    public void SetExtraBodyScale(float f)
    {
        if (f > 0)
        {
            fortStaticBody.transform.localScale = baseLocalScale * f;
        }
    }

    public void SetExtraBodyAngle(Vector3 eulerAngle)
    {
        fortStaticBody.transform.eulerAngles = eulerAngle;
    }

    public override void OnRemoveFromScene()
    {
        // Base removal runs first; the fields are then nulled, so a second call finds nothing left
        // to release.
        base.OnRemoveFromScene();

        if (fortStaticAvatarControl != null)
            fortStaticAvatarControl.Dispose();
        fortStaticAvatarControl = null;

        if (fortStaticBody != null)
            GameObject.Destroy(fortStaticBody);
        fortStaticBody = null;
    }

    public void UseSkill(FightData data)
    {
        // Hands the skill data straight to skillControl.NetUseSkill with no local checks.
        skillControl.NetUseSkill(data);
    }

    public override float GetAnimationTime(string name)
    {
        // Animation lengths come from the gun body's avatar, not from the base model.
        if (fortStaticAvatarControl == null)
            return base.GetAnimationTime(name);
        return fortStaticAvatarControl.GetAnimationTime(name);
    }

    public override void Play(string actName, Action fnPlayEnd = null)
    {
        base.Play(actName, fnPlayEnd);

        // Only Stand and Dead are mirrored onto the gun body, with the same end callback; other
        // actions play on the base model alone.
        if (fortStaticAvatarControl != null && (actName == ActName.Dead || actName == ActName.Stand))
        {
            fortStaticAvatarControl.Play(actName, fnPlayEnd, 0);
        }
    }

    // inheritDoc
    protected override int UpdateAvatarShow()
    {
        // Moves the whole gun body hierarchy to the layer chosen by the base, also passing whether
        // that layer is 31.
        int layer = base.UpdateAvatarShow();

        if (fortStaticBody != null)
            BaseCharacter.ChangeAllLayer(fortStaticBody.transform, layer, layer == GameLayer.AVATAR_HIDE);

        return layer;
    }
}
