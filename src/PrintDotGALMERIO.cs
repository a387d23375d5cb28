/*
 * Sends analytics to the sign-in SDK in two ways. PrintDot builds a form POST from the bridge's
 * app information and config, adds the milestone number and a Unix time in seconds, and posts it
 * to the configured sdk_url with "dot" appended. PrintAction turns a loose Hashtable of role data
 * into a fixed set of string fields with defaults, encodes it as JSON and hands it to the bridge's
 * submitExtendData. GetReportData builds such a Hashtable from the current player's Lua values,
 * and ConvertUnixTimeStamp supplies the seconds timestamps both paths use.
 */
using System.Collections;

using UnityEngine;

public class PrintDotGALMERIO
{
    /// <summary>
    /// Only gates the step-by-step PrintLog messages; the Debug.Log calls in PrintDot always print.
    /// </summary>
    public static bool openLog = false;

    /// <summary>
    /// 打印埋点
    /// </summary>
    /// <param name="dotType">埋点Type</param>
    public static void PrintDot(EnumPrintDotType dotType)
    {
        Debug.Log("PrintDot");
        Debug.Log("PrintDot : " + dotType.ToString());
        Debug.Log(Application.platform);
        PrintLog("PluginsBridge.BridgeControl.Instance : " + PluginsBridge.BridgeControl.Instance);
        // With no bridge, PrintDot stops quietly; the reason is logged only when openLog is true.
        if (PluginsBridge.BridgeControl.Instance == null) { PrintLog("PluginsBridge.BridgeControl.Instance is null"); return; }
        if (PluginsBridge.BridgeControl.Instance.bridge == null) { PrintLog("PluginsBridge.BridgeControl.Instance.bridge : is null"); return; }
        // 不是sdk登陆的就不进行记录
        if (!GameVersion.isUseSdkLogin) { return; }

        // 获取基础参数信息
        Hashtable appInfo = PluginsBridge.BridgeControl.Instance.bridge.getAppJsonInfo();
        Hashtable configInfo = PluginsBridge.BridgeControl.Instance.bridge.getJsonConfig();

        Debug.LogFormat("appInfo : {0}", appInfo);
        Debug.LogFormat("configInfo : {0}", configInfo);

        // Unlike every other key read below, sdk_url has no null fallback, so the config must
        // contain it or ToString throws before any request is made.
        string sdkUrl = configInfo["sdk_url"].ToString();
        Debug.LogFormat("sdkUrl : {0}", sdkUrl);

        // The literal is appended with no separator, so sdk_url must already end with one: a base
        // of "host/api/" gives "host/api/dot".
        string dotUrl = $"{sdkUrl}{"dot"}";
        Debug.LogFormat("dotUrl : {0}", dotUrl);

        string time = ConvertUnixTimeStamp(System.DateTime.UtcNow).ToString();
        Debug.LogFormat("time : {0}", time);

        HttpPostWebRequest httpWeb = HttpPostWebRequest.CreatePost();
        Debug.LogFormat("appInfo[\"sdk_type\"] : {0}", appInfo["sdk_type"]);
        // Each app field is sent even when the bridge lacks it, as an empty string, so the server
        // always receives the same set of keys.
        httpWeb.AddPOSTValue("sdk_type", appInfo["sdk_type"] != null ? appInfo["sdk_type"].ToString() : "");
        PrintLog("appInfo[\"platform\"]");
        httpWeb.AddPOSTValue("platform", appInfo["platform"] != null ? appInfo["platform"].ToString() : "");
        PrintLog("appInfo[\"system_version\"]");
        httpWeb.AddPOSTValue("system_version", appInfo["system_version"] != null ? appInfo["system_version"].ToString() : "");
        PrintLog("appInfo[\"system_model\"]");
        httpWeb.AddPOSTValue("system_model", appInfo["system_model"] != null ? appInfo["system_model"].ToString() : "");
        PrintLog("appInfo[\"system_brand\"]");
        httpWeb.AddPOSTValue("system_brand", appInfo["system_brand"] != null ? appInfo["system_brand"].ToString() : "");
        PrintLog("appInfo[\"phone_uuid\"]");
        httpWeb.AddPOSTValue("phone_uuid", appInfo["phone_uuid"] != null ? appInfo["phone_uuid"].ToString() : "");
        PrintLog("appInfo[\"app_name\"]");
        httpWeb.AddPOSTValue("app_name", appInfo["app_name"] != null ? appInfo["app_name"].ToString() : "");
        PrintLog("appInfo[\"app_package\"]");
        httpWeb.AddPOSTValue("app_package", appInfo["app_package"] != null ? appInfo["app_package"].ToString() : "");
        PrintLog("appInfo[\"app_version\"]");
        httpWeb.AddPOSTValue("app_version", appInfo["app_version"] != null ? appInfo["app_version"].ToString() : "");
        PrintLog("appInfo[\"sdk_version\"]");
        httpWeb.AddPOSTValue("sdk_version", appInfo["sdk_version"] != null ? appInfo["sdk_version"].ToString() : "");
        PrintLog("appInfo[\"ad_tracking_id\"]");
        httpWeb.AddPOSTValue("ad_tracking_id", appInfo["ad_tracking_id"] != null ? appInfo["ad_tracking_id"].ToString() : "");
        PrintLog("appInfo[\"install_time\"]");
        httpWeb.AddPOSTValue("install_time", appInfo["install_time"] != null ? appInfo["install_time"].ToString() : "");

        PrintLog("configInfo[\"app_id\"]");
        httpWeb.AddPOSTValue("app_id", configInfo["app_id"] != null ? configInfo["app_id"].ToString() : "");
        PrintLog("configInfo[\"main_channel\"]");
        httpWeb.AddPOSTValue("main_channel", configInfo["main_channel"] != null ? configInfo["main_channel"].ToString() : "");
        PrintLog("configInfo[\"sub_channel\"]");
        //使用textsms打包时暂时采用这种方式
        httpWeb.AddPOSTValue("sub_channel", PluginsBridge.BridgeControl.Instance.bridge.getSubChannel() != null ? PluginsBridge.BridgeControl.Instance.bridge.getSubChannel() : "");

        PrintLog("[\"data_type\"]");
        // The milestone is sent as the enum's numeric value, not its name.
        httpWeb.AddPOSTValue("data_type", ((int)dotType).ToString());
        PrintLog("[\"time\"]");
        httpWeb.AddPOSTValue("time", time);
        PrintLog("[\"click_type\"]");
        // These four user fields are always sent empty by this method.
        httpWeb.AddPOSTValue("click_type", "");
        PrintLog("[\"user_name\"]");
        httpWeb.AddPOSTValue("user_name", "");
        PrintLog("[\"is_register\"]");
        httpWeb.AddPOSTValue("is_register", "");
        PrintLog("[\"user_id\"]");
        httpWeb.AddPOSTValue("user_id", "");
        PrintLog("[\"Sending\"]");
        // The callback only logs the outcome; a failed post is neither retried nor reported to the
        // caller, and this method itself does not prevent repeat posts of the same milestone.
        httpWeb.SendRequest(dotUrl, (bool isOk, string info) =>
        {
            Debug.LogFormat("isOk : {0}", isOk);
        });
    }

