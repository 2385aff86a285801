/*
 * Loads devices and rules from a REST web service and presents the rules, filtered by site, to a
 * WPF view. The constructor reads the saved host and port and starts a refresh. Each refresh runs
 * on a background thread: it issues GET /refresh, /devices and /rules, deserializes the JSON, and
 * hands the results to the UI thread. There it stores them in _devices and _allRules, builds the
 * port and rule descriptions, rebuilds the site list, and resets SelectedSite, which refills
 * Rules. The device manager's add, edit and delete events and the rule editor dialog work on those
 * same lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using garriRio.Client.Commands;
using garriRio.Client.Properties;
using garriRio.Client.Views;
using garriRio.Utils;
using log4net;
using Newtonsoft.Json;
using RestSharp;

namespace garriRio.Client.ViewModels
{
    /// <summary>
    /// View model of EventProxyManagerView: the gateway's rules with the IO ports that drive them,
    /// filtered by site, and the commands that reload them, edit them and manage the devices.
    /// </summary>
    public class EventProxyManagerViewModel : INotifyPropertyChanged
    {
        private static readonly ILog s_log = LogManager.GetLogger(typeof(EventProxyManagerViewModel));
        private RelayCommand _refreshCommand;
        private RelayCommand _devicesManagerCommand;
        private RelayCommand _editRulesCommand;
        private RelayCommand _closeCommand;
        /// <summary>
        /// Its Dispatcher is used to move results and error messages from the refresh thread back
        /// to the UI thread.
        /// </summary>
        private readonly Window parentWindow;
        private string _serverAddress;
        private string _serverPort;
        private Cursor _localCursor;
        private bool _connected;
        private ObservableCollection<RuleInfo> _rules;
        private List<string> _sites;
        private string _selectedSite;
        /// <summary>
        /// The full rule list from the last refresh. Rules holds only the subset for the selected
        /// site.
        /// </summary>
        private List<RuleInfo> _allRules = new List<RuleInfo>();
        /// <summary>
        /// The same list object is passed to the device manager, and its events then update this
        /// list and the descriptions.
        /// </summary>
        private List<DeviceInfo> _devices = new List<DeviceInfo>();

        public event EventHandler CloseApp;

        #region public properties

        public string ServerAddress
        {
            get
            {
                return _serverAddress;
            }
            set
            {
                _serverAddress = value;
                OnPropertyChanged("ServerAddress");
            }
        }

        public string ServerPort
        {
            get
            {
                return _serverPort;
            }
            set
            {
                _serverPort = value;
                OnPropertyChanged("ServerPort");
            }
        }

        public Cursor LocalCursor
        {
            get
            {
                return _localCursor;
            }
            set
            {
                _localCursor = value;
                OnPropertyChanged("LocalCursor");
            }
        }

        /// <summary>
        /// Set to false when a refresh starts and to true only after all three requests and the UI
        /// update have succeeded.
        /// </summary>
        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                _connected = value;
                OnPropertyChanged("Connected");
            }
        }

        /// <summary>
        /// The rules of the selected site, or all rules when no site is selected.
        /// </summary>
        public ObservableCollection<RuleInfo> Rules
        {
            get
            {
                return _rules;
            }
            set
            {
                _rules = value;
                OnPropertyChanged("Rules");
            }
        }

        /// <summary>
        /// The rules' site names; the first, empty entry stands for all sites.
        /// </summary>
        public List<string> Sites
        {
            get
            {
                return _sites;
            }
            set
            {
                _sites = value;
                OnPropertyChanged("Sites");
            }
        }

        public string SelectedSite
        {
            get
            {
                return _selectedSite;
            }
            set
            {
                _selectedSite = value;
                OnPropertyChanged("SelectedSite");
                // The setter filters on every assignment, even when the value is unchanged, so
                // assigning it after a refresh rebuilds Rules.
                FilterRules();
            }
        }

        #endregion public properties

        public EventProxyManagerViewModel(Window mainWindow)
        {
            parentWindow = mainWindow;
            // Settings must be loaded before the address fields are filled. Rules must exist
            // before RefreshServer, because RefreshServer clears it.
            CommonUtils.LoadWebServiceSettings();
            this.ServerAddress = CommonUtils.Address;
            this.ServerPort = CommonUtils.Port;
            this.Rules = new ObservableCollection<RuleInfo>();
            this.RefreshServer();
        }

        #region public commands

        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand
                    ?? (_refreshCommand = new RelayCommand(param => RefreshServer()));
            }
        }

        public ICommand DevicesManagerCommand
        {
            get
            {
                return _devicesManagerCommand
                    ?? (_devicesManagerCommand = new RelayCommand(param => OpenDevicesManager()));
            }
        }

        /// <summary>
        /// The parameter is the list of rules selected in the view.
        /// </summary>
        public ICommand EditRulesCommand
        {
            get
            {
                return _editRulesCommand
                    ?? (_editRulesCommand = new RelayCommand(param => EditRules(param as IList)));
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand
                    ?? (_closeCommand = new RelayCommand(param => Close()));
            }
        }

        #endregion public commands

        public void Close()
        {
            // Only raises CloseApp; closing the window is left to whoever subscribed.
            if (CloseApp != null)
                CloseApp(this, new EventArgs());
        }

        /// <summary>
        /// Applies the address and port entered, then reloads devices and rules from the service.
        /// </summary>
        public void RefreshServer()
        {
            // The typed address and port become the current base URL, but they are not saved. The
            // wait cursor stays until the thread's finally block restores the arrow.
            CommonUtils.UpdateWebServiceSettings(this.ServerAddress, this.ServerPort);
            this.Rules.Clear();
            LocalCursor = Cursors.Wait;
            // Background thread, so a pending request does not keep the process alive on exit.
            new Thread(RefreshThread) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Refresh Thread - the service reloads its data, then devices and rules are read
        /// </summary>
        private void RefreshThread()
        {
            try
            {
                this.Connected = false;
                IRestResponse response = Execute("/refresh");
                // For /refresh only a transport failure counts as an error. For /devices and
                // /rules, a body containing "error" in any case also fails; for example,
                // {"msg":"Error"} does.
                if (response.ErrorMessage != null)
                {
                    ShowError(Resources.Res_ConnectionError);
                    return;
                }
                response = Execute("/devices");
                if (response.ErrorMessage != null || response.Content.ToLower().Contains("error"))
                {
                    ShowError(Resources.Res_ErrorDevices);
                    return;
                }
                // A body of null deserializes to null, which the UI step replaces with an empty
                // list.
                List<DeviceInfo> devices = JsonConvert.DeserializeObject<List<DeviceInfo>>(response.Content);
                response = Execute("/rules");
                if (response.ErrorMessage != null || response.Content.ToLower().Contains("error"))
                {
                    ShowError(Resources.Res_NoConnection);
                    return;
                }
                List<RuleInfo> rules = JsonConvert.DeserializeObject<List<RuleInfo>>(response.Content);
                // Invoke waits for the UI update to finish, so Connected turns true only
                // afterwards. All changes to the lists happen on the UI thread, the same thread as
                // the device manager handlers.
                parentWindow.Dispatcher.Invoke(DispatcherPriority.Normal, (System.Action)(() =>
                    {
                        _devices = devices ?? new List<DeviceInfo>();
                        _allRules = rules ?? new List<RuleInfo>();
                        UpdateDescriptions();
                        List<string> sites = new List<string> { string.Empty };
                        // For example, sites B, A, B give the list "", A, B.
                        sites.AddRange(_allRules.Select(r => r.SiteName).Distinct().OrderBy(s => s));
                        // Assigning SelectedSite, even to its current value, runs FilterRules and
                        // fills Rules from the new rules.
                        Sites = sites;
                        // A site no longer listed falls back to all sites.
                        SelectedSite = sites.Contains(SelectedSite) ? SelectedSite : string.Empty;
                    }));
                this.Connected = true;
            }
            catch (Exception ex)
            {
                // Any other failure, such as JSON that does not parse, is only logged. No message
                // is shown, and Connected stays false.
                s_log.Error("Refresh error: ", ex);
            }
            finally
            {
                // Runs on every path, including the early returns after an error message.
                LocalCursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends a GET request to the web service
        /// </summary>
        private IRestResponse Execute(string resourceStr)
        {
            // Each request gets a new client and cookie container, so no cookies carry over
            // between calls. Redirects come back as the response itself, and only ErrorMessage and
            // the body text are checked, not the HTTP status.
            CookieContainer container = new CookieContainer();
            RestClient client = new RestClient(CommonUtils.WebServiceAddress);
            client.FollowRedirects = false;
            client.CookieContainer = container;
            s_log.Info("Request: " + resourceStr);
            return client.Execute(new RestRequest(resourceStr, Method.GET));
        }

        private void ShowError(string message)
        {
            s_log.Error(message);
            // BeginInvoke queues the modal message without waiting, so the refresh thread goes on
            // to its finally block at once.
            parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                {
                    CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, message);
                }));
        }

        private void FilterRules()
        {
            // A null or empty site shows every rule. Otherwise only rules whose SiteName equals it
            // exactly are shown. Each call replaces Rules with a new collection.
            Rules = new ObservableCollection<RuleInfo>(string.IsNullOrEmpty(SelectedSite) ? _allRules : _allRules.Where(r => r.SiteName == SelectedSite));
        }

        /// <summary>
        /// Names each port after its device and each rule's input and output after its ports
        /// </summary>
        private void UpdateDescriptions()
        {
            // Port descriptions must be built before rule descriptions, because PortDescription
            // reads them. For example, device Gate with a port of index 0 named In gives "Gate - 1
            // In", since the index is shown counting from one.
            foreach (var device in _devices)
            {
                foreach (var port in device.Ports ?? new List<PortInfo>())
                {
                    port.Description = device.DeviceName + " - " + (port.PortIndex + 1) + " " + port.Name;
                }
            }
            foreach (var rule in _allRules)
            {
                rule.InputDescription = PortDescription(rule.InputId);
                rule.OutputDescription = PortDescription(rule.OutputId);
            }
        }

        private IEnumerable<PortInfo> AllPorts()
        {
            return _devices.Where(d => d.Ports != null).SelectMany(d => d.Ports);
        }

        /// <summary>
        /// Port id 0 means no port.
        /// </summary>
        private string PortDescription(int portId)
        {
            // An id of 0, or an id that matches no port, yields Res_None, even if some port has id
            // 0. If ids repeat, the first match wins.
            PortInfo port = AllPorts().FirstOrDefault(p => portId != 0 && p.Id == portId);
            return port != null ? port.Description : Resources.Res_None;
        }

        /// <summary>
        /// Opens the device manager on the current devices
        /// </summary>
        public void OpenDevicesManager()
        {
            // The dialog is modal, and its add, edit and delete events update this view model
            // while it is open.
            DevicesManagerView dialog = new DevicesManagerView();
            DevicesManagerViewModel devicesManager = new DevicesManagerViewModel(dialog, _devices);
            devicesManager.DeviceAdded += DeviceAdded;
            devicesManager.DeviceEdited += DeviceEdited;
            devicesManager.DeviceDeleted += DeviceDeleted;
            dialog.DataContext = devicesManager;
            dialog.ShowDialog();
        }

        private void DeviceAdded(object sender, DeviceInfoEventArgs args)
        {
            // Rules are not reloaded; the new ports only become available for descriptions and the
            // rule editor.
            _devices.Add(args.DeviceInfo);
            UpdateDescriptions();
        }

        /// <summary>
        /// The manager updates the edited device, which this list shares, in place.
        /// </summary>
        private void DeviceEdited(object sender, DeviceInfoEventArgs args)
        {
            UpdateDescriptions();
        }

        /// <summary>
        /// The service unlinks the deleted device's ports from the rules; the rules here follow.
        /// </summary>
        private void DeviceDeleted(object sender, DeviceInfoEventArgs args)
        {
            // For example, if the deleted device has ports 5 and 6, a rule with input 5 and output
            // 9 ends up with input 0 and output 9, so its input shows as None.
            _devices.Remove(args.DeviceInfo);
            List<int> portIds = (args.DeviceInfo.Ports ?? new List<PortInfo>()).Select(p => p.Id).ToList();
            foreach (var rule in _allRules)
            {
                if (portIds.Contains(rule.InputId))
                    rule.InputId = 0;
                if (portIds.Contains(rule.OutputId))
                    rule.OutputId = 0;
            }
            UpdateDescriptions();
        }

        /// <summary>
        /// Opens the rule editor for the selected rules, with every input and every output port
        /// and a None entry of id 0 in each list
        /// </summary>
        public void EditRules(IList selectedRules)
        {
            // Items that are not RuleInfo are dropped. An empty selection shows a warning and
            // opens no dialog.
            List<RuleInfo> rules = selectedRules == null ? new List<RuleInfo>() : selectedRules.OfType<RuleInfo>().ToList();
            if (!rules.Any())
            {
                CommonUtils.DisplayUserMessage(ImageType.ImageWarning, Resources.Res_EditRules, Resources.Res_EditSelectedRules);
                return;
            }
            // Each list starts with a None entry of id 0. Inputs are ports with IsInput 1 and
            // outputs those with IsInput 0, so a port with any other value appears in neither
            // list.
            List<PortInfo> inputPorts = new List<PortInfo> { new PortInfo { Id = 0, IsInput = 1, Description = Resources.Res_None } };
            inputPorts.AddRange(AllPorts().Where(p => p.IsInput == 1));
            List<PortInfo> outputPorts = new List<PortInfo> { new PortInfo { Id = 0, Description = Resources.Res_None } };
            outputPorts.AddRange(AllPorts().Where(p => p.IsInput == 0));

            EditRuleView dialog = new EditRuleView();
            dialog.DataContext = new EditRuleViewModel(dialog, rules, inputPorts, outputPorts);
            dialog.ShowDialog();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate, even if a subscriber is removed in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
