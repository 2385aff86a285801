namespace XML_Event_Notification
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// An analytic event as the gateway hands it to a registered poller (Event-GetLatest), one XML
    /// document per event.
    /// </summary>
    [XmlRoot("VIEvent_Notification")]
    public class VIEvent_Notification
    {
        public long EventID { get; set; }
        public string Description { get; set; }
        public DateTime DateTime { get; set; }
        public string EventImage { get; set; }
        public EventRuleInfo RuleInfo { get; set; }
        public EventSensorInfo SensorInfo { get; set; }
    }

    /// <summary>
    /// The rule that raised the event.
    /// </summary>
    public class EventRuleInfo
    {
        public uint ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The sensor the event was seen on.
    /// </summary>
    public class EventSensorInfo
    {
        public string SourceStreamInfo { get; set; }
    }
}
