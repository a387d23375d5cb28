/*
 * Wraps the ThinkingData SDK. CreateInstrance initialises it once per process with an app id and
 * endpoint chosen by main channel, and the static isCreate flag then gates every send. The event
 * senders track a named event with optional properties and flush by default. GetDotName turns a
 * milestone enum value into a lowercase event name through a reflection-built cache.
 * TorneVexThinkDataDynamicProp rebuilds the player, account and channel properties the SDK
 * attaches to events.
 */
using System.Collections.Generic;
using LuaInterface;
using ThinkingData.Analytics;
using UnityEngine;

public class ThinkDataManager
{
    /// <summary>
    /// 是否已经创建成功
    /// </summary>
    public static bool isCreate = false;
    
    /// <summary>
    /// 创建单例
    /// </summary>
    public static void CreateInstrance(string mainChannel,string subChannel="")
    {
        // isCreate is set before the SDK is configured, so any later call returns here, even with
        // a different channel.
        if (isCreate){ return; }

        isCreate = true;
        string appId = "debug-appid";
        string appUrl = "https://analytics-cn.example";

        // Only these two main channels get their own app id and endpoint; every other channel,
        // including "gm", reports to the default pair.
        if (mainChannel == "mqw-cn")
        {
            appId = "YOUR_APP_ID_CN";
            appUrl = "https://analytics-cn.example/";
        }
        else if (mainChannel == "xc-tw")
        {
            appId = "YOUR_APP_ID_SEA";
            appUrl = "https://analytics-sea.example/";
        }

        var config = new TDConfig(appId, appUrl);
        config.mode = TDMode.NORMAL;      // 可选，默认是 Normal, 分别是 NORMAL DEBUG_ONLY DEBUG
        config.timeZone = TDTimeZone.Local;    // 可选,默认采用 TimeZone.Local
        TDAnalytics.Init(config);

        // Registered before any Track call, so the first events, including new_device below,
        // already carry the dynamic properties.
        TDAnalytics.SetDynamicSuperProperties(new TorneVexThinkDataDynamicProp());
        // The distinct id is the SDK's own device id, the same value GetDeviceId returns once
        // isCreate is true.
        TDAnalytics.SetDistinctId(TDAnalytics.GetDeviceId());
        // 设置自动埋点类型
        TDAnalytics.EnableAutoTrack(
                TDAutoTrackEventType.AppInstall |
                TDAutoTrackEventType.AppStart |
                TDAutoTrackEventType.AppEnd);
        // 自定义事件激活，传递参数
        TDFirstEventModel eventModel = new TDFirstEventModel("new_device");
        eventModel.Properties = new Dictionary<string, object>();
        // new_device is sent as a first-event model with an empty property map, then Flush pushes
        // the queued events at once instead of waiting for the SDK's batch.
        TDAnalytics.Track(eventModel);

        TDAnalytics.Flush();
    }

    /// <summary>
    /// 获取设别ID
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceId()
    {
        // Before initialisation the Unity device identifier is returned instead, which need not
        // equal the SDK's device id, so callers may see two different ids across startup.
        if (isCreate) { return TDAnalytics.GetDeviceId(); }
        return SystemInfo.deviceUniqueIdentifier;
    }

