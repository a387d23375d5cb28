/*
 * Draws a looping selection effect on the character the player has selected. A select-target
 * notification looks up the character by id, removes the effect from the previous selection, picks
 * the friendly or enemy effect config, scales it by the hero template's circleScale and attaches
 * it through the character's EffectLogic. m_lastClickedCharacter and m_lastEff hold the current
 * selection between calls. UpdateSelectCharacterEffect rebuilds the effect for that same
 * character, and the RemoveCharacter event strips it when the character leaves. Monsters with a
 * positive selectEffectID get no effect from this class.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;
using map;
using PureMVC;
using UnityEngine.EventSystems;

/// <summary>
/// 英雄互动
/// </summary>
public class SceneHeroInterationLogic : SceneLogicPart
{
    /// <summary>
    /// Static cache from monster tmpId to selectEffectID, shared across instances and never
    /// cleared, so each template is read from the Lua table only once.
    /// </summary>
    private static Dictionary<int, int> monsterDiySelect = new Dictionary<int, int>();
    /// <summary>
    /// The effect created for the current selection, kept so it can be removed when the selection
    /// changes.
    /// </summary>
    private EffectThing m_lastEff;
    private BaseCharacter m_lastClickedCharacter;

    private const int FRIENDLY_CHARACTER_EFF_ID = 18;
    private const int ENEMY_CHARACTER_EFF_ID = 19;

    public override void Init(BaseSceneLogic baseSceneLogic)
    {
        base.Init(baseSceneLogic);

        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SceneLogic_Event_RemoveCharacter", HandlerRemoveCharacter);
    }

    private void ChangeSelectTarget(uint id)
    {
        ThingsContainer thingsContainer = MainCityModule.instance.thingsContainer;
        if (thingsContainer == null)
        {
            return;
        }

        EffectLogic eftLogic = null;
        if (m_lastClickedCharacter != null)
        {
            eftLogic = m_lastClickedCharacter.GetEffectLogic();
            if (eftLogic != null && m_lastEff != null)
            {
                // The old effect is detached before the new lookup, so switching to an unknown id
                // still clears the previous selection.
                eftLogic.RemoveEffect(m_lastEff);
            }
        }
        // Replaced even when the new id is not found; a miss leaves no selection, so later updates
        // return early.
        m_lastClickedCharacter = thingsContainer.GetCharacter(id);
        if (m_lastClickedCharacter == null)
        {
            return;
        }
        int eftId = GetSelectEffectId(m_lastClickedCharacter);
        if (eftId <= 0)
        {
            return;
        }

        ConfigData.EffectInfo eftCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(eftId);
        if (eftCfg == null)
        {
            return;
        }

        var characterCfg = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(m_lastClickedCharacter.info.heroTmpId);
        // Falls back to scale 1 when no hero template is found; for example, circleScale 1.5 gives
        // a bind scale of (1.5, 1.5, 1.5).
        var selectEffScale = characterCfg == null ? 1 : characterCfg.circleScale;

        BindInfo bd = BindInfo.Create();
        bd.FillData(eftCfg);
        bd.scale = Vector3.one * selectEffScale;

        // Created by the config's imgId and set to loop, so it stays until it is removed
        // explicitly.
        m_lastEff = EffectManager.ins.CreateEffectByName(eftCfg.imgId);
        m_lastEff.isLoop = true;
        m_lastEff.Play();
        eftLogic = m_lastClickedCharacter.GetEffectLogic();
        // Without an EffectLogic the effect is still created and played but not attached, and it
        // is still held in m_lastEff.
        if (eftLogic != null)
        {
            eftLogic.AddEffect(m_lastEff, -1, bd);
        }
    }

    private int GetSelectEffectId(BaseCharacter character)
    {
        // Friendly characters get effect 18 and enemies get 19; enemies of type 3 are first
        // checked against the Lua monster table for a custom effect.
        var isEnemy = MainCityModule.instance.thingsContainer.IsEnemyCharacter(character);
        if (isEnemy)
        {
            if (character.info.type == CharacterType.Monster)
            {
                var diySelectId = GetDiySelectEffectID(character);
                // A positive custom id yields 0, which makes both callers stop without drawing
                // anything.
                if (diySelectId > 0)
                {
                    return 0; //策划要求 （2020/05/12）
                }
                
                return ENEMY_CHARACTER_EFF_ID;
            }
            return ENEMY_CHARACTER_EFF_ID;
        }
        return FRIENDLY_CHARACTER_EFF_ID;
    }

#region 策划要求  怪物 选中特效 规则
    public static int GetDiySelectEffectID(BaseCharacter character)
    {
        // Characters of any other type return 0 without touching the cache.
        if (character.info.type != CharacterType.Monster)
        {
            return 0;
        }
        
        if (monsterDiySelect.TryGetValue(character.info.tmpId, out var result))
        {
            return result;
        }
        // The value is cached even when it is 0 or negative, so templates without a custom effect
        // are also read only once.
        result = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", character.info.tmpId, "selectEffectID"));
        monsterDiySelect.Add(character.info.tmpId, result);
        if (result > 0)
        {
            //怪物选中特效，策划要求 （2020/05/12）
            return result;
        }
        return 0;
    }
#endregion

    public void Handle_CHANGE_SELECT_TARGET_BY_ID(object data)
    {
        // The data comes boxed; Convert.ToUInt32 accepts a double or another numeric type, where a
        // direct cast to uint would throw.
        ChangeSelectTarget(Convert.ToUInt32(data));
    }

    private void HandlerRemoveCharacter(UEventData eventData)
    {
        var id = Convert.ToUInt32(eventData.data);
        // Acts only when the removed id is the selected character; the selection is then cleared.
        if (m_lastClickedCharacter == null || id != m_lastClickedCharacter.info.id)
        {
            return;
        }
        EffectLogic eftLogic = m_lastClickedCharacter.GetEffectLogic();
        if (eftLogic != null && m_lastEff != null)
        {
            eftLogic.RemoveEffect(m_lastEff);
        }
        m_lastClickedCharacter = null;
        m_lastEff = null;
    }

    /// <summary>
    /// Rebuilds the effect for the current selection. A characterID of 0 accepts any selection; any
    /// other value must equal the selected character's id.
    /// </summary>
    public void UpdateSelectCharacterEffect(uint characterID = 0)
    {
        var thingsContainer = MainCityModule.instance.thingsContainer;
        if (thingsContainer == null)
        {
            return;
        }
        if (m_lastClickedCharacter == null)
        {
            return;
        }
        if (characterID != 0 && characterID != m_lastClickedCharacter.info.id)
        {
            return;
        }
        EffectLogic eftLogic = null;
        if (m_lastClickedCharacter != null)
        {
            eftLogic = m_lastClickedCharacter.GetEffectLogic();
            if (eftLogic != null && m_lastEff != null)
            {
                eftLogic.RemoveEffect(m_lastEff);
            }
        }
        // From here the steps match ChangeSelectTarget, so any change to effect choice or scaling
        // must be made in both places.
        int eftId = GetSelectEffectId(m_lastClickedCharacter);
        if (eftId <= 0)
        {
            return;
        }

        ConfigData.EffectInfo eftCfg = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(eftId);
        if (eftCfg == null)
        {
            return;
        }

        var characterCfg = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(m_lastClickedCharacter.info.heroTmpId);
        var selectEffScale = characterCfg == null ? 1 : characterCfg.circleScale;

        BindInfo bd = BindInfo.Create();
        bd.FillData(eftCfg);
        bd.scale = Vector3.one * selectEffScale;

        m_lastEff = EffectManager.ins.CreateEffectByName(eftCfg.imgId);
        m_lastEff.isLoop = true;
        m_lastEff.Play();
        eftLogic = m_lastClickedCharacter.GetEffectLogic();
        if (eftLogic != null)
        {
            eftLogic.AddEffect(m_lastEff, -1, bd);
        }
    }
}
