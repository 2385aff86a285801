/*
 * Configures log4net from the application configuration file, logs a startup banner and hands a
 * single Service1 instance to the service control manager.
 */
using log4net;
using System.Reflection;
using System.ServiceProcess;
using log4net.Config;

namespace garriRio.Service
{
    static class Program
    {
        private static ILog s_log = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            XmlConfigurator.Configure();
            s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            s_log.Info("\n\n\n");
            s_log.Info("garriRio Service...");

            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new Service1()
            };
            // Blocks until every service in the array has stopped.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
