/// <summary>
/// Keeps a hero's appearance part ids in step with attribute updates and reports which parts
/// changed. Each UpdateValueList overload runs the fight-level update first. Then, for each changed
/// key, it reads the stored values back from valueList, turns them into a display id through
/// Config_AvatarCellInfo with job and sex, and ORs a bit into the mask: 4 wing, 8 body, 64 weapon,
/// 32 mount, 128 hair, 256 model change, 4096 partner rider. These bits join the base bits such as
/// 1 and 2, so callers refresh only the flagged parts. The Hashtable and map.Attrib overloads hold
/// the same rules and must change together.
/// </summary>
public class CCharacterInfo_Fight_Hero : CCharacterInfo_Fight
{
    public uint m_petInfoId = 0;
    public uint m_petInfoId1 = 0;
    public uint m_petInfoId2 = 0;

    /// <summary>
    /// -1 means no part: ResetEquip puts every part back to it, and GetPartCfgId returns it for any
    /// part type it does not map.
    /// </summary>
    public int m_body = -1;
    public int m_weapon = -1;
    public int m_wing = -1;
    public int m_mounts = -1;
    public int m_hat = -1;
    public int m_foot = -1;
    public int m_hair = -1;

    public int m_changeMmodelResId = 0;//换装id

    public int weaponResID = 0;//武器资源
    /// <summary>
    /// Reset to 0 by ResetEquip; the update methods pass equip_strong_master straight to the weapon
    /// lookup instead of storing it here.
    /// </summary>
    public int strongMaster;//强化大师等级
    public int advancePro;
    public uint m_partnerRider;

    /// <summary>
    /// Written by the change_model_res_id branch, which stores the new model id into it as a uint.
    /// </summary>
    public role.ThinRole roleInfo;

    /// <summary>
    /// Clears the part ids to -1 and the weapon resource, strengthening master and advancePro to 0;
    /// pet ids, the partner rider, the change-model id and roleInfo keep their values.
    /// </summary>
    public void ResetEquip()
    {
        m_body = -1;
        m_weapon = -1;
        m_wing = -1;
        m_mounts = -1;
        m_hat = -1;
        m_foot = -1;
        m_hair = -1;

        weaponResID = 0;
        strongMaster = 0;
        this.advancePro = 0;
    }
    /// <summary>
    /// Maps a numeric part type to its stored display id: 6 body, 3 weapon, 2 wing, 28 hat, 1
    /// mount, 10 hair. Any other number returns -1, the same value an unset part holds, so a caller
    /// cannot tell the two apart from the result.
    /// </summary>
    public int GetPartCfgId(int partType)
    {
        switch (partType)
        {
            case 6:
                return m_body;
            case 3:
                return m_weapon;
            case 2:
                return m_wing;
            case 28:
                return m_hat;
            case 1:
                return m_mounts;
            case 10:
                return m_hair;
        }
        return -1;
    }

