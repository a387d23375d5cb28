/*
 * Builds an in-memory cache of avatar display data from the EquipDisplayInfo config table and
 * resolves which display id to use for weapons, clothes, hair, hats, wings and mounts. Init must
 * run before GetAvatarCellInfo can find anything. Init turns each row into an AvatarCellInfo
 * holding its bound parts, its effects and the list of resource urls to load. Most display id
 * helpers delegate to LuaConfigHelp.GetAvatarDisplayId with a different leading number per part
 * kind, and some return the incoming id unchanged.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ConfigData;
using ProtoBuf;
using System.IO;

public class Config_AvatarCellInfo
{
    /// <summary>
    /// Keyed by the row id; only Init fills it, and nothing here clears it.
    /// </summary>
    static Dictionary<int, AvatarCellInfo> cacheDic = new Dictionary<int, AvatarCellInfo>();

    public static AvatarCellInfo GetAvatarCellInfo(int id)
    {
        // Yields null for an unknown id, which includes every lookup made before Init.
        AvatarCellInfo val = null;
        cacheDic.TryGetValue(id, out val);
        return val;
    }

    public static void Init()
    {
        IDictionary confDic = ConfigManager.GetConfigData_Dic<ConfigData.EquipDisplayInfo>();   
        IDictionaryEnumerator emu = confDic.GetEnumerator();
        while (emu.MoveNext())
        {            
            EquipDisplayInfo cell = emu.Value as EquipDisplayInfo;
            AvatarCellInfo cellInfo = new AvatarCellInfo();
            // The entry is stored before its fields are filled, so a later row with the same id
            // replaces the earlier entry.
            cacheDic[cell.id] = cellInfo;
            // Collects every resource path the entry needs, in this order: body, then animation,
            // then each distinct effect path.
            cellInfo.allUrl = new List<string>();
            cellInfo.type = cell.type;
            cellInfo.headY = cell.headY;
            cellInfo.interfaceposition = cell.Interfaceposition;

            cellInfo.attachType = cell.attachType;
            cellInfo.hideWing = cell.hideWing == 1;
            cellInfo.hideWeapon = cell.hideweapon == 1;
            // Empty strings become null, so callers can test these clip names for null alone.
            cellInfo.body_move = string.IsNullOrEmpty(cell.body_move) ? null : cell.body_move;
            cellInfo.body_Stand = string.IsNullOrEmpty(cell.body_Stand) ? null : cell.body_Stand;
            cellInfo.needAdaptGround = cell.isAdaptGround == 1;
            cellInfo.scale = cell.scale;
            cellInfo.uiScale = cell.uiScale;
            cellInfo.body_Stand_guest = cell.body_Stand_guest;
            cellInfo.body_move_guest = cell.body_move_guest;
            // Without a model id the entry gets no resUrl, aniId or thingList, only its effects.
            if (!string.IsNullOrEmpty(cell.modelId))
            {
                cellInfo.resUrl = UrlManager.GetBodyPath(cell.modelId);
                cellInfo.modelId = cell.modelId;
                cellInfo.allUrl.Add(cellInfo.resUrl);

                if (!string.IsNullOrEmpty(cell.aniId))
                {
                    cellInfo.aniId = cell.aniId;
                    cellInfo.allUrl.Add(UrlManager.GetAniPath(cell.aniId));
                }
                // Each thing is paired with the bone name at the same index, so boneName must have
                // at least as many entries as thing.
                if (cell.thing.Count > 0)
                {
                    cellInfo.thingList = new AvatarCell_Thing[cell.thing.Count];
                    for (int i = 0; i < cell.thing.Count; ++i)
                    {
                        AvatarCell_Thing cellThing = new AvatarCell_Thing();
                        cellInfo.thingList[i] = cellThing;
                        cellThing.name = cell.thing[i];
                        BindInfo bindInfo = BindInfo.Create();                        
                        bindInfo.boneName = cell.boneName[i];
                        cellThing.bindInfo = bindInfo;
                    }
                }
                else
                {
                    // With no things listed, a single unnamed part is still created. It is bound
                    // to the first bone name, or to null when there are none.
                    cellInfo.thingList = new AvatarCell_Thing[1];
                    AvatarCell_Thing cellThing = new AvatarCell_Thing();
                    cellInfo.thingList[0] = cellThing;              
                    BindInfo bindInfo = BindInfo.Create();
                    bindInfo.boneName = cell.boneName.Count>0? cell.boneName[0] : null;
                    cellThing.bindInfo = bindInfo;
                }
            }

            // effectList stays null when the row has no effects, and the loop below then does
            // nothing.
            if (cell.effect.Count > 0)
            {                
                cellInfo.effectList = new AvatarCell_Effect[cell.effect.Count];
            }
            for (int i = 0; i < cell.effect.Count; ++i)
            {
                AvatarCell_Effect effInfo = new AvatarCell_Effect();
                cellInfo.effectList[i] = effInfo;
                effInfo.imgId = cell.effect[i];
                //resUrl
                string effId = effInfo.imgId;
                // Only the part before the first '@' picks the resource. For example, "fx@2" loads
                // the path for "fx" while imgId keeps "fx@2".
                if (effInfo.imgId.Contains("@"))
                {
                    effId = effInfo.imgId.Split('@')[0];
                }
                effId = UrlManager.GetEffectPath(effId);
                effInfo.resUrl = effId; 
                // Several effects can share one resource, so each path is added to allUrl only
                // once.
                if (!cellInfo.allUrl.Contains(effId))
                {
                    cellInfo.allUrl.Add(effId);
                }                

                BindInfo bindInfo = BindInfo.Create();                
                // efBoneName is indexed in step with effect, so it must be at least as long.
                bindInfo.boneName = cell.efBoneName[i];
                effInfo.bindInfo = bindInfo;
            }
        }
    }

    public static int CheckAndGetJobValidWeaponDispId(int job, int sexType, int weaponItemCfgId,int weaponResID = 0,int strongMaster = 0,int advance = 0)
    {
        return LuaConfigHelp.GetAvatarDisplayId(AvatarCellType.weapon, weaponItemCfgId, sexType, job, weaponResID, strongMaster, advance);
    }

    /// <summary>
    /// A zero weapon id falls back to the lookup with all extra arguments zero; any other id is
    /// returned unchanged as the display id.
    /// </summary>
    public static int CheckAndGetAniJobValidWeaponDispId(int job, int sexType, int weaponItemCfgId)
    {
        int dispId = 0;
        if (weaponItemCfgId == 0)
            dispId = LuaConfigHelp.GetAvatarDisplayId(AvatarCellType.weapon, weaponItemCfgId, sexType, job, 0, 0, 0);
        else
            dispId = weaponItemCfgId;
        return dispId;
    }

    public static int CheckAndGetJobValidHatDispId(int job, int hatItemCfgId)
    {
        int id = -1;
        if(id == -1)
        {
            return hatItemCfgId;
        }
        return id;
    }

    public static int CheckAndGetJobValidHairDispId(int job, int sexType, int hairId)
    {
        return LuaConfigHelp.GetAvatarDisplayId(AvatarCellType.hair, hairId, sexType, job, 0, 0, 0);
    }

    public static int CheckAndGetJobValidClothDispId(int job, int sexType, int clothId,int advance = 0)
    {
        return LuaConfigHelp.GetAvatarDisplayId(AvatarCellType.body, clothId, sexType, job, 0, 0,advance );
    }

    /// <summary>
    /// Follows the same rule as the weapon variant: only a clothId of 0 goes through the lookup.
    /// </summary>
    public static int CheckAndGetAniJobValidClothDispId(int job, int sexType, int clothId)
    {
        int dispId = 0;
        if (clothId == 0)
            dispId = LuaConfigHelp.GetAvatarDisplayId(AvatarCellType.body, clothId, sexType, job, 0, 0, 0);
        else
            dispId = clothId;
        return dispId;
    }

    public static int CheckAndGetWingDispId(int job, int sexType, int wingItemCfgId)
    {
        return wingItemCfgId;
    }

    /// <summary>
    /// 获取坐骑时装预览Id
    /// </summary>
    public static int CheckAndGetMountsDispId(uint roleId, bool isUIModel = false,int job = 0, int sexType = 0, int mountsItemCfgId = 0)
    {
        // UI models resolve from the given item config id, job and sex. Otherwise the id is looked
        // up by roleId, and the other arguments are unused.
        int dispID = 0;
        if (isUIModel)
        {
            dispID = LuaConfigHelp.GetAvatarDisplayId(AvatarCellType.mounts, mountsItemCfgId, sexType, job, 0, 0, 0);
        }
        else
        {
            dispID = LuaConfigHelp.GetAvatarDisplayIdByRoleId(roleId, AvatarCellType.mounts);
        }
        return dispID;
    }
}
