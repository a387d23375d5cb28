/*
 * Shows an area attack in the scene as a character whose body is a looping effect. Init places it,
 * and ShowEffect picks the area config from the template id. When the fight info has a grade above
 * zero, it switches to the upgraded skill's area config and parents a scaled effect to it. Layer
 * changes from the base avatar update are copied to the effect. Removal recovers the effect and
 * may spawn a one-shot removal effect at the same spot.
 */
using UnityEngine;

public class AoeCharacter : BaseCharacter {
    public EffectThing effect;
    private AoeItemData aoeItem;
    public override void Init ()
    {
        base.Init();
        ShowEffect(info.tmpId);

        // 设置位置
        SetPosition(info.pos.x, info.pos.z);
	}

    protected override int UpdateAvatarShow() {
        int useLayer = base.UpdateAvatarShow();
        if (effect != null)
            ChangeAllLayer(effect.transform, useLayer, useLayer == GameLayer.AVATAR_HIDE);
        return useLayer;
    }

    public void ShowEffect (int aoeId)
    {
        aoeItem = AoeConfigUtil.GetAoeItemCfg(aoeId);
        if (aoeItem == null)
        {
            return;
        }

        CCharacterInfo_Fight info2 = info as CCharacterInfo_Fight;
        // A grade above zero uses the area config of that grade's skill upgrade instead of the one
        // passed in.
        if (info2.grade > 0)
        {
            SkillItemData skillItemCfg = PlayerSkillData.GetSkillItemCfg(info.heroTmpId);
            if (skillItemCfg.learnID > 0)
            {
                // Despite its name, skillID holds the upgraded entry's aoeId.
                int skillID = PlayerSkillData.GetSkillUpgradeSkillItemDataCfg(skillItemCfg.learnID, info2.grade).aoeId;
                aoeItem = AoeConfigUtil.GetAoeItemCfg(skillID);
            }
        }

        ConfigData.EffectInfo config = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(aoeItem.effectId);
        if (config == null)
        {
            return;
        }

        effect = EffectManager.ins.CreateEffectByName(config.imgId);

        effect.transform.SetParent(transform);
        effect.transform.localEulerAngles = Vector3.zero;
        // Zero in the config means scale 1; for example, values 0, 2, 0 give (1, 2, 1).
        float scaleX = config.scaleX != 0f ? config.scaleX : 1;
        float scaleY = config.scaleY != 0f ? config.scaleY : 1;
        float scaleZ = config.scaleZ != 0f ? config.scaleZ : 1;
        effect.transform.localScale = new Vector3(scaleX, scaleY, scaleZ);
        effect.isLoop = true;
        effect.Play();
    }

    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        if (effect != null)
        {
            effect.Recover();
        }

        // Nulled so later layer updates skip it.
        effect = null;

        if (aoeItem != null && aoeItem.removeEffectId > 0)
        {
            ConfigData.EffectInfo config = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(aoeItem.removeEffectId);
            if (config != null)
            {
                // The removal effect is placed at the character's position and recovers itself
                // when done.
                EffectManager.ins.AddEffectToScene(config.imgId, transform.position, Vector3.zero, Vector3.one).SetAutoRecover();
            }
        }
    }
}
