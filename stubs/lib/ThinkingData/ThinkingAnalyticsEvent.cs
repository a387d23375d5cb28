// Stands in for the ThinkingData SDK's older event classes (namespace ThinkingAnalytics) that the Lua bindings expose.
using System;
using System.Collections.Generic;

namespace ThinkingAnalytics
{
    public class ThinkingAnalyticsEvent
    {
        public enum Type { FIRST, UPDATABLE, OVERWRITABLE }

        public Type? EventType { get; set; }
        public string EventName { get; private set; }
        public Dictionary<string, object> Properties { get; private set; }
        public DateTime EventTime { get; set; }
        public TimeZoneInfo EventTimeZone { get; set; }
        public string ExtraId { get; set; }

        public ThinkingAnalyticsEvent(string eventName, Dictionary<string, object> properties)
        {
            EventName = eventName;
            Properties = properties;
        }
    }

    /// <summary>An event counted once per check id; without one the SDK checks by device.</summary>
    public class TDFirstEvent : ThinkingAnalyticsEvent
    {
        public TDFirstEvent(string eventName, Dictionary<string, object> properties) : base(eventName, properties)
        {
            EventType = Type.FIRST;
        }

        public void SetFirstCheckId(string firstCheckId)
        {
            ExtraId = firstCheckId;
        }
    }
}
