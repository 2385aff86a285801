/*
 * Tests the service's device and rule endpoints through the shared Service collection fixture,
 * with the fixture's IO device and the gateway on port 8081. The device test adds, edits and
 * deletes a second IO device on port 8092. The rule tests bind rules to the fixture device's ports
 * with updaterule, then either switch its inputs through Device.Active and watch the gateway's
 * state text for the rule turning off and on, or raise an event at the gateway and check the
 * action recorded on an output. Some tests leave a rule bound to a port, so each test uses its own
 * port.
 */
using System.Configuration;
using System.Linq;
using garriRio.Service;
using Newtonsoft.Json.Linq;
using Stubs.IODevice;
using Xunit;
using static BackEnd.Tests.garriRio.Service.ServiceFixture;

namespace BackEnd.Tests.garriRio.Service
{
    [Collection("Service")]
    public class DeviceAndRuleTests
    {
        private readonly ServiceFixture _service;

        public DeviceAndRuleTests(ServiceFixture service)
        {
            _service = service;
        }

        /// <summary>
        /// Reads the whole rule list on each call and takes the first entry with that id, throwing
        /// if none has it.
        /// </summary>
        private static JObject Rule(uint ruleId) => (JObject)JArray.Parse(Send("GET", "rules")).First(r => (uint)r["RuleId"] == ruleId);

        /// <summary>
        /// This is a plain text match, so a rule reported inactive and a rule that is absent both
        /// give false.
        /// </summary>
        private bool GatewayRuleActive(uint ruleId) => _service.GatewayState().Contains("rule " + ruleId + " IsActive=true");

        [Fact]
        public void ServiceStartsFromItsSettingsAndAnswersTheSites()
        {
            var sites = JObject.Parse(Send("GET", "sites"));
            Assert.Equal("Main building", (string)sites["1"]);
            Assert.Equal("Parking", (string)sites["2"]);
        }

        [Fact]
        public void DeviceIsAddedWithItsPortsEditedAndDeleted()
        {
            // A separate device on port 8092 keeps this test away from the fixture's device, whose
            // port ids the other tests use.
            var device = new IODeviceStub(8092, "root", "pass", 1, 1);
            device.Start();
            try
            {
                // A wrong password is expected to be refused with a JSON string error before the
                // right one is tried.
                Assert.Equal("\"Error adding device\"", Send("POST", "device?url=127.0.0.1:8092&user=root&pass=wrong&name=Gate"));
                var added = JObject.Parse(Send("POST", "device?url=127.0.0.1:8092&user=root&pass=pass&name=Gate"));
                Assert.Equal(1, (int)added["NumInputs"]);
                Assert.Equal(1, (int)added["NumOutputs"]);
                // The input port comes first, with IsInput 1, and the output follows with 0.
                Assert.Equal(new[] { 1, 0 }, added["Ports"].Select(p => (int)p["IsInput"]));

                var edited = JObject.Parse(Send("POST", "editdevice?url=127.0.0.1:8092&user=root&pass=pass&name=Back gate"));
                Assert.Equal("Back gate", (string)edited["DeviceName"]);
                // Editing is expected to keep each port's id and its order.
                Assert.Equal(added["Ports"].Select(p => (int)p["Id"]), edited["Ports"].Select(p => (int)p["Id"]));
                Assert.Equal("\"Error connecting to device\"", Send("POST", "editdevice?url=127.0.0.1:8092&user=root&pass=wrong&name=X"));
                Assert.Contains(JArray.Parse(Send("GET", "devices")), d => (string)d["DeviceName"] == "Back gate");

                Assert.Equal("true", Send("POST", "deletedevice?url=127.0.0.1:8092"));
                Assert.DoesNotContain(JArray.Parse(Send("GET", "devices")), d => (string)d["DeviceIP"] == "127.0.0.1:8092");
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void RulesAreTheKindsTheServiceHandlesWithPtzRulesMatchedThroughTheirPresets()
        {
            Send("GET", "refresh");
            var rules = JArray.Parse(Send("GET", "rules"));
            // 5 is a crowding rule without water marks, 6 a count, 7 a video quality rule and 8 a PTZ
            // rule on a preset no sensor has.
            Assert.Equal(new uint[] { 1, 2, 3, 4 }, rules.Select(r => (uint)r["RuleId"]).OrderBy(id => id));
            var ptzRule = rules.First(r => (uint)r["RuleId"] == 3);
            Assert.Equal("Lobby dome", (string)ptzRule["SensorName"]);
            Assert.Equal("Main building", (string)ptzRule["SiteName"]);
        }

        [Fact]
        public void UpdateRuleStoresThePortsAndInputZeroTurnsTheRulesBackOn()
        {
            // PortId(1) is the fixture device's second input, and outputid=0 leaves the rule
            // without an output.
            Assert.Equal("true", Send("POST", "updaterule?ruleids=2&inputid=" + _service.PortId(1) + "&outputid=0"));
            Send("GET", "refresh");
            Assert.Equal(_service.PortId(1), (int)Rule(2)["InputId"]);

            // Making the input active is expected to switch rule 2 off at the gateway. The
            // inputid=0 update must then turn it back on even though the input is still active.
            _service.Device.Active[1] = true;
            Assert.True(WaitFor(() => !GatewayRuleActive(2)));
            Assert.Equal("true", Send("POST", "updaterule?ruleids=2&inputid=0&outputid=0"));
            Assert.True(WaitFor(() => GatewayRuleActive(2)));
            // The input is reset so that later tests start with it inactive, and InputId is read
            // only after a refresh.
            _service.Device.Active[1] = false;
            Send("GET", "refresh");
            Assert.Equal(0, (int)Rule(2)["InputId"]);
        }

        [Fact]
        public void InputPollTurnsItsRulesOffInTheDeactivatingStateAndOnInTheOther()
        {
            // Rule 1 uses input 0, apart from the input that rule 2 uses in the test above.
            Assert.Equal("true", Send("POST", "updaterule?ruleids=1&inputid=" + _service.PortId(0) + "&outputid=0"));
            _service.Device.Active[0] = true;
            Assert.True(WaitFor(() => !GatewayRuleActive(1)));
            _service.Device.Active[0] = false;
            Assert.True(WaitFor(() => GatewayRuleActive(1)));
        }

        [Fact]
        public void AnalyticEventSetsTheRulesOutputPort()
        {
            // PortId(2) is the fixture device's first output.
            Assert.Equal("true", Send("POST", "updaterule?ruleids=4&inputid=0&outputid=" + _service.PortId(2)));
            using (var client = new System.Net.WebClient())
            {
                client.DownloadString("http://127.0.0.1:8081/control/raise?ruleId=4");
            }
            var settings = ConfigurationManager.OpenExeConfiguration(typeof(Service1).Assembly.Location).AppSettings.Settings;
            // OutputDuration is read in seconds and compared in milliseconds, so a value of 5
            // becomes 5000.
            string duration = (int.Parse(settings["OutputDuration"].Value) * 1000).ToString();
            // The order of the slashes depends on OutputNormalState. With 1 and 5 seconds the
            // action must end in /5000\, and otherwise in \5000/.
            string action = settings["OutputNormalState"].Value == "1" ? "/" + duration + "\\" : "\\" + duration + "/";
            // Only the last entry of the action log at index 3 is checked.
            Assert.True(WaitFor(() => _service.Device.Actions[3].Any()));
            Assert.EndsWith(" " + action, _service.Device.Actions[3].Last());
        }
    }
}
