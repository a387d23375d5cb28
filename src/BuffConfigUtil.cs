/*
 * Caches buff configs per id. Each BuffItemData reads its name, kind and effect lists from the
 * buff Lua table once, on first request, and the cache is never cleared.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using System;

public class BuffConfigUtil
{
	static protected Dictionary<int,BuffItemData> buffDics = new Dictionary<int, BuffItemData>();

	public static BuffItemData GetBuffData(int buffId){
		if(!buffDics.ContainsKey(buffId)){
			buffDics.Add(buffId, new BuffItemData(buffId));
		}
		return buffDics [buffId];
	}
}
public class BuffItemData
{
    #region --------------------字段属性定义----------------------
    /// <summary>
    /// 配置表里的Buff Id， 程序这边也是用这个Id做唯一标识.为了能最快速查找到buff详细信息
    /// </summary>
	public int id;
	public string name;
	public BuffType type;
	public BuffAffectType affectType;

	public List<int> startEffectIds;
    public List<int> endEffectIds;
    public bool isNeedEndTimeControl;
    #endregion
    public BuffItemData(int buffId)
	{
		id = buffId;
		// The type comes from the digits above the millions: id 1203000045 divides to 1203, and
		// 1203 % 100 gives 3.
		type = (BuffType) (Mathf.FloorToInt (id / 1000000) % 100);
		name = Convert.ToString(LuaConfigHelp.GetDBTableSingleConfigValue ("buff",id,"name"));
		int buffType = Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue ("buff",id, "buffType"));
		// buffType 1 is helpful and 2 is harmful. Any other value, including a missing one that
		// converts to 0, counts as system.
		if(buffType == 1){
			affectType = BuffAffectType.AFFECT_HELPFUL;
		}else if(buffType == 2){
			affectType = BuffAffectType.AFFECT_HARMFUL;
		}else{
			affectType = BuffAffectType.AFFECT_SYSTEM;
		}

		var addEffects = LuaConfigHelp.GetDBTableSingleConfigValue ("buff",id,"addEffectIds");
		// Without addEffectIds the list stays null rather than empty, so readers must check for
		// null. removeEffectIds below follows the same rule.
		if (addEffects != null) {
			var arr = (addEffects as LuaTable).ToArray ();
			startEffectIds = new List<int> ();
			for (int i = 0, length = arr.Length; i < length; i++) {
				startEffectIds.Add (Convert.ToInt32 (arr [i]));
			}
		}

        var rmEffects = LuaConfigHelp.GetDBTableSingleConfigValue("buff", id, "removeEffectIds");
        if (rmEffects != null)
        {
            var arr = (rmEffects as LuaTable).ToArray();
            endEffectIds = new List<int>();
            for (int i = 0, length = arr.Length; i < length; i++)
            {
                endEffectIds.Add(Convert.ToInt32(arr[i]));
            }
        }

        isNeedEndTimeControl = Convert.ToBoolean(LuaConfigHelp.GetDBTableSingleConfigValue("buff", id, "isNeedEndTimeControl"));
    }
}
