/*
 * Exercises the running service's calendar endpoints on port 8090 through the shared Service
 * collection fixture. These cover adding calendars from an uploaded .ics body, replacing one under
 * its id, assigning calendars to sites, moving sites between calendars, unassigning and deleting.
 * Each test adds its own calendars with an event going on now, so assigning one makes the service
 * send the gateway a site override, whose duration the tests read back from the gateway's state
 * text. The tests unassign and delete what they added, since the fixture's service and database
 * are shared by every test in the collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;
using static BackEnd.Tests.garriRio.Service.ServiceFixture;

namespace BackEnd.Tests.garriRio.Service
{
    [Collection("Service")]
    public class CalendarJobTests
    {
        private readonly ServiceFixture _service;

        public CalendarJobTests(ServiceFixture service)
        {
            _service = service;
        }

        /// <summary>
        /// A calendar with one event from an hour ago to an hour from now, local time.
        /// </summary>
        private static string CalendarGoingOnNow(string timezone) =>
            "BEGIN:VCALENDAR\r\nVERSION:2.0\r\nX-WR-TIMEZONE:" + timezone + "\r\nBEGIN:VEVENT\r\n" +
            "DTSTART:" + DateTime.Now.AddHours(-1).ToString("yyyyMMdd'T'HHmmss") + "\r\n" +
            "DTEND:" + DateTime.Now.AddHours(1).ToString("yyyyMMdd'T'HHmmss") + "\r\nEND:VEVENT\r\nEND:VCALENDAR\r\n";

        /// <summary>
        /// Sends the calendar in two parts, a moment apart, as a large body comes over a network.
        /// </summary>
        private static string AddCalendar(string name, uint id, string body)
        {
            // The body is measured in UTF-8 bytes, and that count, not the character count, is
            // sent as both filelength and ContentLength, so accented bodies still match.
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            // An id of 0 asks for a new calendar, while an existing id replaces that calendar, as
            // the first test shows.
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:8090/addcalendar?calendarname=" + name + "&filelength=" + bytes.Length + "&calendarId=" + id);
            request.Method = "POST";
            request.ContentLength = bytes.Length;
            // Without write buffering, the request sends the bytes as they are written, so the two
            // halves really leave a moment apart and the service must cope with a body that
            // arrives in parts.
            request.AllowWriteStreamBuffering = false;
            using (Stream stream = request.GetRequestStream())
            {
                // With 1001 bytes, for example, 500 go first and the other 501 after the pause,
                // because the second length is the total minus the first half.
                stream.Write(bytes, 0, bytes.Length / 2);
                stream.Flush();
                Thread.Sleep(200);
                stream.Write(bytes, bytes.Length / 2, bytes.Length - bytes.Length / 2);
            }
            using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The seconds of the last override the gateway got for the site, -1 when none.
        /// </summary>
        private int Override(uint siteId)
        {
            // Only lines with active=true match. After an unassign the tests expect a duration of
            // 0 here, while -1 means no such line was found at all.
            Match match = Regex.Match(_service.GatewayState(), "site " + siteId + " override active=true duration=(\\d+)");
            return match.Success ? int.Parse(match.Groups[1].Value) : -1;
        }

        [Fact]
        public void CalendarIsAddedReplacedAndAWrongFileRefused()
        {
            // Id 0 creates the calendar, and the reply is the stored calendar as JSON. The file is
            // expected under Calendars in the working directory, named after the calendar.
            var added = JObject.Parse(AddCalendar("Holidays", 0, CalendarGoingOnNow("Europe/Paris")));
            uint id = (uint)added["Id"];
            Assert.Equal("Holidays", (string)added["Name"]);
            Assert.True(File.Exists(Path.Combine(Environment.CurrentDirectory, "Calendars", "Holidays.ics")));
            Assert.Contains(JArray.Parse(Send("GET", "allcalendars")), c => (uint)c["Id"] == id);

            // oldcalendarids=0 marks site 1 as having had no calendar before.
            Send("POST", "assigncalendars?calendarid=" + id + "&siteids=1&oldcalendarids=0");
            // Uploading under the existing id replaces the content but keeps the id, and the
            // assignment then reports the new file's timezone.
            var replaced = JObject.Parse(AddCalendar("Holidays", id, CalendarGoingOnNow("Asia/Tokyo")));
            Assert.Equal(id, (uint)replaced["Id"]);
            Assert.Equal("Asia/Tokyo", (string)JArray.Parse(Send("GET", "assignedcalendars")).First(a => (uint)a["CalendarData"]["Id"] == id)["CalendarTimezone"]);

            // A body that is not a calendar is refused with a JSON string error. The calendar is
            // then deleted while site 1 is still assigned to it.
            Assert.Equal("\"Error write calendar file\"", AddCalendar("Holidays", id, "no calendar here"));
            Send("DELETE", "deletecalendars?ids=" + id);
        }

        [Fact]
        public void LargeCalendarWithAccentsIsStoredWhole()
        {
            // 200 all-day events with accented text push the body past 16 KiB, as the next
            // assertion checks.
            var events = string.Concat(Enumerable.Range(1, 200).Select(day =>
                "BEGIN:VEVENT\r\nDTSTART;VALUE=DATE:" + new DateTime(2020, 1, 1).AddDays(day).ToString("yyyyMMdd") +
                "\r\nSUMMARY:Fête nationale é\r\nDESCRIPTION:Journée fériée\r\nEND:VEVENT\r\n"));
            // TrimEnd drops the last CRLF, so the stored bytes can be compared with exactly the
            // text built here.
            string calendar = CalendarGoingOnNow("UTC").Replace("BEGIN:VEVENT", events + "BEGIN:VEVENT").TrimEnd();
            Assert.True(Encoding.UTF8.GetByteCount(calendar) > 16 * 1024);

            // A byte-order mark is put in front of the upload. The next assertion expects the file
            // without it, with the accented bytes unchanged and under an accented file name.
            uint id = (uint)JObject.Parse(AddCalendar("Fêtes", 0, "\uFEFF" + calendar))["Id"];
            Assert.Equal(Encoding.UTF8.GetBytes(calendar), File.ReadAllBytes(Path.Combine(Environment.CurrentDirectory, "Calendars", "Fêtes.ics")));
            Send("POST", "assigncalendars?calendarid=" + id + "&siteids=2&oldcalendarids=0");
            // The event ends an hour from now, so the override is about 3600 seconds, and 3500
            // allows for the time passed since the calendar was built.
            Assert.InRange(Override(2), 3500, 3600);

            Send("DELETE", "unassigncalendars?siteids=2&calendarids=" + id);
            Send("DELETE", "deletecalendars?ids=" + id);
        }

        [Fact]
        public void SitesAreMovedToAnotherCalendarEvenFromADeletedOne()
        {
            uint first = (uint)JObject.Parse(AddCalendar("First", 0, CalendarGoingOnNow("UTC")))["Id"];
            uint second = (uint)JObject.Parse(AddCalendar("Second", 0, CalendarGoingOnNow("UTC")))["Id"];
            // Used is read fresh from allcalendars on every call.
            Func<uint, bool> used = id => (bool)JArray.Parse(Send("GET", "allcalendars")).First(c => (uint)c["Id"] == id)["Used"];
            Send("POST", "assigncalendars?calendarid=" + first + "&siteids=1,2&oldcalendarids=0,0");

            // Moving only site 1 leaves site 2 on the first calendar, so first stays used.
            Send("POST", "assigncalendars?calendarid=" + second + "&siteids=1&oldcalendarids=" + first);
            Assert.True(used(first));
            Send("POST", "assigncalendars?calendarid=" + second + "&siteids=2&oldcalendarids=" + first);
            Assert.False(used(first));
            Assert.True(used(second));

            // The second calendar is deleted while site 1 still points at it. The move below must
            // still succeed and return a single assignment, now to first.
            Send("DELETE", "deletecalendars?ids=" + second);
            var moved = JArray.Parse(Send("POST", "assigncalendars?calendarid=" + first + "&siteids=1&oldcalendarids=" + second));
            Assert.Equal(first, (uint)moved.Single()["CalendarData"]["Id"]);
            Assert.Equal(first, (uint)JArray.Parse(Send("GET", "assignedcalendars")).Single(a => (uint)a["SiteData"]["Id"] == 1)["CalendarData"]["Id"]);

            // siteids and calendarids are paired by position.
            Send("DELETE", "unassigncalendars?siteids=1,2&calendarids=" + first + "," + second);
            Send("DELETE", "deletecalendars?ids=" + first);
        }

        [Fact]
        public void CalendarIsAssignedToSitesOverridesThemAndIsUnassignedAndDeleted()
        {
            uint id = (uint)JObject.Parse(AddCalendar("Opening", 0, CalendarGoingOnNow("UTC")))["Id"];

            // oldcalendarids has one entry per site, 0 for each, since neither site had a
            // calendar.
            var assigned = JArray.Parse(Send("POST", "assigncalendars?calendarid=" + id + "&siteids=1,2&oldcalendarids=0,0"));
            Assert.Equal(new uint[] { 1, 2 }, assigned.Select(a => (uint)a["SiteData"]["Id"]).OrderBy(s => s));
            Assert.InRange(Override(1), 3500, 3600);
            Assert.InRange(Override(2), 3500, 3600);
            var shown = JArray.Parse(Send("GET", "refreshcalendars")).Where(a => (uint)a["CalendarData"]["Id"] == id).ToList();
            // The sites are expected in exactly this order.
            Assert.Equal(new[] { "Main building", "Parking" }, shown.Select(a => (string)a["SiteData"]["Name"]));
            Assert.All(shown, a => Assert.Equal("UTC", (string)a["CalendarTimezone"]));

            // The calendar id is repeated so that each site in siteids has its own entry.
            // Afterwards, both gateway overrides are expected to show a duration of 0.
            Assert.Equal("true", Send("DELETE", "unassigncalendars?siteids=1,2&calendarids=" + id + "," + id));
            Assert.Equal(0, Override(1));
            Assert.Equal(0, Override(2));
            Assert.DoesNotContain(JArray.Parse(Send("GET", "assignedcalendars")), a => (uint)a["CalendarData"]["Id"] == id);

            Assert.Equal("true", Send("DELETE", "deletecalendars?ids=" + id));
            Assert.DoesNotContain(JArray.Parse(Send("GET", "allcalendars")), c => (uint)c["Id"] == id);
            Assert.False(File.Exists(Path.Combine(Environment.CurrentDirectory, "Calendars", "Opening.ics")));
        }
    }
}