    /// <summary>
    /// 通过SDK上报角色行为数据
    /// </summary>
    public static void PrintAction(EnumPrintDotActionType actionType, Hashtable data)
    {
        // Every key is always written and a missing key gets a default: data holding only role_id
        // 42 yields role_id "42", role_level "1", server_id "1", extras_params "{}" and
        // role_create_time set to the current seconds. A key that exists with a null value makes
        // ToString throw, and data itself must not be null.
        Hashtable reportData = new Hashtable();
        // data_type stays an int while every other field becomes a string, so it is written as a
        // number in the JSON.
        reportData.Add("data_type", (int)actionType);
        reportData.Add("age", data.ContainsKey("age") ? data["age"].ToString() : "0");
        reportData.Add("extras_params", data.ContainsKey("extras_params") ? data["extras_params"].ToString() : "{}");
        reportData.Add("money", data.ContainsKey("money") ? data["money"].ToString() : "0");
        reportData.Add("party_id", data.ContainsKey("party_id") ? data["party_id"].ToString() : "0");
        reportData.Add("party_name", data.ContainsKey("party_name") ? data["party_name"].ToString() : "");
        reportData.Add("pro", data.ContainsKey("pro") ? data["pro"].ToString() : "");
        // Without a creation time the current UTC seconds are used, so the report looks as if the
        // role was created now.
        reportData.Add("role_create_time", data.ContainsKey("role_create_time") ? data["role_create_time"].ToString() : PrintDotGALMERIO.ConvertUnixTimeStamp(System.DateTime.UtcNow).ToString());
        reportData.Add("role_id", data.ContainsKey("role_id") ? data["role_id"].ToString() : "0");
        reportData.Add("role_level", data.ContainsKey("role_level") ? data["role_level"].ToString() : "1");
        reportData.Add("role_name", data.ContainsKey("role_name") ? data["role_name"].ToString() : "");
        reportData.Add("server_id", data.ContainsKey("server_id") ? data["server_id"].ToString() : "1");
        reportData.Add("server_name", data.ContainsKey("server_name") ? data["server_name"].ToString() : "");
        reportData.Add("sex", data.ContainsKey("sex") ? data["sex"].ToString() : "");
        reportData.Add("vip_level", data.ContainsKey("vip_level") ? data["vip_level"].ToString() : "0");
        reportData.Add("main_task_id", data.ContainsKey("main_task_id") ? data["main_task_id"].ToString() : "0");
        reportData.Add("daily_online_time", data.ContainsKey("daily_online_time") ? data["daily_online_time"].ToString() : "0");
        reportData.Add("total_online_time", data.ContainsKey("total_online_time") ? data["total_online_time"].ToString() : "0");
        reportData.Add("first_recharge_amount", data.ContainsKey("first_recharge_amount") ? data["first_recharge_amount"].ToString() : "0");
        reportData.Add("first_recharge_time", data.ContainsKey("first_recharge_time") ? data["first_recharge_time"].ToString() : "0");
        reportData.Add("open_name", data.ContainsKey("open_name") ? data["open_name"].ToString() : "");
        reportData.Add("consume_total_amount", data.ContainsKey("consume_total_amount") ? data["consume_total_amount"].ToString() : "0");
        reportData.Add("consume_item_name", data.ContainsKey("consume_item_name") ? data["consume_item_name"].ToString() : "");
        reportData.Add("consume_item_count", data.ContainsKey("consume_item_count") ? data["consume_item_count"].ToString() : "0");
        reportData.Add("consume_item_typeid", data.ContainsKey("consume_item_typeid") ? data["consume_item_typeid"].ToString() : "0");
        reportData.Add("order_id", data.ContainsKey("order_id") ? data["order_id"].ToString() : "");
        reportData.Add("price", data.ContainsKey("price") ? data["price"].ToString() : "0");
        reportData.Add("currency", data.ContainsKey("currency") ? data["currency"].ToString() : "");
        reportData.Add("custom_event_name", data.ContainsKey("custom_event_name") ? data["custom_event_name"].ToString() : "");
        reportData.Add("product_id", data.ContainsKey("product_id") ? data["product_id"].ToString() : "");
        reportData.Add("order_time", data.ContainsKey("order_time") ? data["order_time"].ToString() : "");
        reportData.Add("total_recharge", data.ContainsKey("total_recharge") ? data["total_recharge"].ToString() : "0");
        reportData.Add("total_grade", data.ContainsKey("total_grade") ? data["total_grade"].ToString() : "0");

        // The JSON text is all the bridge receives; actionType reaches it only through data_type.
        string jsonStr = NGUIJson.jsonEncode(reportData);
        PluginsBridge.BridgeControl.Instance.bridge.submitExtendData(jsonStr);
    }

