/*
 * Disguises the FightCharacter on the same object as another hero template and later restores its
 * own look. StartPretend removes the weapon, wing and mount cells and loads the template's body.
 * EndPretend writes the body, weapon, wing and mount back from the hero info, runs once per start
 * and is also called when the object is destroyed.
 */
using ConfigData;
using UnityEngine;
using LuaInterface;

public class PretendController : MonoBehaviour
{
    private bool m_hadRemovePretend;

    private int m_pretendId;

    void Start()
    {
    }

    private void OnDestroy()
    {
        this.EndPretend();
    }

    public void StartPretend(int heroCfgId)
    {
        // Cleared before the same-id check, so a repeated start still lets the next EndPretend
        // restore the look.
        this.m_hadRemovePretend = false;
        if (this.m_pretendId == heroCfgId)
        {
            return;
        }
        // An unknown template leaves the current look and m_pretendId unchanged.
        ConfigData.herotemplate cfg = ConfigManager.GetConfigData_ItemById<herotemplate>(heroCfgId);
        if (cfg == null)
        {
            return;
        }
        this.m_pretendId = heroCfgId;
        FightCharacter character = base.gameObject.GetComponent<FightCharacter>();
        CCharacterInfo_Fight_Hero heroInfo = character.GetInfo<CCharacterInfo_Fight_Hero>();
        AvatarControlComplex avatarControl = character.avatarControl as AvatarControlComplex;
        avatarControl.SetAvatarCell(AvatarConst.WEAPON, -1);
        avatarControl.SetAvatarCell(AvatarConst.WING, -1);
        avatarControl.SetAvatarCell(AvatarConst.MOUNTS, -1);
        avatarControl.CreateMain(UrlManager.GetBodyPath(cfg.modelId), null);
    }

    public void EndPretend()
    {
        // The flag makes repeat calls do nothing, such as the call from OnDestroy after an
        // explicit end.
        if (this.m_hadRemovePretend)
        {
            return;
        }
        this.m_hadRemovePretend = true;
        this.m_pretendId = 0;
        FightCharacter character = base.gameObject.GetComponent<FightCharacter>();
        CCharacterInfo_Fight_Hero heroInfo = character.GetInfo<CCharacterInfo_Fight_Hero>();
        AvatarControlComplex avatarControl = character.avatarControl as AvatarControlComplex;
        avatarControl.SetAvatarCell(AvatarConst.BODY, heroInfo.m_body);
        avatarControl.SetAvatarCell(AvatarConst.WEAPON, heroInfo.m_weapon);
        avatarControl.SetAvatarCell(AvatarConst.WING, heroInfo.m_wing);
        avatarControl.SetAvatarCell(AvatarConst.MOUNTS, heroInfo.m_mounts);
    }
}
