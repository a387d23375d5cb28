// Stands in for the ThinkingData analytics SDK (ThinkingData.Analytics): events and user operations are recorded on this machine, never sent.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ThinkingData.Analytics
{
    public enum TDMode { NORMAL, DEBUG_ONLY, DEBUG }
    public enum TDTimeZone { Local, UTC }
    public enum TDNetworkType { DEFAULT, WIFI, ALL }
    public enum TDTrackStatus { NORMAL, PAUSE, STOP, SAVE_ONLY }
    [Flags]
    public enum TDAutoTrackEventType { None = 0, AppStart = 1, AppEnd = 2, AppInstall = 8 }

    public interface TDDynamicSuperPropertiesHandler
    {
        Dictionary<string, object> GetDynamicSuperProperties();
    }

    public interface TDAutoTrackEventHandler
    {
        Dictionary<string, object> GetAutoTrackEventProperties(int type, Dictionary<string, object> properties);
    }

    [Serializable]
    public class TDConfig
    {
        public string appId;
        public TDMode mode = TDMode.NORMAL;
        public TDTimeZone timeZone = TDTimeZone.Local;

        /// <summary>
        /// The server URL is dropped and nothing is uploaded, unlike the SDK, which sends events to
        /// that server.
        /// </summary>
        public TDConfig(string appId, string serverUrl)
        {
            this.appId = appId;
        }
    }

    public class TDEventModel
    {
        public string EventName;
        public string EventType;
        public string EventId;
        public Dictionary<string, object> Properties;

        public TDEventModel(string eventName) { EventName = eventName; }
    }

    public class TDFirstEventModel : TDEventModel
    {
        public TDFirstEventModel(string eventName, string firstCheckId = null) : base(eventName)
        {
            EventType = "track_first";
            EventId = firstCheckId;
        }
    }

    /// <summary>The device's preset event properties.</summary>
    public class TDPresetProperties { }

    /// <summary>One recorded event or user operation, as the SDK would have sent it.</summary>
    public class TDRecord
    {
        public string type, name;
        public Dictionary<string, object> properties;
    }
}

namespace ThinkingData.Analytics.Utils
{
    public enum TDThirdPartyType { NONE = 0 }
}

namespace ThinkingData.Analytics
{
    public class TDAnalytics : MonoBehaviour
    {
        public bool startManually = true;
        public bool enableLog = true;
        public TDNetworkType networkType = TDNetworkType.DEFAULT;
        public TDConfig[] configs;

        static TDAnalytics sceneInstance;
        static bool logOn;
        static string distinctId, firstAppId;
        static TDTrackStatus trackStatus = TDTrackStatus.NORMAL;
        static long timeOffsetMs;
        static TDDynamicSuperPropertiesHandler dynamicHandler;
        static readonly Dictionary<string, object> superProperties = new Dictionary<string, object>();
        static readonly Dictionary<string, DateTime> timedEvents = new Dictionary<string, DateTime>();
        static readonly Dictionary<string, TDConfig> apps = new Dictionary<string, TDConfig>();
        /// <summary>Recorded and waiting for Flush.</summary>
        public static readonly List<TDRecord> pending = new List<TDRecord>();
        /// <summary>What Flush handed over: the stand-in's "sent" log.</summary>
        public static readonly List<TDRecord> flushed = new List<TDRecord>();

        void Awake()
        {
            sceneInstance = this;
            logOn = enableLog;
            if (!startManually) Init();
        }

        static DateTime Now { get { return DateTime.Now.AddMilliseconds(timeOffsetMs); } }

        static Dictionary<string, object> Json(string json)
        {
            return string.IsNullOrEmpty(json) ? new Dictionary<string, object>() : JsonSerializer.Deserialize<Dictionary<string, object>>(json);
        }

        static void Record(string type, string name, Dictionary<string, object> props)
        {
            if (apps.Count == 0 || trackStatus == TDTrackStatus.PAUSE || trackStatus == TDTrackStatus.STOP) return;
            var r = new TDRecord { type = type, name = name, properties = new Dictionary<string, object>() };
            if (type == "track" || type == "track_first")
            {
                foreach (var kv in superProperties) r.properties[kv.Key] = kv.Value;
                if (dynamicHandler != null)
                    foreach (var kv in dynamicHandler.GetDynamicSuperProperties()) r.properties[kv.Key] = kv.Value;
                DateTime start;
                if (name != null && timedEvents.TryGetValue(name, out start))
                {
                    timedEvents.Remove(name);
                    r.properties["#duration"] = (Now - start).TotalSeconds;
                }
            }
            if (props != null) foreach (var kv in props) r.properties[kv.Key] = kv.Value;
            pending.Add(r);
            if (logOn) Debug.Log("[ThinkingData] " + type + " " + name);
        }

