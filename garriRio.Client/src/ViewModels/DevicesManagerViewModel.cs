/*
 * Manages the device list window: holds the devices shown, opens the settings dialog for adding
 * and editing, and sends add, edit and delete requests to the web service. Each action has a
 * UI-thread half, which checks the selection or a duplicate address and shows dialogs, and a
 * background-thread half, which builds a POST from the dialog model in _deviceSettings or from the
 * selected device. Replies are marshalled back through the parent window's Dispatcher, where the
 * Devices list is changed, the matching event raised or an error shown. LocalCursor shows Wait
 * while a request runs and returns to Arrow after the reply or an exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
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
using System.Threading;

namespace garriRio.Client.ViewModels
{
    public class DevicesManagerViewModel : INotifyPropertyChanged
    {
        private static readonly ILog s_log = LogManager.GetLogger(typeof(DevicesManagerViewModel));
        private RelayCommand _addDeviceCommand;
        private RelayCommand _editDeviceCommand;
        private RelayCommand _deleteDeviceCommand;
        private RelayCommand _closeCommand;
        /// <summary>
        /// Owner window. Its Dispatcher is the route the worker threads use for list changes,
        /// events and messages, and Close shuts it.
        /// </summary>
        private readonly Window parentWindow;
        /// <summary>
        /// Most recent settings dialog, kept so Close can shut it along with the manager.
        /// </summary>
        private DeviceSettingsView _deviceSettingsView;
        private ObservableCollection<DeviceInfo> _devices;
        private DeviceInfo _selectedDevice;
        private Cursor _localCursor;

        /// <summary>
        /// Model of the most recent add or edit dialog. The worker threads read its fields when
        /// they run, not a copy taken when they start.
        /// </summary>
        private DeviceSettingsViewModel _deviceSettings { get; set; }

        public event DeviceAdded DeviceAdded;
        /// <summary>
        /// Raised after a successful edit with the device the server returned; it shares the
        /// DeviceAdded delegate type.
        /// </summary>
        public event DeviceAdded DeviceEdited;
        public event DeviceDeleted DeviceUpdated;
        /// <summary>
        /// Raised after the server confirms a delete, with the removed list item.
        /// </summary>
        public event DeviceDeleted DeviceDeleted;

        #region public properties

        /// <summary>
        /// Bound list of devices. Within this class it is changed after construction only inside
        /// Dispatcher callbacks, so bound controls see changes on the UI thread.
        /// </summary>
        public ObservableCollection<DeviceInfo> Devices
        {
            get
            {
                return _devices;
            }
            set
            {
                _devices = value;
                OnPropertyChanged("Devices");
            }
        }

        public DeviceInfo SelectedDevice
        {
            get
            {
                return _selectedDevice;
            }
            set
            {
                _selectedDevice = value;
                OnPropertyChanged("SelectedDevice");
            }
        }

        /// <summary>
        /// Cursor shown by the window. Worker threads set it back to Arrow directly rather than
        /// through the Dispatcher.
        /// </summary>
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

        #endregion public properties

        /// <summary>
        /// Copies the given devices into a new collection; null gives an empty list. Only the
        /// references are copied, so edits made in place later are also seen through the caller's
        /// objects.
        /// </summary>
        public DevicesManagerViewModel(Window parentView, IEnumerable<DeviceInfo> devices)
        {
            parentWindow = parentView;
            this.Devices = new ObservableCollection<DeviceInfo>();
            if (devices != null)
            {
                foreach (var device in devices)
                {
                    this.Devices.Add(device);
                }
            }
        }

        #region public commands

        public ICommand EditDeviceCommand
        {
            get
            {
                return _editDeviceCommand
                    ?? (_editDeviceCommand = new RelayCommand(param => EditDevice()));
            }
        }

        public ICommand AddDeviceCommand
        {
            get
            {
                return _addDeviceCommand
                    ?? (_addDeviceCommand = new RelayCommand(param => AddDevice()));
            }
        }

        public ICommand DeleteDeviceCommand
        {
            get
            {
                return _deleteDeviceCommand
                    ?? (_deleteDeviceCommand = new RelayCommand(param => DeleteDevice()));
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

        /// <summary>
        /// Edit Selected Device
        /// </summary>
        public void EditDevice()
        {
            // Editing needs a selected device; without one a warning is shown and nothing else
            // happens.
            if (this.SelectedDevice == null)
            {
                CommonUtils.DisplayUserMessage(ImageType.ImageWarning, Properties.Resources.Res_EditDevice, Properties.Resources.Res_DeviceToEdit);
                return;
            }
            // The dialog is queued on the window's Dispatcher, so EditDevice returns before it
            // appears; ShowDialog then blocks this callback until the dialog closes.
            parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                {
                    _deviceSettingsView = new DeviceSettingsView();
                    _deviceSettings = new DeviceSettingsViewModel(_deviceSettingsView, DeviceSettingsMode.Edit);
                    // The dialog starts with the selected device's values, so its name follows
                    // later address edits only when the stored name equals the stored address.
                    _deviceSettings.InitDevice(SelectedDevice.DeviceIP, SelectedDevice.DeviceUser, SelectedDevice.DevicePassword, SelectedDevice.DeviceName);
                    _deviceSettingsView.DataContext = _deviceSettings;
                    _deviceSettingsView.ShowDialog();
                    if (!_deviceSettings.IsCanceled)
                    {
                        // A request is sent only when user, password or name differ from the
                        // stored values; otherwise nothing is sent.
                        if (this.SelectedDevice.DeviceUser != _deviceSettings.User ||
                            this.SelectedDevice.DevicePassword != _deviceSettings.Password ||
                            this.SelectedDevice.DeviceName != _deviceSettings.DeviceName)
                        {
                            LocalCursor = Cursors.Wait;
                            // The web call runs on a background thread to keep the UI responsive;
                            // IsBackground lets the process exit without waiting for it.
                            new Thread(EditDeviceThread) { IsBackground = true }.Start();
                        }
                    }
                }));
        }
        /// <summary>
        /// Edit Device Thread - update device using web service request
        /// </summary>
        public void EditDeviceThread()
        {
            try
            {
                // Held in a local so the reply is applied to the device selected when the thread
                // started, even if the selection changes meanwhile.
                DeviceInfo editedDevice = this.SelectedDevice;
                // A new cookie container and client are made for each request, so no session state
                // carries over between calls.
                CookieContainer container = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                // Redirect replies are returned as they are instead of being followed.
                client.FollowRedirects = false;
                client.CookieContainer = container;
                // Each value is escaped with Uri.EscapeDataString so characters such as & or =
                // cannot split the query. Example: password a&b is sent as pass=a%26b.
                string resourceStr = "/editdevice?url=" + Uri.EscapeDataString(_deviceSettings.IPAddress) + "&user=" + Uri.EscapeDataString(_deviceSettings.User) + "&pass=" + Uri.EscapeDataString(_deviceSettings.Password) + "&name=" + Uri.EscapeDataString(_deviceSettings.DeviceName);
                // The password is masked in the log by replacing its escaped form. Because the
                // search text includes the &pass= prefix, only the password parameter is masked
                // even when the user value is identical: user=x&pass=x is logged as
                // user=x&pass=***.
                s_log.Info("Update Device: " + resourceStr.Replace("&pass=" + Uri.EscapeDataString(_deviceSettings.Password), "&pass=***"));
                RestRequest request = new RestRequest(resourceStr, Method.POST);
                IRestResponse response = client.Execute(request);
                // Reset before the reply is checked, so every outcome after a reply leaves the
                // Arrow cursor.
                this.LocalCursor = Cursors.Arrow;
                // Any reply body that is not a JSON object (the device) counts as failure. The
                // message box is posted to the UI thread.
                if (!response.Content.StartsWith("{"))
                {
                    // Message boxes are shown on the UI thread; the worker only queues them.
                    parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                    {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorUpdateDevice);
                    }));
                    return;
                }

                // Server's copy of the device. A body that deserializes to null changes nothing
                // and shows no message.
                DeviceInfo deviceInfo = JsonConvert.DeserializeObject<DeviceInfo>(response.Content);
                if (deviceInfo != null)
                {
                    // The item selected when the request was made is updated in place on the UI
                    // thread, so no entry in Devices is replaced. DeviceEdited listeners receive
                    // the server's copy, not the list item.
                    parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                        {
                            // User, password, name and ports are copied from the reply; DeviceIP
                            // is not, so the list item keeps its address.
                            editedDevice.DeviceUser = deviceInfo.DeviceUser;
                            editedDevice.DevicePassword = deviceInfo.DevicePassword;
                            editedDevice.DeviceName = deviceInfo.DeviceName;
                            editedDevice.Ports = deviceInfo.Ports;
                            if (DeviceEdited != null)
                                DeviceEdited(this, new DeviceInfoEventArgs(deviceInfo));
                            s_log.Info("Device was updated successfully");
                        }));
                }
            }
            catch (Exception ex)
            {
                // Reached on any failure while building, sending or reading the request: the
                // cursor is reset, the exception logged and an error shown on the UI thread.
                LocalCursor = Cursors.Arrow;
                s_log.Error("Update device error: ", ex);
                parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                {
                    CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorUpdateDevice);
                }));
            }
        }

        /// <summary>
        /// Add device
        /// </summary>
        public void AddDevice()
        {
            // Everything in this callback runs later on the UI thread, including the modal dialog.
            parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
            {
                _deviceSettingsView = new DeviceSettingsView();
                // Add mode without InitDevice, so all fields start empty and the name follows the
                // address as it is typed.
                _deviceSettings = new DeviceSettingsViewModel(_deviceSettingsView, DeviceSettingsMode.Add);
                _deviceSettingsView.DataContext = _deviceSettings;
                _deviceSettingsView.ShowDialog();
                if (!_deviceSettings.IsCanceled)
                {
                    // Duplicate check on the address, ignoring case through ToLower. Example: an
                    // existing Cam01.local blocks a new cam01.local, and no request is sent.
                    if (this._devices.Where(d => d.DeviceIP.ToLower() == _deviceSettings.IPAddress.ToLower()).Any())
                    {
                        CommonUtils.DisplayUserMessage(ImageType.ImageWarning, Properties.Resources.Res_AddDevice, Properties.Resources.Res_SameDevice);
                        return;
                    }
                    // Only input that passed the dialog's check and the duplicate check reaches
                    // the worker thread.
                    LocalCursor = Cursors.Wait;
                    new Thread(AddDeviceThread) { IsBackground = true }.Start();
                }
            }));
        }
        /// <summary>
        /// Add device Thread - add device using web service request
        /// </summary>
        public void AddDeviceThread()
        {
            try
            {
                CookieContainer container = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = container;
                // Same query layout as editing, posted to /device, with each value escaped the
                // same way.
                string resourceStr = "/device?url=" + Uri.EscapeDataString(_deviceSettings.IPAddress) + "&user=" + Uri.EscapeDataString(_deviceSettings.User) + "&pass=" + Uri.EscapeDataString(_deviceSettings.Password) + "&name=" + Uri.EscapeDataString(_deviceSettings.DeviceName);
                s_log.Info("Add Device: " + resourceStr.Replace("&pass=" + Uri.EscapeDataString(_deviceSettings.Password), "&pass=***"));
                RestRequest request = new RestRequest(resourceStr, Method.POST);
                IRestResponse response = client.Execute(request);
                LocalCursor = Cursors.Arrow;
                // Same rule as the edit reply: a body that does not start with a brace counts as
                // failure.
                if (!response.Content.StartsWith("{"))
                {
                    parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                    {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorAddDevice);
                    }));
                    return;
                }

                DeviceInfo deviceInfo = JsonConvert.DeserializeObject<DeviceInfo>(response.Content);
                if (deviceInfo != null)
                {
                    parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                        {
                            // The server's copy is added, not the values typed in the dialog, and
                            // the event carries that same object.
                            _devices.Add(deviceInfo);
                            if (DeviceAdded != null)
                                DeviceAdded(this, new DeviceInfoEventArgs(deviceInfo));
                            s_log.Info("Device was added successfully");
                        }));
                }
            }
            catch (Exception ex)
            {
                // Failures anywhere in the request or its parsing end here: the cursor is reset,
                // the exception logged and the message shown on the UI thread.
                LocalCursor = Cursors.Arrow;
                s_log.Error("Add device error: ", ex);
                parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                {
                    CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorAddDevice);
                }));
            }
        }

        /// <summary>
        /// Delete device
        /// </summary>
        public void DeleteDevice()
        {
            // Unlike add and edit, this part runs directly on the caller's thread, without going
            // through the Dispatcher.
            if (this.SelectedDevice == null)
            {
                CommonUtils.DisplayUserMessage(ImageType.ImageWarning, Properties.Resources.Res_DeleteDevice, Properties.Resources.Res_DeviceToDelete);
                return;
            }
            // Only an explicit No stops the delete; any other result goes ahead.
            if (CommonUtils.DisplayUserMessage(ImageType.ImageQueryYesNo, Properties.Resources.Res_DeleteDevice, Properties.Resources.Res_DeleteDevice1) == MessageBoxResult.No)
            {
                return;
            }
            LocalCursor = Cursors.Wait;
            new Thread(DeleteDeviceThread) { IsBackground = true }.Start();
        }
        /// <summary>
        /// Delete device Thread - delete device using web service requests
        /// </summary>
        public void DeleteDeviceThread()
        {
            try
            {
                // The device is kept in a local before the request, so a selection changed while
                // it is pending does not change which device is removed from the list.
                DeviceInfo deletedDevice = SelectedDevice;
                CookieContainer container = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = container;
                // The server identifies the device by its address alone.
                string resourceStr = "/deletedevice?url=" + Uri.EscapeDataString(deletedDevice.DeviceIP);
                s_log.Info("Delete Device: " + resourceStr);
                RestRequest request = new RestRequest(resourceStr, Method.POST);
                IRestResponse response = client.Execute(request);
                // The delete reply body is a JSON boolean. False leaves the list as it is, raises
                // no event and tells the operator.
                bool resultDeletedTest = JsonConvert.DeserializeObject<bool>(response.Content);
                // Set after parsing; if the body is not a JSON boolean, parsing throws and the
                // catch resets the cursor instead.
                LocalCursor = Cursors.Arrow;
                if (resultDeletedTest)
                {
                    parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                        {
                            // Remove matches by reference; if the item is already gone it does
                            // nothing, but DeviceDeleted is still raised.
                            this.Devices.Remove(deletedDevice);
                            if (DeviceDeleted != null)
                                DeviceDeleted(this, new DeviceInfoEventArgs(deletedDevice));
                            s_log.Info("Device was deleted successfully");
                        }));
                }
                else
                {
                    parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                    {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorDeleteDevice);
                    }));
                }
            }
            catch (Exception ex)
            {
                LocalCursor = Cursors.Arrow;
                s_log.Error("Delete device error: ", ex);
                parentWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() =>
                {
                    CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Properties.Resources.Res_Error, Properties.Resources.Res_ErrorDeleteDevice);
                }));
            }
        }

        /// <summary>
        /// Close Device Manager
        /// </summary>
        public void Close()
        {
            // The last settings dialog is closed first, then the manager window; the null checks
            // let Close run before any dialog has been opened.
            if (_deviceSettingsView != null)
            {
                _deviceSettingsView.Close();
            }
            if (parentWindow != null)
            {
                parentWindow.Close();
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised on whichever thread sets the property; LocalCursor is also set from worker
        /// threads.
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