    static void PrintLog(string info)
    {
        if (openLog) Debug.Log(info);
    }

    /// <summary>
    /// 以10位时间戳为标准的转时间戳的方法
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    public static long ConvertUnixTimeStamp(System.DateTime time)
    {
        // The epoch value has unspecified kind; the input is converted with ToUniversalTime, which
        // leaves UTC times alone and treats local or unspecified ones as local time.
        System.DateTime utcStart = new System.DateTime(1970, 1, 1, 0, 0, 0);
        // TotalSeconds is truncated toward zero, so 00:01:30.9 UTC on the epoch day gives 90, and
        // times before 1970 give negative values.
        return (long)(time.ToUniversalTime() - utcStart).TotalSeconds;
    }

    //-----------------------------------------------
    /// <summary>
    /// 获取上报数据
    /// </summary>
    /// <param name="extras_params"></param>
    /// <returns></returns>
    public static Hashtable GetReportData(string extras_params = null)
    {
        // A null argument becomes an empty JSON object text, matching PrintAction's default for
        // extras_params.
        if (extras_params == null) { extras_params = "{}"; }
        Hashtable reportData = new Hashtable();
        reportData.Add("age", "0");
        reportData.Add("extras_params", extras_params);

        // Logged out, only age and extras_params are filled and PrintAction later supplies
        // defaults for the rest; logged in, each role field is read from Lua player data under the
        // key shown.
        if (GameDataManager.Inst.playerBaseData.isLoginIn)
        {
            // Values are stored as GetPlayerValueInfo returns them; PrintAction calls ToString on
            // each, so a null result would throw there.
            reportData.Add("money", LuaConfigHelp.GetPlayerValueInfo("yuanbao"));    // 充值时需要，获取当前玩家的余额
            reportData.Add("party_id", LuaConfigHelp.GetPlayerValueInfo("faction_id"));  // 角色所在帮派userData.factionId
            reportData.Add("party_name", LuaConfigHelp.GetPlayerValueInfo("faction_name"));   // 角色所在帮派userData.factionName
            reportData.Add("pro", LuaConfigHelp.GetPlayerValueInfo("pro"));          // 角色职业， userData.industry
            reportData.Add("role_create_time", LuaConfigHelp.GetPlayerValueInfo("create_time"));     // 角色创建时间，10位时间戳
            reportData.Add("role_id", LuaConfigHelp.GetPlayerValueInfo("id"));        // userData.userId
            reportData.Add("role_level", LuaConfigHelp.GetPlayerValueInfo("level"));     // 角色等级,默认为1
            reportData.Add("role_name", LuaConfigHelp.GetPlayerValueInfo("name"));      // 角色名
            reportData.Add("server_id", LuaConfigHelp.GetPlayerValueInfo("srcServerID"));      // 角色所在服务器ID
            reportData.Add("server_name", LuaConfigHelp.GetPlayerValueInfo("serverName"));     // 角色所在的服务器，转换为字符串，userData.enterServeName
            reportData.Add("sex", LuaConfigHelp.GetPlayerValueInfo("sex"));            // 用户角色性别，取值为：男、女
            reportData.Add("vip_level", LuaConfigHelp.GetPlayerValueInfo("vip_level"));      // 角色vip等级，userData.getVipLevel()
        }

        return reportData;
    }
}
