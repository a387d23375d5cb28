/*
 * Static facade that answers engine-side queries by calling global Lua functions: config fields
 * and rows, attributes of the player and of other objects, display ids, server time, localized
 * text and target sort orders. Each Lua function is resolved by name through LuaPort.GetLuaFun on
 * first use and cached in a static field, so later calls reuse the same LuaFunction. If the lookup
 * returns null the field stays null and the name is looked up again on the next access. Missing
 * data logs a warning only when LogEnableVars.enableLuaConfigLog is on, and the call returns 0,
 * null or an empty string instead of throwing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

public static class LuaConfigHelp
{
    #region 查找表的某key值的某属性
    /// <summary>
    /// Null until the first FuncGetCfgById access resolves it.
    /// </summary>
    static LuaFunction s_funcGetCfgById = null;
    static LuaFunction FuncGetCfgById
    {
        get
        {
            if (s_funcGetCfgById == null)
                s_funcGetCfgById = LuaPort.GetLuaFun("LuaPort_GetLuaDBDataByField");

            return s_funcGetCfgById;
        }
    }

    /// <summary>
    /// 查找表的某key值的某属性
    /// </summary>
    /// <param name="cfgName">表名</param>
    /// <param name="cfgId">key值</param>
    /// <param name="fieldName">属性名</param>
    public static int GetLuaConfigIntField(string cfgName, int cfgId, string fieldName)
    {
        int result = 0;
        // The field comes back untyped, so it can be a number or a string and is converted below.
        var cfg = FuncGetCfgById.Invoke<string, int, string, System.Object>(cfgName, cfgId, fieldName);
        if (cfg == null)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[{0}]没有找到id为[{1}]的配置", cfgName, cfgId);
        }
        else
            return Convert.ToInt32(cfg);
        // Reached only when nothing was found, so callers cannot tell a missing entry from a
        // stored 0.
        return result;
    }

    /// <summary>
    /// 查找表的某key值的某属性
    /// </summary>
    /// <param name="cfgName">表名</param>
    /// <param name="cfgId">key值</param>
    /// <param name="fieldName">属性名</param>
    public static float GetLuaConfigFloatField(string cfgName, int cfgId, string fieldName)
    {
        float result = 0;
        var cfg = FuncGetCfgById.Invoke<string, int, string, System.Object>(cfgName, cfgId, fieldName);
        if (cfg == null)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[{0}]没有找到id为[{1}]的配置", cfgName, cfgId);
        }
        else
            return (float)Convert.ToDouble(cfg);
        return result;
    }

    /// <summary>
    /// 查找表的某key值的某属性
    /// </summary>
    /// <param name="cfgName">表名</param>
    /// <param name="cfgId">key值</param>
    /// <param name="fieldName">属性名</param>
    public static string GetLuaConfigStringField(string cfgName, int cfgId, string fieldName)
    {
        // Unlike the numeric variants, this neither logs nor substitutes a default when the entry
        // is missing.
        return FuncGetCfgById.Invoke<string, int, string, System.String>(cfgName, cfgId, fieldName);
    }

    #endregion

    #region 查找表的某key值的某属性
    /// <summary>
    /// Backing fields for the lazily resolved getters below; null means not resolved yet or not
    /// found.
    /// </summary>
    static LuaFunction _funcGetDBTable = null;

    static LuaFunction _funcGetUIText = null;

    static LuaFunction _funcGetMsgTip = null;

    static LuaFunction _funcGetFaceText = null;

    static LuaFunction FuncGetUIText
    {
        get
        {
            if (_funcGetUIText == null)
                _funcGetUIText = LuaPort.GetLuaFun("LuaPort_Get_UIText");

            return _funcGetUIText;
        }
    }

    static LuaFunction FuncGetMsgTip
    {
        get
        {
            if (_funcGetMsgTip == null)
                _funcGetMsgTip = LuaPort.GetLuaFun("LuaPort_Get_MsgTip");

            return _funcGetMsgTip;
        }
    }

    static LuaFunction FuncGetFaceText
    {
        get
        {
            if (_funcGetFaceText == null)
                _funcGetFaceText = LuaPort.GetLuaFun("LuaPort_Get_FaceText");

            return _funcGetFaceText;
        }
    }

    static LuaFunction FuncGetDBTable
    {
        get
        {
            if (_funcGetDBTable == null)
                _funcGetDBTable = LuaPort.GetLuaFun("LuaPort_Get_DBData");

            return _funcGetDBTable;
        }
    }

    static LuaFunction _funcGetDBSingleConfig = null;

    static LuaFunction FuncGetDBSingleConfig
    {
        get
        {
            if (_funcGetDBSingleConfig == null)
                _funcGetDBSingleConfig = LuaPort.GetLuaFun("LuaPort_Get_DBSingleCfg");

            return _funcGetDBSingleConfig;
        }
    }

    static LuaFunction _funcGetDBSingleConfigValue = null;

    static LuaFunction FuncGetDBSingleConfigValue
    {
        get
        {
            if (_funcGetDBSingleConfigValue == null)
                _funcGetDBSingleConfigValue = LuaPort.GetLuaFun("LuaPort_Get_DBSingleCfgValue");

            return _funcGetDBSingleConfigValue;
        }
    }

    /// <summary>
    /// Serves both GetPlayerValueInfo overloads, which pass one or two string arguments to the same
    /// Lua function.
    /// </summary>
    private static LuaFunction _funcGetPlayerValueList;
    static LuaFunction FuncGetPlayerValueList
    {
        get
        {
            if (_funcGetPlayerValueList == null)
                _funcGetPlayerValueList = LuaPort.GetLuaFun("LuaPort_GetPlayerValue");

            return _funcGetPlayerValueList;
        }
    }

    static LuaFunction _funcGetPlayerSDKSubChannel = null;
    static LuaFunction FuncGetPlayerSDKSubChannel
    {
        get
        {
            if (_funcGetPlayerSDKSubChannel == null)
                _funcGetPlayerSDKSubChannel = LuaPort.GetLuaFun("LuaPort_GetPlayerSDKSubChannel");

            return _funcGetPlayerSDKSubChannel;
        }
    }

    private static LuaFunction _funcGetOtherObjectValueList;
    static LuaFunction FuncGetOtherObjectValueList
    {
        get
        {
            if (_funcGetOtherObjectValueList == null)
                _funcGetOtherObjectValueList = LuaPort.GetLuaFun("LuaPort_GetOtherObjectValue");

            return _funcGetOtherObjectValueList;
        }
    }

    private static LuaFunction _funcGetAspectDisplayId = null;
    static LuaFunction FuncGetAspectDisplayId
    {
        get
        {
            if (_funcGetAspectDisplayId == null)
                _funcGetAspectDisplayId = LuaPort.GetLuaFun("LuaPort_GetAspectDisplayId");

            return _funcGetAspectDisplayId;
        }
    }

    private static LuaFunction _funcGetEquipAspectDisplayId = null;
    static LuaFunction FuncGetEquipAspectDisplayId
    {
        get
        {
            if (_funcGetEquipAspectDisplayId == null)
                _funcGetEquipAspectDisplayId = LuaPort.GetLuaFun("LuaPort_GetEquipAspectDisplayId");

            return _funcGetEquipAspectDisplayId;
        }
    }

    private static LuaFunction _funcGetMountsTypeId = null;
    static LuaFunction FuncGetMountsTypeId
    {
        get
        {
            if (_funcGetMountsTypeId == null)
                _funcGetMountsTypeId = LuaPort.GetLuaFun("LuaPort_GetMountsTypeId");

            return _funcGetMountsTypeId;
        }
    }

    private static LuaFunction _funcGetServerTime = null;
    static LuaFunction FuncGetServerTime
    {
        get
        {
            if (_funcGetServerTime == null)
                _funcGetServerTime = LuaPort.GetLuaFun("LuaPort_GetServerTime");

            return _funcGetServerTime;
        }
    }

    private static LuaFunction _funcGetAspectDisplayIdByRoleId = null;
    static LuaFunction FuncGetAspectDisplayIdByRoleId
    {
        get
        {
            if (_funcGetAspectDisplayIdByRoleId == null)
                _funcGetAspectDisplayIdByRoleId = LuaPort.GetLuaFun("LuaPort_GetRoleAspectDisplayId");

            return _funcGetAspectDisplayIdByRoleId;
        }
    }

    private static LuaFunction _funcGetItemLuaConfig = null;
    static LuaFunction FuncGetItemLuaConfig
    {
        get
        {
            if (_funcGetItemLuaConfig == null)
                _funcGetItemLuaConfig = LuaPort.GetLuaFun("LuaPort_GetLuaDB_ItemConfig");

            return _funcGetItemLuaConfig;
        }
    }

    private static LuaFunction _funcGetSelectTargetSort = null;
    static LuaFunction FuncGetSelectTargetSort
    {
        get
        {
            if (_funcGetSelectTargetSort == null)
                _funcGetSelectTargetSort = LuaPort.GetLuaFun("LuaPort_GetSelectTargetSort");

            return _funcGetSelectTargetSort;
        }
    }

    private static LuaFunction _funcGetSearchTargetSort = null;
    static LuaFunction FuncGetSearchTargetSort
    {
        get
        {
            if (_funcGetSearchTargetSort == null)
                _funcGetSearchTargetSort = LuaPort.GetLuaFun("LuaPort_GetSearchTargetSort");

            return _funcGetSearchTargetSort;
        }
    }

    private static LuaFunction _funcGetAttrGmShowName = null;
    static LuaFunction FuncGetAttrGmShowName
    {
        get
        {
            if (_funcGetAttrGmShowName == null)
                _funcGetAttrGmShowName = LuaPort.GetLuaFun("LuaPort_GetAttrGmShowName");

            return _funcGetAttrGmShowName;
        }
    }



    /// <summary>
    /// 给表名，取得LuaTable表
    /// </summary>
    /// <param name="dbName"></param>
    /// <returns></returns>
    public static LuaTable GetDBTable(string dbName)
    {       
        // The whole config table named dbName is returned as one LuaTable reference.
        LuaTable table = FuncGetDBTable.Invoke<string, LuaTable>(dbName);

        // A reference that is no longer alive is treated the same as a missing table, so callers
        // only ever get a live table or null.
        if (table == null || !table.IsAlive)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[没有找到表名为[{0}]的配置", dbName);
            return null;
        }
        return table;

    }

    public static LuaTable GetDBTableSingleConfig(string dbName, int configId)
    {
        // Returns one row of the table, looked up by configId.
        LuaTable table = FuncGetDBSingleConfig.Invoke<string, int, LuaTable>(dbName, configId);
        if (table == null || !table.IsAlive)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[没有找到表名为[{0}], id为{1}的配置", dbName, configId);
            return null;
        }
        return table;
    }

    public static System.Object GetDBTableSingleConfigValue(string dbName, int configId, string key)
    {
        // Reads a single key of one row; null means the table, the row or the key is missing.
        var value = FuncGetDBSingleConfigValue.Invoke<string, int, string, System.Object>(dbName, configId, key);
        if (value == null)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[没有找到表名为[{0}], id为{1}, key为{2}的配置", dbName, configId, key);
            return null;
        }
        return value;
    }

    /// <summary>
    /// 根据key取得玩家属性
    /// </summary>
    /// <param name="vKey"></param>
    /// <returns></returns>
    public static System.Object GetPlayerValueInfo(string vKey)
    {
        // When logging is on, every call is logged, not just misses.
        if (LogEnableVars.enableLuaConfigLog)
            UnityEngine.Debug.Log("jdoe GetPlayerValueInfo : " + vKey);
        System.Object result = FuncGetPlayerValueList.Invoke<string, System.Object>(vKey);
        if (result == null)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[玩家动态属性中没有名为[{0}]的配置", vKey);
            return null;
        }
        return result;
    }

    public static System.String GetPlayerSDKSubChannel()
    {
        System.String result = FuncGetPlayerSDKSubChannel.Invoke<System.String>();
        // Both null and empty count as missing, and "" is returned so callers never see null.
        if (string.IsNullOrEmpty(result))
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[玩家动态属性中没有名为[{0}]的配置", "SDKSubChannel");
            return "";
        }
        return result;
    }

    /// <summary>
    /// 根据key取得其他玩家对象属性
    /// </summary>
    public static System.Object GetOtherPlayerValueInfo(uint playerID, string vKey)
    {
        // Same lookup as the player variant, but for the object identified by playerID.
        System.Object result = FuncGetOtherObjectValueList.Invoke<uint, string, System.Object>(playerID, vKey);
        if (result == null)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[玩家动态属性中没有名为[{0}]的配置", vKey);
            return null;
        }
        return result;
    }

    /// <summary>
    /// 根据key, subKey取得玩家属性 key <--> subKey
    /// </summary>
    /// <param name="vKey"></param>
    /// <param name="subKey"></param>
    /// <returns></returns>
    public static System.Object GetPlayerValueInfo(string vKey, string subKey)
    {
        // The Lua function receives both keys and resolves subKey under vKey.
        System.Object result = FuncGetPlayerValueList.Invoke<string, string,System.Object>(vKey, subKey);
        if (result == null)
        {
            if (LogEnableVars.enableLuaConfigLog)
                UnityEngine.Debug.LogWarningFormat("[玩家动态属性中没有名为[{0} : {1}]的配置", vKey, subKey);
            return null;
        }
        return result;
    }

    /// <summary>
    /// 取得avatar的id
    /// </summary>
    /// <param name="avatarType"></param>
    /// <param name="cfgId"></param>
    /// <param name="sexType"></param>
    /// <param name="job"></param>
    /// <param name="weaponResID"></param>
    /// <param name="masterLevel">元神阶级</param>
    /// <returns></returns>
    public static int GetAvatarDisplayId(int avatarType, int cfgId, int sexType, int job, int weaponResID = 0, int advancePro = 0, int masterLevel = 0)
    {
        // Testing the getter forces resolution, so this call returns 0 only when the Lua function
        // cannot be found.
        if (FuncGetAspectDisplayId == null)
        {
            return 0;
        }


        // Seven ints go to Lua and one int comes back; the last three arguments default to 0 when
        // omitted.
        return FuncGetAspectDisplayId.Invoke<int, int, int, int, int, int, int, int>(avatarType, cfgId, sexType, job, weaponResID, advancePro, masterLevel);

    }

    /// <summary>
    /// 取得空蹬飞车的类型id
    /// </summary>
    /// <returns></returns>
    public static int GetRunningManMountsTypeId()
    {
        if (FuncGetMountsTypeId == null)
        {
            return 0;
        }


        // Takes no arguments; the Lua side decides which type id to return.
        return FuncGetMountsTypeId.Invoke<int>();
    }

    /// <summary>
    /// 取得服务器时间
    /// </summary>
    /// <returns></returns>
    public static double GetServerTime()
    {
        if (FuncGetServerTime == null)
        {
            return 0;
        }


        // Returns 0 instead of a time when the Lua function is unavailable, so a 0 result means no
        // server time.
        return FuncGetServerTime.Invoke<double>();
    }

    public static int GetAvatarDisplayIdByRoleId(UInt32 roleId, int avatarType)
    {
        if (FuncGetAspectDisplayIdByRoleId == null)
        {
            return 0;
        }


        // Same idea as GetAvatarDisplayId, but the Lua side works from the role id and avatar type
        // alone.
        return FuncGetAspectDisplayIdByRoleId.Invoke<UInt32, int, int>(roleId, avatarType);
    }

    public static System.Object GetItemConfig(int itemId, string subAttr)
    {
        if (FuncGetItemLuaConfig == null)
        {
            return null;
        }
        // No logging here; null comes back both when the function is unavailable and when the item
        // or attribute is absent.
        return FuncGetItemLuaConfig.Invoke<int, string, System.Object>(itemId, subAttr);
    }


    #endregion

    /// <summary>
    /// labelContent is returned only when the Lua function cannot be resolved; a key with no text
    /// still yields "".
    /// </summary>
    public static string GetUIText(string key, string labelContent = "")
    {
        if (FuncGetUIText == null)
        {
            return labelContent;
        }
        // Convert.ToString on a null object gives "", so a nil from Lua takes the empty-string
        // branch: a missing key leads to nil, then "", then "".
        var result = Convert.ToString(FuncGetUIText.Invoke<string, System.Object>(key));
        if (string.IsNullOrEmpty(result))
        {
            return "";
        }
        return result;
    }

    public static string GetMsgTip(string key, string labelContent = "")
    {
        if (FuncGetMsgTip == null)
        {
            return labelContent;
        }
        // Same fallback rules as GetUIText, but read from the message-tip table.
        var result = Convert.ToString(FuncGetMsgTip.Invoke<string, System.Object>(key));
        if (string.IsNullOrEmpty(result))
        {
            return "";
        }
        return result;
    }

    public static string GetFaceText(string key, string labelContent = "")
    {
        if (FuncGetFaceText == null)
        {
            return labelContent;
        }
        // Same fallback rules as GetUIText, but read from the face-text table.
        var result = Convert.ToString(FuncGetFaceText.Invoke<string, System.Object>(key));
        if (string.IsNullOrEmpty(result))
        {
            return "";
        }
        return result;
    }

    /// <summary>
    /// 获取不用展示的种类
    /// </summary>
    /// <returns>The not show type list.</returns>
    public static List<int> GetNotShowTypeList()
    {
        // Returns a new empty list on every call, so callers may change it freely.
        return new List<int>();
    }


    /// <summary>
    /// 得到单位在面板的排序
    /// </summary>
    /// <returns>The select target sort.</returns>
    /// <param name="targetType">Target type.</param>
    public static int GetSelectTargetSort(int targetType,bool addOrder = false)
    {
        // An unavailable function gives sort order 0, the same as a type whose order is 0.
        if (FuncGetSelectTargetSort == null)
        {
            return 0;
        }

        // addOrder is passed through unchanged; how it changes the order is decided in Lua.
        return FuncGetSelectTargetSort.Invoke<int,bool, int>(targetType,addOrder);
    }

    /// <summary>
    /// 搜索到的优先级
    /// </summary>
    /// <returns>The search target sort.</returns>
    /// <param name="targetType">Target type.</param>
    public static int GetSearchTargetSort(int targetType,bool addOrder= false)
    {
        if (FuncGetSearchTargetSort == null)
        {
            return 0;
        }

        // Same pattern as GetSelectTargetSort, but for search priority.
        return FuncGetSearchTargetSort.Invoke<int,bool, int>(targetType,addOrder);
    }

    public static string GetAttrGmShowName(int id)
    {
        if (FuncGetAttrGmShowName == null)
        {
            return "";
        }

        // "" is returned only when the function is unavailable; otherwise Lua's result is passed
        // through as it is.
        return FuncGetAttrGmShowName.Invoke<int, string>(id);


    }
}
