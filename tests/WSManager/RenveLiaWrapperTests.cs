/*
 * Tests RenveLiaWrapper and the RenveLia SOAP client against a GatewayStub on free loopback ports.
 * Login falls back from primary to backup and fails on a wrong password. ServerConnected fires
 * only when the connected state changes. Rules read through the client can be updated. A response
 * element with a hyphenated name is read. A port with nothing listening stands for a server that
 * is down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using WSManager;
using WSManager.RenveLia;
using Xunit;
using Gateway = GatewayStub.GatewayStub;

namespace BackEnd.Tests.WSManager
{
    public class RenveLiaWrapperTests
    {
        /// <summary>
        /// Binding port 0 lets the system pick a free port; the listener is stopped at once so a
        /// gateway or HttpListener can then take that number.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static Gateway StartGateway(int port)
        {
            // The gateway reads gateway.xml from the folder of the test assembly; CodeBase is a
            // file URI, so Uri.LocalPath turns it into a path.
            Gateway gateway = new Gateway(port, Path.Combine(Path.GetDirectoryName(new Uri(typeof(RenveLiaWrapperTests).Assembly.CodeBase).LocalPath), "gateway.xml"));
            gateway.Start();
            return gateway;
        }

        /// <summary>
        /// Primary and backup host are both loopback, so only the ports, passed as strings, tell
        /// the two servers apart.
        /// </summary>
        private static RenveLiaWrapper Wrapper(int port, int backupPort, string password = "admin")
        {
            return RenveLiaWrapper.Instance("127.0.0.1", "127.0.0.1", port.ToString(), backupPort.ToString(), "admin", password, false);
        }

        [Fact]
        public void LogsInToThePrimaryElseToTheBackupAndRefusesAWrongPassword()
        {
            int up = FreePort(), down = FreePort();
            Gateway gateway = StartGateway(up);
            try
            {
                RenveLiaWrapper wrapper = Wrapper(up, down);
                wrapper.CheckUserAuthentication();
                Assert.True(wrapper.IsConnectedToPrimary);
                Assert.False(wrapper.IsConnectedToSecondaryServer);

                // The primary port now has nothing listening, so the login is expected to go to
                // the backup and WSRenveLia's Url to point at the backup's /RenveLia path.
                wrapper = Wrapper(down, up);
                wrapper.CheckUserAuthentication();
                Assert.False(wrapper.IsConnectedToPrimary);
                Assert.True(wrapper.IsConnectedToSecondaryServer);
                Assert.Equal("http://127.0.0.1:" + up + "/RenveLia", wrapper.WSRenveLia.Url);

                // With the wrong password neither server counts as connected, even though the
                // primary is up.
                wrapper = Wrapper(up, down, "wrong");
                wrapper.CheckUserAuthentication();
                Assert.False(wrapper.IsConnectedToPrimary);
                Assert.False(wrapper.IsConnectedToSecondaryServer);
            }
            finally
            {
                gateway.Stop();
            }
        }

        [Fact]
        public void RaisesServerConnectedOncePerStateChange()
        {
            int primary = FreePort(), backup = FreePort();
            RenveLiaWrapper wrapper = Wrapper(primary, backup);
            // This first check runs before any gateway listens and before the handler is added, so
            // the wrapper starts out disconnected and nothing is recorded.
            wrapper.CheckUserAuthentication();
            List<bool> raised = new List<bool>();
            ServerConnectedEventHandler handler = (s, args) => raised.Add(args.IsConnected);
            wrapper.ServerConnected += handler;
            Gateway gateway = StartGateway(primary);
            try
            {
                // Two checks against the running gateway and two after it stops must raise one
                // true and then one false, not one event per check.
                wrapper.CheckUserAuthentication();
                wrapper.CheckUserAuthentication();
                gateway.Stop();
                wrapper.CheckUserAuthentication();
                wrapper.CheckUserAuthentication();
                Assert.Equal(new[] { true, false }, raised);
            }
            finally
            {
                wrapper.ServerConnected -= handler;
                gateway.Stop();
            }
        }

        [Fact]
        public void ReadsRulesAndTurnsOneOffThroughTheLoggedInClient()
        {
            int port = FreePort();
            Gateway gateway = StartGateway(port);
            try
            {
                RenveLiaWrapper wrapper = Wrapper(port, FreePort());
                wrapper.CheckUserAuthentication();
                Rule[] rules = wrapper.WSRenveLia.RuleGetAll();
                Assert.Equal(GATEWAYSENSORTYPES.ANALYTIC_PTZ_PTZ, rules.Single(r => r.Id == 3).SensorId.Type);
                Assert.Equal(5, rules.Single(r => r.Id == 4).StatisticsDataObject.StatisticsData.StatisticsParameterData[0].HighWaterMark);
                Rule rule = rules.Single(r => r.Id == 1);
                Assert.True(rule.IsActive);
                rule.IsActive = false;
                // The changed rule goes back through the same logged-in client; the gateway's
                // control/state page is then expected to show rule 1 as inactive.
                wrapper.WSRenveLia.RuleUpdate(new[] { rule });
                Assert.Contains("rule 1 IsActive=false", new WebClient().DownloadString("http://127.0.0.1:" + port + "/control/state"));
            }
            finally
            {
                gateway.Stop();
            }
        }

        [Fact]
        public void ReadsAScheduleFromItsHyphenatedResponse()
        {
            int port = FreePort();
            // A bare HttpListener stands in for the server so the test controls the exact SOAP
            // reply.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // The callback answers a single request with an envelope whose element is
                // Schedule-GetResponse; ScheduleGet is expected to return true and a schedule from
                // it.
                listener.BeginGetContext(result =>
                {
                    HttpListenerContext ctx = listener.EndGetContext(result);
                    byte[] body = System.Text.Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                        "<Schedule-GetResponse xmlns=\"urn:RenveLia\"><found>true</found><schedule /></Schedule-GetResponse></soap:Body></soap:Envelope>");
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }, null);
                RenveLia client = new RenveLia { Url = "http://127.0.0.1:" + port + "/RenveLia" };
                Schedule schedule;
                ScheduleLine[] lines;
                Assert.True(client.ScheduleGet(7, out schedule, out lines));
                Assert.NotNull(schedule);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
