/*
 * Runs a Windows service that on start reads gateway, credential and web port settings from its
 * executable's configuration file, packs them into a GatewayConfig and starts a WebServer on the
 * configured port. OnStop does nothing unless OnStart got as far as creating the server, and the
 * listen address is kept in a field so OnStop can log it. Any failure during start is logged and
 * rethrown.
 */
using log4net;
using garriRio.Core;
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Configuration;
using garriRio.Utils;

namespace garriRio.Service
{
    public class Service1 : ServiceBase
    {
        private static readonly ILog s_log = LogManager.GetLogger(typeof(Service1));
        private WebServer _ws;
        private string webAddress;

        public Service1()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                s_log.Info("\n\n\n");
                s_log.Info("Starting web service...version " + Assembly.GetExecutingAssembly().GetName().Version);

                // The service's own executable, not the host that loaded it (under a service host
                // GetCommandLineArgs()[0] names the host); combining it with the current directory
                // leaves it unchanged when it is already absolute.
                string filePathToRead = Assembly.GetExecutingAssembly().Location;
                string fullPath = System.IO.Path.Combine(System.Environment.CurrentDirectory, filePathToRead);
                // OpenExeConfiguration takes the executable path and reads the matching .config
                // file beside it.
                var configMap = ConfigurationManager.OpenExeConfiguration(fullPath);

                //lbs server ip and port
                string ip = configMap.AppSettings.Settings["GatewayPrimaryServerIP"].Value;
                // A missing key makes the indexer return null and .Value throws; the catch below
                // then logs it and the start fails.
                string port = configMap.AppSettings.Settings["GatewayPrimaryPort"].Value;
                string backupIp = configMap.AppSettings.Settings["GatewayBackupServerIP"].Value;
                string backupPort = configMap.AppSettings.Settings["GatewayBackupServerPort"].Value;
 
                //client port
                string WebPort = configMap.AppSettings.Settings["WebServicePort"].Value;

                //user and password
                string userName = configMap.AppSettings.Settings["UserName"].Value;
                string userPassword = configMap.AppSettings.Settings["UserPassword"].Value;

                string outputDuration = configMap.AppSettings.Settings["OutputDuration"].Value;
                // An empty or non-numeric value throws FormatException, which the catch below logs
                // and rethrows.
                int timeout = Convert.ToInt32(outputDuration);          
                
                string inputStatusInterval = configMap.AppSettings.Settings["InputStatusInterval"].Value;
                int checkInterval = Convert.ToInt32(inputStatusInterval);

                string deactivateState = configMap.AppSettings.Settings["DeactivateRulesWhenPortIs"].Value;
                int deactivateRulesWhenPortIs = Convert.ToInt32(deactivateState);

                string outputState = configMap.AppSettings.Settings["OutputNormalState"].Value;
                int normalState = Convert.ToInt32(outputState);


                // The ports are parsed with int.Parse, so text outside the Int32 range throws
                // OverflowException and a non-numeric value throws FormatException.
                GatewayConfig lbsServerSetting = new GatewayConfig
                {
                    PrimaryServerIP = ip,
                    PrimaryServerPort = int.Parse(port),
                    BackupServerIP = backupIp,
                    BackupServerPort = int.Parse(backupPort),
                    UserName = userName,
                    Password = userPassword,
                    OutputDuration = timeout,
                    InputStatusInterval = checkInterval,
                    DeactivateRulesWhenPortIs = deactivateRulesWhenPortIs,
                    OutputNormalState = normalState
                };


                //client  addr
                this.webAddress = string.Format("http://+:{0}/", WebPort);
                s_log.Info("Start web service: " + this.webAddress);
                _ws = new WebServer(new string[] { this.webAddress });



                // The gateway settings are handed over before Run starts the server.
                _ws.ConnectToLbs(lbsServerSetting);
                _ws.Run();
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so the service host reports a failed
                // start instead of a service with nothing listening.
                s_log.Error(ex);
                throw;
            }
        }

        protected override void OnStop()
        {
            // _ws is null if OnStart threw before creating the server, so there is nothing to
            // stop.
            if (_ws != null)
            {
                s_log.Info("Stop web service: " + this.webAddress);
                _ws.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is released only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region auto generated code

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
        #endregion
    }
}
