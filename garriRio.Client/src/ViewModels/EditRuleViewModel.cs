/*
 * Backs a dialog that moves one or more rules to a chosen input port and output port. The
 * constructor receives the rules and every port, builds description lists sorted by Description
 * and preselects the ports of the first rule. After that the choices are held as description
 * strings in SelectedInputStr and SelectedOutputStr. Applying resolves those strings back to ports
 * and posts one update for all rule ids on a background thread. On success the rule objects are
 * changed in place on the UI thread and the window closes; otherwise an error is shown and the
 * window stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using garriRio.Client.Commands;
using garriRio.Client.Properties;
using garriRio.Utils;
using log4net;
using Newtonsoft.Json;
using RestSharp;

namespace garriRio.Client.ViewModels
{
    public class EditRuleViewModel : INotifyPropertyChanged
    {
        private static readonly ILog s_log = LogManager.GetLogger(typeof(DeviceSettingsViewModel));

        private RelayCommand _applyCommand;
        private RelayCommand _closeCommand;
        private Window _parentWindow;
        /// <summary>
        /// Wait while an update runs; reset to Arrow on failure and left at Wait when the window
        /// closes after success.
        /// </summary>
        private Cursor _localCursor;
        private string _title;
        /// <summary>
        /// Resolved again from SelectedInputStr when the update runs, and copied onto every rule on
        /// success.
        /// </summary>
        private PortInfo _selectedInput;
        private string _selectedInputStr;
        private PortInfo _selectedOutput;
        private string _selectedOutputStr;
        /// <summary>
        /// The caller's list itself; on success its rule objects are changed in place, so the
        /// caller sees the new ports without any return value.
        /// </summary>
        public List<RuleInfo> RuleList { get; set; }
        /// <summary>
        /// Set false by apply and true by cancel; closing the window any other way leaves it as it
        /// is, starting at false.
        /// </summary>
        public bool IsCanceled { get; set; }
        public List<PortInfo> InputPorts { get; set; }
        public List<PortInfo> OutputPorts { get; set; }

        /// <summary>
        /// Descriptions of InputPorts sorted by description; duplicates are kept, and the update
        /// takes the first port carrying a chosen description.
        /// </summary>
        public List<string> inputs { get; set; }
        public List<string> outputs { get; set; }

        public event EventHandler CloseApp;

        #region public properties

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

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        public PortInfo SelectedInput
        {
            get
            {
                return _selectedInput;
            }
            set
            {
                _selectedInput = value;
                OnPropertyChanged("SelectedInput");
            }
        }

        public string SelectedInputStr
        {
            get
            {
                return _selectedInputStr;
            }
            set
            {
                _selectedInputStr = value;
                OnPropertyChanged("SelectedInputStr");
            }
        }

        public PortInfo SelectedOutput
        {
            get
            {
                return _selectedOutput;
            }
            set
            {
                _selectedOutput = value;
                OnPropertyChanged("SelectedOutput");
            }
        }

        public string SelectedOutputStr
        {
            get
            {
                return _selectedOutputStr;
            }
            set
            {
                _selectedOutputStr = value;
                OnPropertyChanged("SelectedOutputStr");
            }
        }

        #endregion public properties

        #region public commands

        /// <summary>
        /// Runs ApplyRuleSettings; created on first read and reused.
        /// </summary>
        public ICommand ApplyDeviceCommand { get { return _applyCommand ?? (_applyCommand = new RelayCommand(param => ApplyRuleSettings())); } }

        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new RelayCommand(param => CloseRuleSettings()));
            }
        }
        #endregion public commands
        /// <summary>
        /// Edit Rule View Model
        /// </summary>
        /// <param name="parentView">parent window</param>
        /// <param name="rules">rule/s selected</param>
        /// <param name="inputPorts">all input ports</param>
        /// <param name="outputPorts">all output ports</param>
        public EditRuleViewModel(Window parentView, List<RuleInfo> rules, List<PortInfo> inputPorts, List<PortInfo> outputPorts)
        {
            _parentWindow = parentView;
            this.RuleList = rules;
            // A single rule titles the window with its name; any other count, including none, uses
            // the generic text.
            this.Title = RuleList.Count == 1 ? RuleList.First().RuleName : Properties.Resources.Res_EditRules;

            this.InputPorts = inputPorts;
            // OrderBy keeps ports with equal descriptions in their original order.
            inputs = InputPorts.OrderBy(r => r.Description).Select(i => i.Description).ToList();

            this.OutputPorts = outputPorts;
            outputs = OutputPorts.OrderBy(r => r.Description).Select(i => i.Description).ToList();

            // Preselection is best effort: a missing port id or an empty rule list makes First
            // throw, the error is logged and the dialog still opens. Example: an input found but
            // no output with the rule's id leaves SelectedInput set and SelectedOutput null.
            try
            {
                // With no ports at all the selection stays null and nothing throws.
                if (this.InputPorts.Any())
                {
                    this.SelectedInput = this.InputPorts.First(i => i.Id == rules.First().InputId);
                    SelectedInputStr = SelectedInput.Description;
                }
                if (this.OutputPorts.Any())
                {
                    this.SelectedOutput = this.OutputPorts.First(i => i.Id == rules.First().OutputId);
                    SelectedOutputStr = SelectedOutput.Description;
                }
            }
            catch (Exception ex)
            {
                s_log.Error(ex);
            }
        }
        /// <summary>
        /// apply rule/s settings
        /// </summary>
        public void ApplyRuleSettings()
        {
            // The window stays open until the server confirms; only the success path closes it.
            this.IsCanceled = false;
            this.LocalCursor = Cursors.Wait;
            new Thread(UpdateRuleThread) { IsBackground = true }.Start();
        }
        /// <summary>
        /// apply settings Thread - update rule/s using web service request
        /// </summary>
        private void UpdateRuleThread()
        {
            try
            {
                CookieContainer container = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = container;
                // Seed for the single-rule case; the loop below rebuilds the list when there are
                // several rules.
                string ruleids = RuleList.First().RuleId.ToString();
                // if more than 1 rule
                if (RuleList.Count > 1)
                {
                    // The first id replaces the seed and each later id is appended after a comma.
                    // Example: ids 4, 7 and 9 give ruleids=4,7,9.
                    bool addFirstRule = true;
                    foreach (var rule in RuleList)
                    {
                        if (addFirstRule)
                        {
                            addFirstRule = false;
                            ruleids = rule.RuleId.ToString();
                        }
                        else
                        {
                            ruleids += "," + rule.RuleId.ToString();
                        }
                    }
                }
                // Ports are looked up from the chosen description strings. If two ports share a
                // description, the first in list order wins. No match throws into the catch below,
                // which tells the operator.
                this.SelectedInput = this.InputPorts.First(p => p.Description == SelectedInputStr);
                this.SelectedOutput = this.OutputPorts.First(p => p.Description == SelectedOutputStr);

                // Port ids come from the ports just resolved, not from the ones preselected in the
                // constructor.
                string resourceStr = "/updaterule?ruleids=" + ruleids + "&inputid=" + SelectedInput.Id.ToString() + "&outputid=" + SelectedOutput.Id.ToString();
                s_log.Info("Update Rule: " + resourceStr);
                RestRequest request = new RestRequest(resourceStr, Method.POST);
                IRestResponse response = client.Execute(request);
                // The reply body is a JSON boolean; a body that is not JSON throws into the catch
                // below.
                var resultTest = JsonConvert.DeserializeObject<bool>(response.Content);
                if (resultTest)
                {
                    // Every rule in RuleList gets the same input and output, and only then does
                    // the window close.
                    _parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                        {
                            foreach (var rule in RuleList)
                            {
                                rule.InputId = this.SelectedInput.Id;
                                rule.InputDescription = this.SelectedInput.Description;
                                rule.OutputId = this.SelectedOutput.Id;
                                rule.OutputDescription = this.SelectedOutput.Description;
                            }
                            _parentWindow.Close();
                            s_log.Info("Rule/s updated successfully");
                        }));
                }
                else
                {
                    LocalCursor = Cursors.Arrow;
                    // The inner BeginInvoke queues the message as a separate item, so the "Cannot
                    // update rule" log line is written before the message box appears.
                    _parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                    {
                        _parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                        {
                            CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorUpdateRule);
                        }));
                        s_log.Info("Cannot update rule");
                    }));
                }
            }
            catch (Exception ex)
            {
                // Covers a failed port lookup as well as network and parsing errors; the window
                // stays open so the update can be tried again.
                LocalCursor = Cursors.Arrow;
                s_log.Error("Update rule error: ", ex);
                _parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                {
                    CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorUpdateRule);
                }));
            }
        }

        /// <summary>
        /// Close Rule Settings
        /// </summary>
        public void CloseRuleSettings()
        {
            // Cancel path: no request is sent from here, and the window closes.
            this.IsCanceled = true;
            _parentWindow.Close();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate first keeps a listener removed between the check and the call from
        /// causing a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
