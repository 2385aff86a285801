/*
 * Checks Calendar, which is built from an id and the path of an .ics file. Each case writes a
 * small calendar to a temporary file, constructs a Calendar on it, and compares the seconds
 * GetOccurrences reports as left of the event under way at a given moment, or the Timezone it
 * read. The last test replaces the file in place, then calls UpdateCalendarData to have it read
 * again and DeleteCalendar to remove it, in that order.
 */
using System;
using System.IO;
using garriRio.Core;
using Xunit;

namespace BackEnd.Tests.garriRio.Core
{
    public class CalendarTests
    {
        private static string WriteCalendar(string body)
        {
            // The random part of the name gives each case its own file in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "calendar-" + Path.GetRandomFileName() + ".ics");
            // Test data is written with bare \n, and every break is turned into CRLF here, so a
            // line that starts with a space after a break stays a folded continuation line as
            // iCalendar defines it.
            File.WriteAllText(path, ("BEGIN:VCALENDAR\nVERSION:2.0\n" + body + "\nEND:VCALENDAR\n").Replace("\n", "\r\n"));
            return path;
        }

        /// <summary>
        /// Every event gets a SUMMARY, so the cases only have to list their date and rule
        /// properties.
        /// </summary>
        private static string Event(string properties) => "BEGIN:VEVENT\nSUMMARY:test\n" + properties + "\nEND:VEVENT";

        [Theory]
        // single events, local and UTC, an all-day date, DURATION, and two overlapping (the later end counts)
        [InlineData("DTSTART:20240110T100000\nDTEND:20240110T120000", "2024-01-10T11:00:00", 3600)]
        [InlineData("DTSTART:20240110T100000\nDTEND:20240110T120000", "2024-01-10T12:30:00", 0)]
        [InlineData("DTSTART:20240110T100000Z\nDTEND:20240110T120000Z", "2024-01-10T11:30:00Z", 1800)]
        [InlineData("DTSTART:20240110T100000Z\nDTEND:20240110T120000Z", "2024-01-10T09:30:00Z", 0)]
        [InlineData("DTSTART;VALUE=DATE:20240110\nDTEND;VALUE=DATE:20240111", "2024-01-10T18:00:00", 21600)]
        [InlineData("DTSTART;TZID=Europe/Berlin:20240110T100000\nDURATION:PT1H30M", "2024-01-10T10:30:00", 3600)]
        [InlineData("DTSTART:20240110T100000\nDTEND:20240110T110000\nEND:VEVENT\nBEGIN:VEVENT\nDTSTART:20240110T090000\nDTEND:20240110T120000", "2024-01-10T10:30:00", 5400)]
        // daily every other day, COUNT=3: the 1st, 3rd and 5th
        [InlineData("DTSTART:20240101T090000\nDTEND:20240101T100000\nRRULE:FREQ=DAILY;INTERVAL=2;COUNT=3", "2024-01-05T09:30:00", 1800)]
        [InlineData("DTSTART:20240101T090000\nDTEND:20240101T100000\nRRULE:FREQ=DAILY;INTERVAL=2;COUNT=3", "2024-01-04T09:30:00", 0)]
        [InlineData("DTSTART:20240101T090000\nDTEND:20240101T100000\nRRULE:FREQ=DAILY;INTERVAL=2;COUNT=3", "2024-01-07T09:30:00", 0)]
        // weekly on Monday and Wednesday (1 January 2024 is a Monday) until the 17th
        [InlineData("DTSTART:20240101T090000\nDTEND:20240101T100000\nRRULE:FREQ=WEEKLY;BYDAY=MO,WE;UNTIL=20240117T090000", "2024-01-17T09:15:00", 2700)]
        [InlineData("DTSTART:20240101T090000\nDTEND:20240101T100000\nRRULE:FREQ=WEEKLY;BYDAY=MO,WE;UNTIL=20240117T090000", "2024-01-16T09:15:00", 0)]
        [InlineData("DTSTART:20240101T090000\nDTEND:20240101T100000\nRRULE:FREQ=WEEKLY;BYDAY=MO,WE;UNTIL=20240117T090000", "2024-01-22T09:15:00", 0)]
        // monthly on the 31st, COUNT=3: January, March and May (months without a 31st have none)
        [InlineData("DTSTART:20240131T090000\nDTEND:20240131T100000\nRRULE:FREQ=MONTHLY;COUNT=3", "2024-05-31T09:30:00", 1800)]
        [InlineData("DTSTART:20240131T090000\nDTEND:20240131T100000\nRRULE:FREQ=MONTHLY;COUNT=3", "2024-04-30T09:30:00", 0)]
        [InlineData("DTSTART:20240131T090000\nDTEND:20240131T100000\nRRULE:FREQ=MONTHLY;COUNT=3", "2024-07-31T09:30:00", 0)]
        // yearly all-day on 29 February until 2028
        [InlineData("DTSTART;VALUE=DATE:20200229\nDTEND;VALUE=DATE:20200301\nRRULE:FREQ=YEARLY;UNTIL=20280229", "2028-02-29T12:00:00", 43200)]
        [InlineData("DTSTART;VALUE=DATE:20200229\nDTEND;VALUE=DATE:20200301\nRRULE:FREQ=YEARLY;UNTIL=20280229", "2025-02-28T12:00:00", 0)]
        [InlineData("DTSTART;VALUE=DATE:20200229\nDTEND;VALUE=DATE:20200301\nRRULE:FREQ=YEARLY;UNTIL=20280229", "2032-02-29T12:00:00", 0)]
        public void GetOccurrencesGivesTheSecondsLeftOfTheEventGoingOn(string properties, string now, int seconds)
        {
            var calendar = new Calendar(1, WriteCalendar(Event(properties)));
            // RoundtripKind keeps a trailing Z as a UTC DateTime and leaves times without it
            // unspecified, matching the UTC and floating DTSTART values. For example, an event
            // from 10:00 to 12:00 read at 11:00 leaves 3600 seconds, and the all-day event on the
            // 10th read at 18:00 leaves 21600 seconds until midnight.
            Assert.Equal(seconds, calendar.GetOccurrences(DateTime.Parse(now, null, System.Globalization.DateTimeStyles.RoundtripKind)));
        }

