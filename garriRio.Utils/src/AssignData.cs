namespace garriRio.Utils
{
    /// <summary>
    /// One site and the calendar assigned to it.
    /// </summary>
    public class AssignData
    {
        public ItemData SiteData { get; set; }
        public ItemData CalendarData { get; set; }

        /// <summary>
        /// Time zone the calendar file names, empty when it names none.
        /// </summary>
        public string CalendarTimezone { get; set; }
    }
}
