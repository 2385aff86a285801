namespace garriRio.Utils
{
    using System;

    /// <summary>
    /// An analytic event raised by a gateway rule.
    /// </summary>
    public class AnalyticEvent
    {
        public string EventDescription { get; set; }
        public DateTime EventTime { get; set; }
        public string EventImage { get; set; }
        public uint RuleId { get; set; }
        public string RuleName { get; set; }
    }
}