    public override int UpdateValueList(System.Collections.Hashtable list)
    {
        // Starting from the base mask keeps the fight-level bits, e.g. an update holding both hp
        // and wingsSurfaceID returns 1 | 4 = 5.
        int func = base.UpdateValueList(list);
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("wingsSurfaceID")))
        {
            // The incoming list only says which keys changed; the value itself is read from
            // valueList, and the wing display id is chosen per job and sex.
            int wing = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("wingsSurfaceID")]);
            m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(job, sex, wing);
            func |= 4;
        }

        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")))
        {
            int body = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")]);
            // advancePro is read from the stored values even when this update does not contain it,
            // so the body follows the latest known advancement.
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);

            m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(job, sex, body, advancePro);

            func |= 8;
        }

        // A plain dress only shows when no fashion body is set: with developFashionSurfaceID 0 and
        // dress_type_id 5 the body comes from 5, but with a fashion id stored the dress change is
        // ignored and bit 8 is not set here.
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("dress_type_id")))
        {
            int developBody = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            if (developBody == 0)
            {
                int body = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("dress_type_id")]);

                m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(job, sex, body, advancePro);

                func |= 8;
            }
        }

        // The weapon display id depends on three stored values, weapon_type_id,
        // equip_strong_master and advancePro, so a change to any of them runs this same lookup;
        // the fourth argument is always 0.
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("weapon_type_id")))
        {
            int weapon = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("weapon_type_id")]);
            int strongMa = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("equip_strong_master")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            int res = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(job, sex, weapon, 0, strongMa, advancePro);
            m_weapon = res;
            func |= 64;
        }
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("equip_strong_master")))
        {
            int weapon = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("weapon_type_id")]);
            int strongMa = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("equip_strong_master")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            int res = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(job, sex, weapon, 0, strongMa, advancePro);
            m_weapon = res;
            func |= 64;
        }

        // advancePro feeds both lookups, so it recomputes the weapon and the body together; the
        // body here always comes from developFashionSurfaceID.
        if (list.ContainsKey((int)EnumPlayerValueList.GetValueToId("advancePro")))
        {
            int weapon = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("weapon_type_id")]);
            int strongMa = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("equip_strong_master")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            int res = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(job, sex, weapon, 0, strongMa, advancePro);
            m_weapon = res;
            func |= 64;

            int body = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")]);
            m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(job, sex, body, advancePro);
            func |= 8;
        }

        // Mounts are not stored here: bit 32 is set only when the display id looked up for this
        // character's id differs from m_mounts, which this method leaves unchanged.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("isOnMounts")))
        {
            //坐骑的情况下首先判断一下是否有时装坐骑
            if (Config_AvatarCellInfo.CheckAndGetMountsDispId(id, false, 0, 0, 0) != m_mounts)
            {
                func |= 32;
            }
        }

        if (list.Contains((int)EnumPlayerValueList.GetValueToId("developMountsSurfaceID")))
        {
            //坐骑的情况下首先判断一下是否有时装坐骑
            if (Config_AvatarCellInfo.CheckAndGetMountsDispId(id, false, 0, 0, 0) != m_mounts)
            {
                func |= 32;
            }
        }

        // The masquerade mask takes priority over the hair surface: a mask change always sets
        // m_hair, even when the mask value is 0.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("masqueradeMask")))
        {
            int developHair = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("masqueradeMask")]);
            int hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(job, sex, developHair);

            m_hair = hair;

            func |= 128;
        }

        // A hair surface change applies only while no mask is worn, e.g. mask 0 and surface 12
        // sets hair from 12, while mask 7 leaves m_hair unchanged.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("developHairSurfaceID")))
        {
            int hair = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("masqueradeMask")]);
            if (hair == 0)
            {
                hair = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developHairSurfaceID")]);
                int GetHair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(job, sex, hair);

                m_hair = GetHair;

                func |= 128;
            }
        }

        // Only the raw model id is recorded, into roleInfo rather than m_changeMmodelResId, and
        // bit 256 flags it. The main hero has no roleInfo; its value is read from Lua's player values.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("change_model_res_id")))
        {
            int changeId = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("change_model_res_id")]);
            if (roleInfo != null)
                roleInfo.change_model_res_id = (uint)changeId;
            func |= 256;
        }
        // The base class already sets bit 2048 for the same key, so this repeat does not change
        // the result.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("invisible")))
        {
            func |= 2048;
        }

        // Records this character's own id rather than the attribute's value.
        if (list.Contains((int)EnumPlayerValueList.GetValueToId("partnerRiderID")))
        {
            m_partnerRider = this.id;
            func |= 4096;
        }

        return func;
    }

    /// <summary>
    /// Same rules as the Hashtable overload, but changed keys are looked up in list.key.
    /// </summary>
    public override int UpdateValueList(map.Attrib list)
    {
        int func = base.UpdateValueList(list);
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("wingsSurfaceID")))
        {
            int wing = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("wingsSurfaceID")]);
            m_wing = Config_AvatarCellInfo.CheckAndGetWingDispId(job, sex, wing);
            func |= 4;
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("developFashionSurfaceID")))
        {
            int body = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);

            m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(job, sex, body, advancePro);

            func |= 8;
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("dress_type_id")))
        {
            int developBody = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            if (developBody == 0)
            {
                int body = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("dress_type_id")]);

                m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(job, sex, body, advancePro);

                func |= 8;
            }
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("weapon_type_id")))
        {
            int weapon = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("weapon_type_id")]);
            int strongMa = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("equip_strong_master")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            int res = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(job, sex, weapon, 0, strongMa, advancePro);
            m_weapon = res;
            func |= 64;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("equip_strong_master")))
        {
            int weapon = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("weapon_type_id")]);
            int strongMa = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("equip_strong_master")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            int res = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(job, sex, weapon, 0, strongMa, advancePro);
            m_weapon = res;
            func |= 64;
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("advancePro")))
        {
            int weapon = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("weapon_type_id")]);
            int strongMa = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("equip_strong_master")]);
            int advancePro = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("advancePro")]);
            int res = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(job, sex, weapon, 0, strongMa, advancePro);
            m_weapon = res;
            func |= 64;

            int body = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developFashionSurfaceID")]);
            m_body = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(job, sex, body, advancePro);
            func |= 8;
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("isOnMounts")))
        {
            //坐骑的情况下首先判断一下是否有时装坐骑
            if (Config_AvatarCellInfo.CheckAndGetMountsDispId(id, false, 0, 0, 0) != m_mounts)
            {
                func |= 32;
            }
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("developMountsSurfaceID")))
        {
            //坐骑的情况下首先判断一下是否有时装坐骑
            if (Config_AvatarCellInfo.CheckAndGetMountsDispId(id, false, 0, 0, 0) != m_mounts)
            {
                func |= 32;
            }
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("masqueradeMask")))
        {
            int developHair = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("masqueradeMask")]);
            int hair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(job, sex, developHair);

            m_hair = hair;

            func |= 128;
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("developHairSurfaceID")))
        {
            int hair = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("masqueradeMask")]);
            if (hair == 0)
            {
                hair = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("developHairSurfaceID")]);
                int GetHair = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(job, sex, hair);

                m_hair = GetHair;

                func |= 128;
            }
        }

        if (list.key.Contains(EnumPlayerValueList.GetValueToId("change_model_res_id")))
        {
            int changeId = System.Convert.ToInt32(valueList[(int)EnumPlayerValueList.GetValueToId("change_model_res_id")]);
            if (roleInfo != null)
                roleInfo.change_model_res_id = (uint)changeId;
            func |= 256;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("invisible")))
        {
            func |= 2048;
        }
        if (list.key.Contains(EnumPlayerValueList.GetValueToId("partnerRiderID")))
        {
            m_partnerRider = this.id;
            func |= 4096;
        }
        return func;
    }
}