        [Theory]
        [InlineData("X-WR-TIMEZONE:Europe/\n Berlin\nBEGIN:VTIMEZONE\nTZID:America/New_York\nEND:VTIMEZONE", "Europe/Berlin")]
        [InlineData("BEGIN:VTIMEZONE\nTZID:America/New_York\nBEGIN:STANDARD\nDTSTART:19701101T020000\nEND:STANDARD\nEND:VTIMEZONE\nBEGIN:VTIMEZONE\nTZID:Europe/Paris\nEND:VTIMEZONE", "America/New_York")]
        [InlineData("", "")]
        public void TimezoneIsReadFromTheCalendar(string body, string timezone)
        {
            // The folded X-WR-TIMEZONE value is expected to join into Europe/Berlin and to win
            // over a VTIMEZONE. Without it, the first VTIMEZONE's TZID is expected, and an empty
            // calendar gives an empty string.
            Assert.Equal(timezone, new Calendar(1, WriteCalendar(body)).Timezone);
        }

        [Fact]
        public void ReadsTheReplacedFileAgainAndDeletesIt()
        {
            // The times are formatted as UTC with a Z, so the event runs from a minute ago to nine
            // minutes ahead whatever the machine's zone.
            var start = DateTime.UtcNow.AddMinutes(-1).ToString("yyyyMMdd'T'HHmmss'Z'");
            var end = DateTime.UtcNow.AddMinutes(9).ToString("yyyyMMdd'T'HHmmss'Z'");
            var path = WriteCalendar(Event("DTSTART:" + start + "\nDTEND:" + end));
            var calendar = new Calendar(7, path);
            // About 540 seconds remain, and the lower bound of 530 allows for the time spent
            // writing and reading the file.
            Assert.InRange(calendar.GetOccurrences(), 530, 540);

            // Overwriting the same path with an event long past shows whether UpdateCalendarData
            // reads the file again, because the count must then drop to 0.
            File.Copy(WriteCalendar(Event("DTSTART:20240110T100000Z\nDTEND:20240110T120000Z")), path, true);
            calendar.UpdateCalendarData();
            Assert.Equal(0, calendar.GetOccurrences());

            calendar.DeleteCalendar();
            Assert.False(File.Exists(path));
        }
    }
}