        public static void Init(params TDConfig[] configs)
        {
            if ((configs == null || configs.Length == 0) && sceneInstance != null) configs = sceneInstance.configs;
            if (configs == null) return;
            foreach (TDConfig c in configs)
            {
                if (c == null || string.IsNullOrEmpty(c.appId)) continue;
                if (firstAppId == null) firstAppId = c.appId;
                apps[c.appId] = c;
            }
        }

        public static void Init(string appId, string serverUrl) { Init(new TDConfig(appId, serverUrl)); }

        public static string LightInstance(string appId = "")
        {
            string id = (string.IsNullOrEmpty(appId) ? firstAppId : appId) + "_light" + apps.Count;
            apps[id] = new TDConfig(id, null);
            return id;
        }

        public static void EnableLog(bool enable) { logOn = enable; }
        /// <summary>
        /// A fixed string, not the version of any real SDK.
        /// </summary>
        public static string GetSDKVersion() { return "0.0.0-local"; }
        public static string GetDeviceId() { return SystemInfo.deviceUniqueIdentifier; }
        public static string GetLocalRegion() { return System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName; }
        public static void CalibrateTime(long timestamp) { timeOffsetMs = timestamp - DateTimeOffset.Now.ToUnixTimeMilliseconds(); }
        /// <summary>No time server is asked; the clock stays as it is.</summary>
        public static void CalibrateTimeWithNtp(string ntpServer) { }

        /// <summary>
        /// Every appId argument in this stub is ignored, so all apps share one distinct id, one set
        /// of super properties and one queue; the SDK keeps each instance apart.
        /// </summary>
        public static void SetDistinctId(string id, string appId = "") { distinctId = id; }
        public static string GetDistinctId(string appId = "") { return distinctId ?? GetDeviceId(); }
        /// <summary>
        /// Login and Logout do nothing here, so records carry no account id, whereas the SDK
        /// attaches the login account id to later events.
        /// </summary>
        public static void Login(string id, string appId = "") { }
        public static void Logout(string appId = "") { }
        /// <summary>
        /// Ignored here; the SDK limits uploads to the chosen network.
        /// </summary>
        public static void SetNetworkType(TDNetworkType type, string appId = "") { }
        public static void SetTrackStatus(TDTrackStatus status, string appId = "")
        {
            trackStatus = status;
            if (status == TDTrackStatus.STOP) { pending.Clear(); superProperties.Clear(); distinctId = null; }
        }

        /// <summary>
        /// Install and start are recorded at once, when this is called, and AppEnd is never
        /// recorded; the SDK tracks these as the app actually installs, starts and goes to the
        /// background.
        /// </summary>
        public static void EnableAutoTrack(TDAutoTrackEventType events, Dictionary<string, object> properties = null, string appId = "")
        {
            if ((events & TDAutoTrackEventType.AppInstall) != 0) Record("track", "ta_app_install", properties);
            if ((events & TDAutoTrackEventType.AppStart) != 0) Record("track", "ta_app_start", properties);
        }

        public static void EnableAutoTrack(TDAutoTrackEventType events, TDAutoTrackEventHandler handler, string appId = "")
        {
            if ((events & TDAutoTrackEventType.AppInstall) != 0) Record("track", "ta_app_install", handler.GetAutoTrackEventProperties((int)TDAutoTrackEventType.AppInstall, new Dictionary<string, object>()));
            if ((events & TDAutoTrackEventType.AppStart) != 0) Record("track", "ta_app_start", handler.GetAutoTrackEventProperties((int)TDAutoTrackEventType.AppStart, new Dictionary<string, object>()));
        }

        /// <summary>
        /// The properties become a record of their own and are never merged into later auto-tracked
        /// events, as the SDK would merge them.
        /// </summary>
        public static void SetAutoTrackProperties(TDAutoTrackEventType events, Dictionary<string, object> properties, string appId = "")
        {
            Record("autotrack_properties", events.ToString(), properties);
        }

        public static void OnSceneLoaded(Scene scene, LoadSceneMode mode) { Record("track", "ta_scene_loaded", new Dictionary<string, object> { { "#scene_name", scene.name } }); }
        public static void OnSceneUnloaded(Scene scene) { Record("track", "ta_scene_unloaded", new Dictionary<string, object> { { "#scene_name", scene.name } }); }

        public static void Track(string eventName, string appId = "") { Record("track", eventName, null); }
        public static void Track(string eventName, Dictionary<string, object> properties, string appId = "") { Record("track", eventName, properties); }
        /// <summary>
        /// The date and time zone are ignored, so the record carries no event time; the SDK stamps
        /// the event with the given date.
        /// </summary>
        public static void Track(string eventName, Dictionary<string, object> properties, DateTime date, TimeZoneInfo timeZone, string appId = "")
        {
            Record("track", eventName, properties);
        }

