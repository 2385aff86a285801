/*
 * Keeps the client's web service location in static fields, read from and written back to the
 * executable's appSettings. LoadWebServiceSettings must run first, because it sets the exe path
 * and the loaded originals that SaveSettings compares against. UpdateWebServiceSettings changes
 * only the in-memory values and the base address that requests use. AddCalendarFile reads that
 * base address on a worker thread to upload an .ics file and hands the result back on the owner's
 * dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows;
using log4net;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using zalneTia.Client.Properties;
using zalneTia.Client.ViewModels;
using zalneTia.Client.Views;
using garriRio.Utils;

namespace zalneTia.Client
{
    public class CommonUtils
    {
        public class CalendarItemArgs : EventArgs
        {
            public List<ItemData> CalendarItems;
            public CalendarItemArgs(List<ItemData> calendarItems)
            {
                this.CalendarItems = calendarItems;
            }
        }

        #region Member 

        private static readonly ILog s_log = LogManager.GetLogger(typeof(CommonUtils));

        /// <summary>
        /// HTTP base address with a trailing slash, rebuilt from Address and Port by both the
        /// loader and the updater; AddCalendarFile creates its RestClient from it.
        /// </summary>
        public static string WebServiceAddress;
        public static string Address;
        public static string Port;
        /// <summary>
        /// Values as loaded from the config file; SaveSettings writes a key only when the current
        /// value differs from these.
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
            // ShowDialog blocks until the view closes, so Result is read only after the user has
            // answered.
            view.ShowDialog();

            return viewModel.Result;
        }

        public static void LoadWebServiceSettings()
        {
            // Element 0 of the command-line arguments is the program path; if it is already
            // absolute, Path.Combine returns it unchanged instead of prefixing the current
            // directory.
            ApplicationName = Environment.GetCommandLineArgs()[0];
            ExePath = Path.Combine(Environment.CurrentDirectory, ApplicationName);

            var config = ConfigurationManager.OpenExeConfiguration(ExePath);

            // Both keys must exist in appSettings, since Value is read straight from the looked-up
            // entry.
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
                    // Remove then Add replaces the stored value, and saving with Modified writes
                    // only what changed.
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

        /// <summary>
        /// Changes only the in-memory settings; nothing reaches the config file until SaveSettings
        /// runs.
        /// </summary>
        public static void UpdateWebServiceSettings(string address, string port)
        {
            Address = address;
            Port = port;

            WebServiceAddress = string.Format("http://{0}:{1}/", Address, Port);
            s_log.Info("Web service settings: " + WebServiceAddress);
        }

        /// <summary>
        /// Lets the user pick an .ics file and sends it as the body of POST /addcalendar on a worker
        /// thread. Id 0 adds a calendar named after the file; another id replaces the file of that
        /// calendar, whose name is given. The calendar the service answers goes to added on the
        /// owner's thread; a failure shows errorText, or Res_NoConnection when no answer came.
        /// </summary>
        public static void AddCalendarFile(Window owner, uint calendarId, string calendarName, string errorText, Action<ItemData> added)
        {
            var dialog = new OpenFileDialog { Filter = "iCalendar (*.ics)|*.ics" };
            if (dialog.ShowDialog(owner) != true)
                return;
            string fileName = dialog.FileName;
            string name = calendarName ?? Path.GetFileNameWithoutExtension(fileName);
            var thread = new Thread(() =>
            {
                ItemData calendar = null;
                bool noConnection = false;
                try
                {
                    byte[] file = File.ReadAllBytes(fileName);
                    var client = new RestClient(WebServiceAddress);
                    var request = new RestRequest("/addcalendar", Method.POST);
                    request.AddQueryParameter("calendarname", name);
                    request.AddQueryParameter("filelength", file.Length.ToString());
                    request.AddQueryParameter("calendarId", calendarId.ToString());
                    request.AddParameter("text/calendar", file, ParameterType.RequestBody);
                    s_log.Info("add calendar: " + name + ", id " + calendarId);
                    IRestResponse response = client.Execute(request);
                    // ErrorMessage is set when the request itself failed, so this flag separates a
                    // missing answer from an answer the service rejected.
                    noConnection = response.ErrorMessage != null;
                    // A replaced id the service doesn't know answers null.
                    if (!noConnection && !response.Content.ToLower().Contains("error"))
                        calendar = JsonConvert.DeserializeObject<ItemData>(response.Content);
                }
                catch (Exception ex)
                {
                    // An exception leaves calendar null, so the failure message is still shown;
                    // noConnection keeps whatever value it had, so a failure reading the file
                    // shows errorText.
                    s_log.Error("Add calendar error: ", ex);
                }
                // The callback and the message box touch WPF objects, so they run on the owner's
                // dispatcher rather than on this background thread.
                owner.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                {
                    if (calendar != null)
                        added(calendar);
                    else
                        DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, noConnection ? Resources.Res_NoConnection : errorText);
                }));
            }) { IsBackground = true };
            thread.Start();
        }

    }
}
