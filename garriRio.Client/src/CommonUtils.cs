/*
 * Keeps the web service host and port as static state shared by the whole client.
 * LoadWebServiceSettings reads them from the executable's appSettings and remembers the values it
 * read. UpdateWebServiceSettings replaces them in memory and rebuilds the base URL. SaveSettings
 * writes back only the values that differ from those first read. DisplayUserMessage shows a modal
 * message window and returns its result.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows;
using log4net;
using garriRio.Client.ViewModels;
using garriRio.Client.Views;

namespace garriRio.Client
{
    public class CommonUtils
    {
        #region Member 

        private static readonly ILog s_log = LogManager.GetLogger(typeof(CommonUtils));

        public static string WebServiceAddress;
        public static string Address;
        public static string Port;
        /// <summary>
        /// The values as first read, which SaveSettings compares with Address and Port to decide
        /// what to write.
        /// </summary>
        private static string OrgAddress;
        private static string OrgPort;
        private static string ApplicationName;
        private static string ExePath;
        #endregion

        public static MessageBoxResult DisplayUserMessage(ImageType imageType, string capture, string message)
        {
            var view = new UserMessageView();
            var viewModel = new UserMessageViewModel(view, imageType, capture, message);
            view.DataContext = viewModel;
            // ShowDialog blocks until the window closes, so Result is read only after the dialog
            // is done.
            view.ShowDialog();

            return viewModel.Result;
        }

        public static void LoadWebServiceSettings()
        {
            // Both keys must exist in appSettings. ExePath is kept for SaveSettings, so this
            // method must run before SaveSettings.
            ApplicationName = Environment.GetCommandLineArgs()[0];
            ExePath = Path.Combine(Environment.CurrentDirectory, ApplicationName);

            var config = ConfigurationManager.OpenExeConfiguration(ExePath);

            Address = OrgAddress = config.AppSettings.Settings["WebServiceIP"].Value;
            Port = OrgPort = config.AppSettings.Settings["WebServicePort"].Value;

            WebServiceAddress = string.Format("http://{0}:{1}/", Address, Port);
            s_log.Info("Web service settings: " + WebServiceAddress);
        }

        public static void SaveSettings()
        {
            var config = ConfigurationManager.OpenExeConfiguration(ExePath);

            if (Address != OrgAddress || Port != OrgPort)
            {
                if (Address != OrgAddress)
                {
                    // Remove followed by Add replaces the stored value. Only keys that changed are
                    // rewritten, and nothing is saved when neither changed.
                    config.AppSettings.Settings.Remove("WebServiceIP");
                    config.AppSettings.Settings.Add("WebServiceIP", Address);
                }
                if (Port != OrgPort)
                {
                    config.AppSettings.Settings.Remove("WebServicePort");
                    config.AppSettings.Settings.Add("WebServicePort", Port);
                }

                config.Save(ConfigurationSaveMode.Modified);
                s_log.Info("saved settings in config file: " + WebServiceAddress);
            }
        }

        public static void UpdateWebServiceSettings(string address, string port)
        {
            // These changes stay in memory until SaveSettings writes them.
            Address = address;
            Port = port;

            WebServiceAddress = string.Format("http://{0}:{1}/", Address, Port);
            s_log.Info("Web service settings: " + WebServiceAddress);
        }
    }
}