        public static void Track(TDEventModel eventModel, string appId = "")
        {
            var props = eventModel.Properties == null ? new Dictionary<string, object>() : new Dictionary<string, object>(eventModel.Properties);
            if (eventModel.EventId != null) props["#event_id"] = eventModel.EventId;
            Record(eventModel.EventType ?? "track", eventModel.EventName, props);
        }

        public static void TrackStr(string eventName, string properties = null, string appId = "") { Record("track", eventName, Json(properties)); }
        public static void QuickTrack(string eventName, Dictionary<string, object> properties = null, string appId = "") { Record("track", eventName, properties); }
        public static void TimeEvent(string eventName, string appId = "") { timedEvents[eventName] = Now; }

        /// <summary>
        /// Flush only moves pending records into flushed, and nothing goes over the network. With
        /// SAVE_ONLY the records stay in pending.
        /// </summary>
        public static void Flush(string appId = "")
        {
            if (trackStatus == TDTrackStatus.SAVE_ONLY) return;
            flushed.AddRange(pending);
            pending.Clear();
        }

        public static void SetSuperProperties(Dictionary<string, object> properties, string appId = "")
        {
            foreach (var kv in properties) superProperties[kv.Key] = kv.Value;
        }
        public static void SetSuperProperties(string properties, string appId = "") { SetSuperProperties(Json(properties), appId); }
        public static void UnsetSuperProperty(string property, string appId = "") { superProperties.Remove(property); }
        public static Dictionary<string, object> GetSuperProperties(string appId = "") { return new Dictionary<string, object>(superProperties); }
        public static void ClearSuperProperties(string appId = "") { superProperties.Clear(); }
        public static void SetDynamicSuperProperties(TDDynamicSuperPropertiesHandler handler, string appId = "") { dynamicHandler = handler; }

        /// <summary>
        /// An empty object: no device properties are read, unlike the SDK.
        /// </summary>
        public static TDPresetProperties GetPresetProperties(string appId = "")
        {
            return new TDPresetProperties();
        }

        public static void EnableThirdPartySharing(Utils.TDThirdPartyType shareType, Dictionary<string, object> properties = null, string appId = "")
        {
            Record("third_party_sharing", shareType.ToString(), properties);
        }

        // User operations: recorded with their type, as the SDK's user_* requests.
        public static void UserSet(Dictionary<string, object> properties, string appId = "") { Record("user_set", null, properties); }
        public static void UserSet(string properties, string appId = "") { Record("user_set", null, Json(properties)); }
        public static void UserSet(Dictionary<string, object> properties, DateTime dateTime, string appId = "") { Record("user_set", null, properties); }
        public static void UserSetOnce(Dictionary<string, object> properties, string appId = "") { Record("user_setOnce", null, properties); }
        public static void UserSetOnce(string properties, string appId = "") { Record("user_setOnce", null, Json(properties)); }
        public static void UserSetOnce(Dictionary<string, object> properties, DateTime dateTime, string appId = "") { Record("user_setOnce", null, properties); }
        public static void UserUnset(string property, string appId = "") { UserUnset(new List<string> { property }, appId); }
        public static void UserUnset(List<string> properties, string appId = "") { UserUnset(properties, Now, appId); }
        public static void UserUnset(List<string> properties, DateTime dateTime, string appId = "")
        {
            var props = new Dictionary<string, object>();
            foreach (string p in properties) props[p] = 0;
            Record("user_unset", null, props);
        }
        public static void UserAdd(Dictionary<string, object> properties, string appId = "") { Record("user_add", null, properties); }
        public static void UserAdd(Dictionary<string, object> properties, DateTime dateTime, string appId = "") { Record("user_add", null, properties); }
        public static void UserAdd(string property, object value, string appId = "") { Record("user_add", null, new Dictionary<string, object> { { property, value } }); }
        public static void UserAddStr(string properties, string appId = "") { Record("user_add", null, Json(properties)); }
        public static void UserAppend(Dictionary<string, object> properties, string appId = "") { Record("user_append", null, properties); }
        public static void UserAppend(string properties, string appId = "") { Record("user_append", null, Json(properties)); }
        public static void UserAppend(Dictionary<string, object> properties, DateTime dateTime, string appId = "") { Record("user_append", null, properties); }
        public static void UserUniqAppend(Dictionary<string, object> properties, string appId = "") { Record("user_uniq_append", null, properties); }
        public static void UserUniqAppend(string properties, string appId = "") { Record("user_uniq_append", null, Json(properties)); }
        public static void UserUniqAppend(Dictionary<string, object> properties, DateTime dateTime, string appId = "") { Record("user_uniq_append", null, properties); }
        public static void UserDelete(string appId = "") { Record("user_del", null, null); }
    }
}