    /// <summary>
    /// 发送数数统计
    /// </summary>
    /// <param name="eventName"></param>
    public static void SendThinkingAnalyticsEvent(string eventName,LuaTable data,bool needFlush=true)
    {
        // Exposed to Lua: table entries are copied with keys turned into strings, so a table
        // holding both 1 and "1" as keys makes Dictionary.Add throw. A null table tracks the event
        // with an empty property map.
        if (!isCreate) { Debug.LogWarning("SendThinkingAnalyticsEvent with not instance!!"); return; }
        Debug.LogWarning("SendThinkingAnalyticsEvent 0 : " + eventName);
        Dictionary<string,object> dic = new Dictionary<string, object>();
        if (data != null)
        {
            var enumerator = data.ToDictTable().GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.Key.ToString();
                object value = enumerator.Current.Value;
                dic.Add(key, value);
            }
        }
        TDAnalytics.Track(eventName, dic);
        if (needFlush)
        {
            TDAnalytics.Flush();
        }
    }

    /// <summary>
    /// Hidden from the Lua binding so Lua calls resolve to the LuaTable overload; C# callers pass a
    /// ready dictionary, and null tracks the event without properties.
    /// </summary>
    [NoToLua]
    public static void SendThinkingAnalyticsEvent(string eventName, Dictionary<string,object> properties, bool needFlush = true)
    {
        if (!isCreate) { Debug.LogWarning("SendThinkingAnalyticsEvent with not instance!!"); return; }
        Debug.LogWarning("SendThinkingAnalyticsEvent 1 : " + eventName);
        if (properties==null)
        {
            TDAnalytics.Track(eventName);
        }
        else
        {
            TDAnalytics.Track(eventName, properties);
        }
        if (needFlush)
        {
            TDAnalytics.Flush();
        }
    }

    /// <summary>
    /// 发送数数统计
    /// </summary>
    /// <param name="eventName"></param>
    public static void SendThinkingAnalyticsEvent(string eventName, bool needFlush = true)
    {
        // A call with only an event name, as PrintDotManager makes, resolves to this overload,
        // since the others need a data argument.
        if (!isCreate)
        {
            Debug.LogWarning("SendThinkingAnalyticsEvent with not instance!!");
            return;
        }
        Debug.LogWarning("SendThinkingAnalyticsEvent 2 : " + eventName);
        TDAnalytics.Track(eventName);
        if (needFlush)
        {
            TDAnalytics.Flush();
        }
    }

    /// <summary>
    /// 获取类型名 
    /// </summary>
    /// <param name="dotType"></param>
    /// <returns></returns>
    static Dictionary<EnumPrintDotType, string> _dotNameDic = null;
    /// <summary>
    /// The cache is filled on the first call and never refreshed; later lookups are plain
    /// dictionary reads.
    /// </summary>
    public static string GetDotName(EnumPrintDotType dotType)
    {
        if (_dotNameDic == null)
        {
            _dotNameDic = new Dictionary<EnumPrintDotType, string>();
            var fields = typeof(EnumPrintDotType).GetFields();

            // Starts at index 1 and keeps only fields whose value is an EnumPrintDotType, so only
            // the enum's named members become keys, each mapped to its member name in lower case.
            for (int i = 1; i < fields.Length; i++)
            {
                System.Reflection.FieldInfo item = fields[i];
                string name = item.Name;
                System.Object value = item.GetValue(null);
                if(value is EnumPrintDotType)
                {
                    _dotNameDic[(EnumPrintDotType)value] = name.ToLower();
                }
            }
        }
        string info;
        if(_dotNameDic.TryGetValue(dotType,out info))
        {
            return info;
        }
        else
        {
            // An unknown value logs an error and returns the error text itself, which
            // PrintShuShuDot would then send as the event name.
            Debug.LogError("没找到dot变量");
            return  "没找到dot变量";
        }
    }
}
/// <summary>
/// The SDK calls GetDynamicSuperProperties to attach current values to events; each call builds a
/// fresh dictionary, so nothing from a previous call survives.
/// </summary>
public class TorneVexThinkDataDynamicProp : TDDynamicSuperPropertiesHandler
{
    Dictionary<string, object> properties = new Dictionary<string, object>();

