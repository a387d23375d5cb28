/*
 * Holds string constants that name script-side functions and offers two ways to fetch a script
 * function by name through the shared LuaMainState instance. GetLuaFun asks the state on every
 * call. GetPoolLuaFun keeps the first answer per name in a static dictionary. Both return null
 * while no LuaMainState exists.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LuaPort
{
    /// <summary>
    /// Each constant is a plain string that must match a script-side name. Nothing in this class
    /// checks that the script defines it, so a rename has to be made on both sides.
    /// </summary>
    public const string call_createLuaModule = "LuaPort_createLuaModule";
    public const string call_newLuaCall = "LuaPort_newClass";
    public const string call_addLuaComponent = "AddLuaComponent";
    public const string call_closeLuaModule = "LuaPort_callModule_close";
    public const string call_disposeLuaModule = "LuaPort_callModule_dispose";
    public const string call_showLuaModule = "LuaPort_callModule_show";
    public const string call_GetLuaDBDataById = "LuaPort_GetLuaDBDataById";
    public const string call_GetLuaDB_DataList = "LuaPort_GetLuaDB_DataList";
    public const string call_GetLuaDBDataByField = "LuaPort_GetLuaDBDataByField";
    public const string call_GetLuaGetRoleHeadIcon = "LuaPort_GetLuaGetRoleHeadIcon";
    public const string call_GetPackageItemNum = "LuaPort_GetPackageItemNum";
    public const string call_GetBulletCanUse = "LuaPort_GetBulletCanUse";
    public const string call_GetPetHeroId = "LuaPort_GetPetHeroId";
    public const string call_IsFuncOpen = "LuaPort_IsFuncOpen";
    public const string call_IsInReconnect = "LuaPort_IsInReconnect";
    public const string call_GetRelicsDispId = "LuaPort_GetRelicsDispId";
    public const string call_GetIsFriend = "LuaPort_GetIsFriend";
    public const string call_GetMapNpcAngle = "LuaPort_Get_MapNpcAngle";
    public const string LuaPort_GetValueToId = "LuaPort_GetValueToId";
    public const string LuaPort_IsInSociety = "LuaPort_IsInSociety";
    public const string LuaPort_GetIconNameWithoutBadgeId = "LuaPort_GetIconNameWithoutBadgeId";
    public const string LuaPort_GetSocietyName = "LuaPort_GetSocietyName";
    public const string LuaPort_ShowTipConfirmUI = "LuaPort_ShowTipConfirmUI";
    public const string LuaPort_ChatTipUtilShowPopTip = "LuaPort_ChatTipUtilShowPopTip";
    public const string LuaPort_ChatTipUtilShowSysTip = "LuaPort_ChatTipUtilShowSysTip";
    public const string LuaPort_ChatTipUtilShowSysPopTip = "LuaPort_ChatTipUtilShowSysPopTip";
    public const string LuaPort_MainCameraPosMove = "LuaPort_MainCameraPosMove";
    public const string LuaPort_CheckCanBeAttack = "LuaPort_CheckCanBeAttack";
    public const string LuaPort_CheckIsSameFaction = "LuaPort_CheckIsSameFaction";
    public const string LuaPort_CheckIsSameTeam = "LuaPort_CheckIsSameTeam";
    public const string LuaPort_OpenLoadingUI = "LuaPort_OpenLoadingUI";
    public const string LuaPort_GetRaceFightSoulTime = "LuaPort_GetRaceFightSoulTime";
    public const string LuaPort_ChangeAccount = "LuaPort_ChangeAccount";
    public const string LuaPort_ChangeRole = "LuaPort_ChangeRole";
    public const string LuaPort_GetMountsTypeId = "LuaPort_GetMountsTypeId";
    public const string LuaPort_GetCurRideRunMusicID = "LuaPort_GetCurRideRunMusicID";
    public const string LuaPort_GetServerTime = "LuaPort_GetServerTime";
    public const string LuaPort_GetPreLoadResPathList = "LuaPort_GetPreLoadResPathList";
    public const string LuaPort_EffectControlName = "LuaPort_EffectControlName";
    public const string LuaPort_GetFontType = "LuaPort_GetFontType";
    public const string LuaPort_SetDamageShowText = "LuaPort_SetDamageShowText";
    public const string LuaPort_CheckNeedRelyOnPreShowHurtFontType = "LuaPort_CheckNeedRelyOnPreShowHurtFontType";

    /// <summary>
    /// Static cache for GetPoolLuaFun, keyed by the exact method name. Entries are never removed,
    /// so a function cached here stays tied to the LuaMainState that was current at its first
    /// lookup.
    /// </summary>
    private static Dictionary<string, LuaFunction> luaFuncDic = new Dictionary<string, LuaFunction>();

    /// <summary>
    /// Uncached lookup: every call goes back to LuaMainState, so it picks up a replaced state but
    /// pays the lookup cost each time.
    /// </summary>
    public static LuaFunction GetLuaFun(string methodName)
    {
        if (LuaMainState.instance == null)
        {
            return null;
        }
        return LuaMainState.instance.GetLuaFunction(methodName);
    }

    public static LuaFunction GetPoolLuaFun(string methodName)
    {
        LuaFunction luaFunc;
        // A hit hands the same LuaFunction object to every caller, so disposing it affects all
        // later users of this name.
        if (luaFuncDic.TryGetValue(methodName, out luaFunc))
        {
            return luaFunc;
        }
        // Without a state nothing is cached, so a call made after the state exists still performs
        // the real lookup.
        if (LuaMainState.instance == null)
        {
            return null;
        }
        luaFunc = LuaMainState.instance.GetLuaFunction(methodName);
        // Add cannot collide because TryGetValue just missed for this key; whatever GetLuaFunction
        // returns becomes the permanent answer for the name.
        luaFuncDic.Add(methodName, luaFunc);
        return luaFunc;
    }
}
