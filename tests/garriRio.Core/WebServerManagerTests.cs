/*
 * Runs WebServerManager against gateways started on free local ports, logging in with a primary
 * and a backup address. One test stops the gateway before UpdateRules and watches the log captured
 * in memory, then restarts it and checks the gateway's state page. The other subscribes to
 * EventReceived, raises events through each gateway's control page, and checks that the manager
 * keeps delivering them after moving to the backup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using garriRio.Core;
using log4net;
using log4net.Appender;
using log4net.Config;
using WSManager.RenveLia;
using Xunit;
using static BackEnd.Tests.garriRio.Service.ServiceFixture;
using static BackEnd.Tests.WSManager.RenveLiaWrapperTests;

namespace BackEnd.Tests.garriRio.Core
{
    public class WebServerManagerTests
    {
        /// <summary>
        /// The update runs on the thread pool, where a thrown exception would end the service's
        /// process (the test host lets it pass): it is logged, and the next update goes through.
        /// </summary>
        [Fact]
        public void ARuleUpdateTheGatewayDoesNotTakeIsLoggedAndTheNextOneGoesThrough()
        {
            int port = FreePort();
            var gateway = StartGateway(port);
            var manager = new WebServerManager();
            var log = new MemoryAppender();
            // BasicConfigurator sends every log event to the in-memory appender, so the test can
            // look for the message. The finally block resets the configuration so that later tests
            // do not write into this appender.
            BasicConfigurator.Configure(log);
            try
            {
                // The backup address gets a free port with nothing listening on it, so only the
                // primary gateway can be reached.
                manager.Login("127.0.0.1", "127.0.0.1", port.ToString(), FreePort().ToString(), "admin", "admin", false);
                Rule rule = manager.GetRules().Single(r => r.Id == 1);
                rule.IsActive = false;
                // With the gateway stopped the update cannot reach it, and the test expects a
                // logged message rather than an exception.
                gateway.Stop();
                manager.UpdateRules(new[] { rule });
                Assert.True(WaitFor(() => log.GetEvents().Any(e => e.RenderedMessage.Contains("updating rules"))));

                // Restarting on the same port lets a second update with the same rule reach the
                // gateway, which shows as rule 1 reported inactive on its state page.
                gateway = StartGateway(port);
                manager.UpdateRules(new[] { rule });
                Assert.True(WaitFor(() => new WebClient().DownloadString("http://127.0.0.1:" + port + "/control/state").Contains("rule 1 IsActive=false")));
            }
            finally
            {
                LogManager.GetRepository().ResetConfiguration();
                manager.CloseRenveLia();
                gateway.Stop();
            }
        }

        /// <summary>
        /// The backup numbers its events from 1, below the last id the primary gave: after the
        /// fail-over its events are passed on all the same.
        /// </summary>
        [Fact]
        public void AfterTheFailOverAnEventRaisedAtTheBackupReachesTheListener()
        {
            int primaryPort = FreePort(), backupPort = FreePort();
            var primary = StartGateway(primaryPort);
            var backup = StartGateway(backupPort);
            var manager = new WebServerManager();
            var received = new List<uint>();
            // The handler records each event's rule id, and WaitFor polls the list until the
            // expected ids arrive.
            manager.EventReceived += (sender, args) => received.Add(args.Event.RuleId);
            try
            {
                manager.Login("127.0.0.1", "127.0.0.1", primaryPort.ToString(), backupPort.ToString(), "admin", "admin", false);
                manager.StartGettingAnalyticsEvents();
                new WebClient().DownloadString("http://127.0.0.1:" + primaryPort + "/control/raise?ruleId=1");
                new WebClient().DownloadString("http://127.0.0.1:" + primaryPort + "/control/raise?ruleId=2");
                Assert.True(WaitFor(() => received.Count == 2));

                // Stopping the primary is what has the manager move to the backup. Rule 4 is
                // raised only on the backup, so receiving it shows that events still come through
                // after the switch.
                primary.Stop();
                new WebClient().DownloadString("http://127.0.0.1:" + backupPort + "/control/raise?ruleId=4");
                Assert.True(WaitFor(() => received.Contains(4)));
                Assert.True(manager.RenveLiaWrapper.IsConnectedToSecondaryServer);
            }
            finally
            {
                manager.CloseRenveLia();
                primary.Stop();
                backup.Stop();
            }
        }
    }
}
