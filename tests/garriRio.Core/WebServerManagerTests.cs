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
            BasicConfigurator.Configure(log);
            try
            {
                manager.Login("127.0.0.1", "127.0.0.1", port.ToString(), FreePort().ToString(), "admin", "admin", false);
                Rule rule = manager.GetRules().Single(r => r.Id == 1);
                rule.IsActive = false;
                gateway.Stop();
                manager.UpdateRules(new[] { rule });
                Assert.True(WaitFor(() => log.GetEvents().Any(e => e.RenderedMessage.Contains("updating rules"))));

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
    }
}