    public Dictionary<string, object> GetDynamicSuperProperties()
    {
        properties = new Dictionary<string, object>();

        // user_id is added only when the Lua function exists and returns a positive id; a missing
        // function or any exception leaves it out.
        int accountID = 0;
        try
        {
            LuaFunction func = LuaPort.GetLuaFun("LuaPort_GetAccountId");
            if(func!=null)
            {
                accountID = func.Invoke<int>();
            }
        }
        catch (System.Exception)
        {
            accountID = 0;
        }
        if(accountID>0)
        {
            properties["user_id"] = accountID;
        }
        else
        {
            properties.Remove("user_id"); 
        }

        // Logged-in values are converted with Convert.ToInt64 outside any try block, so each Lua
        // value must be numeric or null. Logged out, every field is a zero or empty placeholder,
        // so the key set stays the same.
        if (GameDataManager.Inst.playerBaseData.isLoginIn) 
        {
            properties["role_name"] = GameDataManager.Inst.playerBaseData.name;
            properties["server_id"] = GameDataManager.Inst.playerBaseData.srcServerID;
            properties["role_current_level"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("level"));                 // 角色当前等级
            properties["role_current_grade"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("total_grade"));             // 角色当前评分
            properties["role_current_diamond"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("yuanbao"));               // 角色当前钻石
            properties["role_current_binddiamond"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("bangyuan"));           // 角色当前绑定钻石
            properties["role_current_goldcoin"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("jinbi"));                 // 角色当前金币
            properties["role_current_silvercoin"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("yinbi"));               // 角色当前银币
            properties["role_current_title"] = System.Convert.ToInt64(LuaConfigHelp.GetPlayerValueInfo("expeditionTitle"));          // 角色当前敌营称号
        }
        else
        {
            properties["role_name"] = "";
            properties["server_id"] = 0;
            properties["role_current_level"] = 0;                 // 角色当前等级
            properties["role_current_grade"] = 0;             // 角色当前评分
            properties["role_current_diamond"] = 0;               // 角色当前钻石
            properties["role_current_binddiamond"] = 0;           // 角色当前绑定钻石
            properties["role_current_goldcoin"] = 0;                 // 角色当前金币
            properties["role_current_silvercoin"] = 0;               // 角色当前银币
            properties["role_current_title"] = 0;          // 角色当前敌营称号
        }

        // The registration sub channel needs a running Lua state; without one it is sent empty.
        if (LuaMainState.instance != null)
        {
            properties["register_sub_channel"] = LuaConfigHelp.GetPlayerSDKSubChannel();       //  注册子渠道
        }
        else
        {
            properties["register_sub_channel"] = "";
        }
        properties["target_server_id"] = GameVersion.targetServerID;       //  目标服ID
        // Stays 0 until the update helper has a current version, then takes that version value.
        properties["asset_version"] = 0;                                            //  本地资源版本(显示大版本号如1.8.3.8版本，1.9.1.0版本)
        if (GameVars.updateAssetHelp != null && GameVars.updateAssetHelp.currVersion != null)
        {
            properties["asset_version"] = GameVars.updateAssetHelp.currVersion.version;
        }
        
        PluginsBridge.BridgeControl bridgeCtl = PluginsBridge.BridgeControl.Instance;
        // Falls back to "gm" and an empty sub channel, the same default PrintDotManager uses
        // without a bridge.
        if (bridgeCtl != null && bridgeCtl.bridge != null)
        {
            properties["main_channel"] = bridgeCtl.bridge.getMainChannel();                  //  口令分发渠道
            properties["sub_channel"] = bridgeCtl.bridge.getSubChannel();                  //  口令分发渠道
        }
        else
        {
            properties["main_channel"] = "gm";
            properties["sub_channel"] = "";
        }

        // is_user_acquisition is false whenever the Lua function is missing or throws.
        bool isAcquisition = false;
        try
        {
            LuaFunction func = LuaPort.GetLuaFun("LuaPort_GetIsUserAcquisition");
            if (func != null)
            {
                isAcquisition = func.Invoke<bool>();
            }
        }
        catch (System.Exception)
        {
            isAcquisition = false;
        }
        properties["is_user_acquisition"] = isAcquisition;       //  是否买量用户

        return properties;
    }
}
