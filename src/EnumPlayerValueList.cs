/*
 * Maps player and character attribute names, as kept in the public string constants below, to the
 * numeric ids that the Lua side assigns them. The first call to GetValueToId walks every public
 * string constant by reflection, asks the Lua function LuaPort_GetValueToId for each one and
 * caches the results. Later calls only read that cache. A name that is not one of these constants
 * gets 0.
 */
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;

public class EnumPlayerValueList
{
    public const string Player_Id = "id";
    public const string Player_Max_Hp = "maxHp";
    public const string Player_Level = "level";
    public const string Player_Job = "pro";
    public const string Player_Name = "name";
    public const string Player_Sex = "sex";
    public const string Player_Money = "yuanbao";
    public const string Player_BindMoney = "bangyuan";
    public const string Player_JinBi = "jinbi";
    public const string Player_YinBi = "yinbi";
    public const string Player_VipLevel = "vip_level";
    public const string Player_CreatTime = "create_time";
    public const string Player_Hp = "hp";
    public const string Player_Speed = "moveSpeed";
    public const string Player_Shield = "magic_shield_hp";
    public const string Player_AdvancePro = "advancePro";
    public const string Player_StrongMaster = "equip_strong_master";
    public const string Player_TotalGrade = "total_grade";
    public const string Player_ExpeditionTitle = "expeditionTitle";
    public const string Player_CurServerID = "curServerID";
    public const string Player_SrcServerID = "srcServerID";
    public const string Player_ServerName = "serverName";
    public const string Player_Faction_ID = "faction_id";
    public const string Player_Faction_Name = "faction_name";
    public const string Player_Wing_Id = "wingsSurfaceID";
    public const string Player_Fashion_Id = "developFashionSurfaceID";
    public const string Player_Weapon_Type_Id = "weapon_type_id";
    public const string Player_Dress_Type_Id = "dress_type_id";
    public const string Player_Masquerade_Mask = "masqueradeMask";
    public const string Player_Hair_Id = "developHairSurfaceID";
    public const string Player_Combat_Power = "combatPower";
    public const string Player_Combat_Power_Max = "combatPowerMax";
    public const string PLAYER_IS_ON_MOUNT = "isOnMounts";
    public const string PLAYER_MOUNT_FACE_ID = "developMountsSurfaceID";
    public const string PLAYER_CHANGE_MODEL_RES_ID = "change_model_res_id";
    public const string MONSTER_TRANSFORM_STATE = "transform_state";
    public const string PET_SKIN_ID = "skin";
    public const string CHARACTER_INVISIBLE = "invisible";
    public const string CHARACTER_CANNOT_USE_SKILL = "no_skill";
    public const string PLAYER_IS_SHARE_RIDE = "partnerRiderID";

    /// <summary>
    /// Built once, on first lookup, and never refreshed, so every id is whatever the Lua function
    /// returned at that moment; null means the cache is not built yet.
    /// </summary>
    private static Dictionary<string, uint> s_dicPbIdName;

    public static uint GetValueToId(string valueName)
    {
        if (s_dicPbIdName == null)
        {
            LuaFunction getId = LuaPort.GetLuaFun("LuaPort_GetValueToId");
            s_dicPbIdName = new Dictionary<string, uint>();
            // GetFields() returns only public fields, so every public string const declared here
            // is registered without further code, including any added later, while this private
            // cache field is skipped.
            foreach (FieldInfo field in typeof(EnumPlayerValueList).GetFields())
            {
                // Constants are static, hence the null target; the as-cast filters out any public
                // field that is not a string.
                string valueKey = field.GetValue(null) as string;
                if (valueKey != null)
                {
                    s_dicPbIdName[valueKey] = getId.Invoke<string, uint>(valueKey);
                }
            }
        }

        uint id;
        // For example, GetValueToId("hp") returns the id Lua gave to Player_Hp, while a name that
        // matches none of the constants returns 0.
        return s_dicPbIdName.TryGetValue(valueName, out id) ? id : 0u;
    }
}
