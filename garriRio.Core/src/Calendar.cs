namespace garriRio.Core
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using log4net;

    /// <summary>
    /// A site calendar read from its .ics file (RFC 5545), and the sites it is assigned to.
    /// Reads the VEVENTs' DTSTART, DTEND or DURATION and RRULE (FREQ DAILY, WEEKLY, MONTHLY or
    /// YEARLY with INTERVAL, COUNT, UNTIL and, for weekly rules, BYDAY).
    /// </summary>
    public class Calendar
    {
        #region Private Static Members

        /// <summary>
        /// The logger
        /// </summary>
        private static ILog s_log = LogManager.GetLogger(typeof(Calendar));

        /// <summary>
        /// The BYDAY names in the order of DayOfWeek
        /// </summary>
        private static readonly string[] s_days = { "SU", "MO", "TU", "WE", "TH", "FR", "SA" };

        #endregion Private Static Members

        /// <summary>
        /// The calendar file
        /// </summary>
        private readonly string _filePath;

        /// <summary>
        /// The events read from the file, replaced as a whole when the file is read again
        /// </summary>
        private List<CalendarEvent> _events = new List<CalendarEvent>();

        public Calendar(uint calendarId, string filePath)
        {
            CalendarId = calendarId;
            _filePath = filePath;
            Sites = new Dictionary<uint, DateTime>();
            Timezone = string.Empty;
            UpdateCalendarData();
        }

        public uint CalendarId { get; private set; }

        /// <summary>
        /// X-WR-TIMEZONE, else the TZID of the first VTIMEZONE, else empty.
        /// </summary>
        public string Timezone { get; private set; }

        /// <summary>
        /// The assigned sites by site id, with the time each was assigned.
        /// </summary>
        public Dictionary<uint, DateTime> Sites { get; private set; }

        public void AddSite(uint siteId)
        {
            Sites[siteId] = DateTime.Now;
        }

        public void DeleteSite(uint siteId)
        {
            Sites.Remove(siteId);
        }

        /// <summary>
        /// Reads the calendar file again, e.g. after it was replaced.
        /// </summary>
        public void UpdateCalendarData()
        {
            try
            {
                // Unfolding: a line that starts with a space or a tab goes on the line before it.
                var text = Regex.Replace(File.ReadAllText(_filePath).Replace("\r\n", "\n"), "\n[ \t]", "");
                var events = new List<CalendarEvent>();
                var components = new Stack<string>();
                Dictionary<string, string> properties = null;
                string wrTimezone = null, firstTzid = null;
                foreach (var line in text.Split('\n'))
                {
                    var colon = line.IndexOf(':');
                    if (colon < 1)
                    {
                        continue;
                    }
                    // The parameters (VALUE=DATE, TZID=...) are left out: a date alone is an all-day
                    // date, and a time with a TZID is taken as local time.
                    var name = line.Substring(0, colon).Split(';')[0].ToUpperInvariant();
                    var value = line.Substring(colon + 1).Trim();
                    var component = components.Count > 0 ? components.Peek() : null;
                    if (name == "BEGIN")
                    {
                        components.Push(value.ToUpperInvariant());
                        if (components.Peek() == "VEVENT")
                        {
                            properties = new Dictionary<string, string>();
                        }
                    }
                    else if (name == "END" && component != null)
                    {
                        if (components.Pop() == "VEVENT")
                        {
                            AddEvent(events, properties);
                        }
                    }
                    else if (component == "VEVENT")
                    {
                        properties[name] = value;
                    }
                    else if (name == "X-WR-TIMEZONE")
                    {
                        wrTimezone = value;
                    }
                    else if (name == "TZID" && component == "VTIMEZONE" && firstTzid == null)
                    {
                        firstTzid = value;
                    }
                }
                _events = events;
                Timezone = wrTimezone ?? firstTzid ?? string.Empty;
                s_log.Debug("Calendar " + CalendarId + ": " + events.Count + " events read from " + _filePath);
            }
            catch (Exception ex)
            {
                s_log.Error("Cannot read calendar file " + _filePath + ": ", ex);
            }
        }

        /// <summary>
        /// Deletes the calendar file.
        /// </summary>
        public void DeleteCalendar()
        {
            try
            {
                File.Delete(_filePath);
            }
            catch (Exception ex)
            {
                s_log.Error("Cannot delete calendar file " + _filePath + ": ", ex);
            }
        }

        /// <summary>
        /// The seconds from now to the end of the event going on now (of the one ending last when
        /// several are), 0 when none is.
        /// </summary>
        public int GetOccurrences()
        {
            return GetOccurrences(DateTime.Now);
        }

        public int GetOccurrences(DateTime now)
        {
            var seconds = 0;
            foreach (var calendarEvent in _events)
            {
                var time = ToKind(now, calendarEvent.Start.Kind);
                foreach (var start in calendarEvent.Starts())
                {
                    if (start > time)
                    {
                        break;
                    }
                    seconds = Math.Max(seconds, (int)(start + calendarEvent.Length - time).TotalSeconds);
                }
            }
            return seconds;
        }

        #region Reading

        private static void AddEvent(List<CalendarEvent> events, Dictionary<string, string> properties)
        {
            string value;
            if (!properties.TryGetValue("DTSTART", out value))
            {
                return;
            }
            try
            {
                bool isDate;
                var calendarEvent = new CalendarEvent { Start = ParseDate(value, out isDate) };
                if (properties.TryGetValue("DTEND", out value))
                {
                    calendarEvent.Length = ToKind(ParseDate(value, out _), calendarEvent.Start.Kind) - calendarEvent.Start;
                }
                else if (properties.TryGetValue("DURATION", out value))
                {
                    var m = Regex.Match(value, @"^\+?P(?:(\d+)W)?(?:(\d+)D)?(?:T(?:(\d+)H)?(?:(\d+)M)?(?:(\d+)S)?)?$");
                    Func<int, int> part = i => m.Groups[i].Success ? int.Parse(m.Groups[i].Value) : 0;
                    calendarEvent.Length = new TimeSpan(part(1) * 7 + part(2), part(3), part(4), part(5));
                }
                else if (isDate)
                {
                    calendarEvent.Length = TimeSpan.FromDays(1);
                }
                if (properties.TryGetValue("RRULE", out value))
                {
                    ReadRule(calendarEvent, value);
                }
                events.Add(calendarEvent);
            }
            catch (Exception ex)
            {
                s_log.Error("Calendar event left out, DTSTART " + properties["DTSTART"] + ": ", ex);
            }
        }

        private static void ReadRule(CalendarEvent calendarEvent, string rule)
        {
            foreach (var part in rule.ToUpperInvariant().Split(';'))
            {
                var nameValue = part.Split('=');
                var value = nameValue.Length > 1 ? nameValue[1] : string.Empty;
                switch (nameValue[0])
                {
                    case "FREQ":
                        calendarEvent.Frequency = value;
                        break;
                    case "INTERVAL":
                        calendarEvent.Interval = Math.Max(1, int.Parse(value));
                        break;
                    case "COUNT":
                        calendarEvent.Count = int.Parse(value);
                        break;
                    case "UNTIL":
                        bool isDate;
                        var until = ToKind(ParseDate(value, out isDate), calendarEvent.Start.Kind);
                        // An UNTIL date takes in the whole day.
                        calendarEvent.Until = isDate ? until.AddDays(1).AddTicks(-1) : until;
                        break;
                    case "BYDAY":
                        // Days counted from Monday; a number before the day (1MO) matters only to
                        // monthly and yearly rules, which don't read BYDAY.
                        calendarEvent.Days = value.Split(',')
                            .Select(d => Array.IndexOf(s_days, d.Substring(Math.Max(0, d.Length - 2))))
                            .Where(d => d != -1).Select(d => (d + 6) % 7).Distinct().OrderBy(d => d).ToList();
                        break;
                }
            }
            if (!new[] { "DAILY", "WEEKLY", "MONTHLY", "YEARLY" }.Contains(calendarEvent.Frequency))
            {
                s_log.Warn("Calendar rule not read, taken as a single event: " + rule);
                calendarEvent.Frequency = null;
            }
        }

        /// <summary>
        /// Parses a DATE (an all-day date, local) or a DATE-TIME (UTC when it ends with Z, else local).
        /// </summary>
        private static DateTime ParseDate(string value, out bool isDate)
        {
            isDate = value.Length == 8;
            var utc = value.EndsWith("Z");
            var date = DateTime.ParseExact(value.TrimEnd('Z'), isDate ? "yyyyMMdd" : "yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture);
            return DateTime.SpecifyKind(date, utc ? DateTimeKind.Utc : DateTimeKind.Local);
        }

        /// <summary>
        /// The time in UTC or in local time; an unspecified time is taken as local.
        /// </summary>
        private static DateTime ToKind(DateTime time, DateTimeKind kind)
        {
            if (kind == DateTimeKind.Utc)
            {
                return time.ToUniversalTime();
            }
            return time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time;
        }

        #endregion Reading

        /// <summary>
        /// One VEVENT: its first start, its length and its recurrence rule. Occurrences of an event
        /// in UTC are counted in UTC, the others in local time.
        /// </summary>
        private class CalendarEvent
        {
            public DateTime Start;
            public TimeSpan Length;

            /// <summary>
            /// DAILY, WEEKLY, MONTHLY or YEARLY; null for a single event
            /// </summary>
            public string Frequency;
            public int Interval = 1;
            public int? Count;
            public DateTime? Until;

            /// <summary>
            /// The BYDAY days of a weekly rule, counted from Monday (weeks start on Monday)
            /// </summary>
            public List<int> Days = new List<int>();

            /// <summary>
            /// The starts of the occurrences in order, ending at COUNT or UNTIL, else endless.
            /// </summary>
            public IEnumerable<DateTime> Starts()
            {
                if (Frequency == null)
                {
                    yield return Start;
                    yield break;
                }
                var count = 0;
                for (var period = 0; ; period++)
                {
                    foreach (var start in PeriodStarts(period * Interval))
                    {
                        if (start < Start)
                        {
                            continue;
                        }
                        if (start > Until || count++ == Count)
                        {
                            yield break;
                        }
                        yield return start;
                    }
                }
            }

            /// <summary>
            /// The starts in the day, week, month or year that is the given number of them after the first.
            /// </summary>
            private IEnumerable<DateTime> PeriodStarts(int n)
            {
                switch (Frequency)
                {
                    case "DAILY":
                        yield return Start.AddDays(n);
                        break;
                    case "WEEKLY":
                        if (!Days.Any())
                        {
                            yield return Start.AddDays(7 * n);
                            break;
                        }
                        var monday = Start.AddDays(7 * n - ((int)Start.DayOfWeek + 6) % 7);
                        foreach (var day in Days)
                        {
                            yield return monday.AddDays(day);
                        }
                        break;
                    default:
                        var month = new DateTime(Start.Year, Start.Month, 1, 0, 0, 0, Start.Kind).AddMonths(Frequency == "YEARLY" ? 12 * n : n);
                        // A month without the start's day (the 31st, 29 February) has no occurrence.
                        if (Start.Day <= DateTime.DaysInMonth(month.Year, month.Month))
                        {
                            yield return month.AddDays(Start.Day - 1) + Start.TimeOfDay;
                        }
                        break;
                }
            }
        }
    }
}
