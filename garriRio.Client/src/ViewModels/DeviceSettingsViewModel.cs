/*
 * Backs the dialog where a device's address, user, password and name are entered, in add or edit
 * mode. The caller creates it with the dialog window, may prefill the fields through InitDevice,
 * shows the window modally and reads IsCanceled and the fields once it has closed. Applying closes
 * the window only when all four fields hold text, and marks the result accepted. The Closed
 * handler turns every other way of closing, including the window's own close button, into a
 * cancel. The bound properties raise PropertyChanged so the dialog's controls follow changes made
 * in code, such as the name copied from the address.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using garriRio.Client.Commands;
using garriRio.Client.Properties;
using log4net;

namespace garriRio.Client.ViewModels
{
    public class DeviceSettingsViewModel : INotifyPropertyChanged
    {
        private static readonly ILog s_log = LogManager.GetLogger(typeof(DeviceSettingsViewModel));

        private RelayCommand _applyCommand;
        private RelayCommand _closeCommand;
        /// <summary>
        /// Dialog window this model closes on apply and on cancel; its Closed event decides
        /// IsCanceled.
        /// </summary>
        private Window parentWindow;
        private DeviceSettingsMode _settingsMode;
        private string _iPAddress;
        private string _title;
        private string _password;
        private string _deviceName;

        /// <summary>
        /// Filled by InitDevice and required by ApplyDeviceSettings; unlike the other fields it
        /// raises no change notification.
        /// </summary>
        public string User { get; set; }
        /// <summary>
        /// Read by the caller after the dialog closes: it is false then only when
        /// ApplyDeviceSettings passed its check and closed the window, and true after cancel or any
        /// other close.
        /// </summary>
        public bool IsCanceled { get; set; }

        public event EventHandler CloseApp;

        /// <summary>
        /// Set true only by a successful apply, just before closing, so parentView_Closed can tell
        /// an accepted close from every other one.
        /// </summary>
        private bool _accept { get; set; }

        #region public properties

        public DeviceSettingsMode SettingsMode
        {
            get
            {
                return _settingsMode;
            }
            set
            {
                _settingsMode = value;
                OnPropertyChanged("SettingsMode");
            }
        }

        public string IPAddress
        {
            get
            {
                return _iPAddress;
            }
            set
            {
                if (this.DeviceName == _iPAddress)
                {
                    this.DeviceName = value;
                }
                _iPAddress = value;
                OnPropertyChanged("IPAddress");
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

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
                OnPropertyChanged("Password");
            }
        }

        public string DeviceName
        {
            get
            {
                return _deviceName;
            }
            set
            {
                _deviceName = value;
                OnPropertyChanged("DeviceName");
            }
        }

        #endregion public properties

        /// <summary>
        /// Title comes from the mode: the add text for Add, the edit text for any other mode.
        /// Subscribing to Closed here means each way the window closes settles IsCanceled.
        /// </summary>
        public DeviceSettingsViewModel(Window parentView, DeviceSettingsMode mode)
        {
            parentWindow = parentView;
            SettingsMode = mode;
            Title = SettingsMode == DeviceSettingsMode.Add ? Properties.Resources.Res_AddDevice : Properties.Resources.Res_EditDevice;
            parentView.Closed += parentView_Closed;
        }

        /// <summary>
        /// Runs after every close of the dialog. Without an accepted apply before it, the close
        /// counts as a cancel, which covers the title bar close button as well as
        /// CloseDeviceSettings.
        /// </summary>
        void parentView_Closed(object sender, EventArgs e)
        {
            if (!this._accept)
            {
                this.IsCanceled = true;
            }
        }

        #region public commands

        public ICommand ApplyDeviceCommand
        {
            get
            {
                // Created on first read and reused, so every binding gets the same command
                // instance.
                return _applyCommand
                    ?? (_applyCommand = new RelayCommand(param => ApplyDeviceSettings()));
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand
                    ?? (_closeCommand = new RelayCommand(param => CloseDeviceSettings()));
            }
        }

        #endregion public commands

        /// <summary>
        /// Init device fields
        /// </summary>
        public void InitDevice(string address, string user, string pass, string deviceName)
        {
            // The order matters: the address setter may copy the address into the name, and the
            // name set afterwards overwrites it, so the given name is what ends up shown.
            IPAddress = address;
            User = user;
            Password = pass;
            DeviceName = deviceName;
        }

        /// <summary>
        /// Apply device settings
        /// </summary>
        public void ApplyDeviceSettings()
        {
            // All four values are required; null or empty fails, though whitespace passes. The
            // warning leaves the window open so the input can be corrected.
            if (string.IsNullOrEmpty(IPAddress) ||
                string.IsNullOrEmpty(User) ||
                string.IsNullOrEmpty(Password) ||
                string.IsNullOrEmpty(DeviceName))
            {
                CommonUtils.DisplayUserMessage(ImageType.ImageWarning, Properties.Resources.Res_AddDevice, Properties.Resources.Res_DeviceSettingsWarning);
                return;
            }
            // The flags are set before Close so the Closed handler, run as the window closes, sees
            // the accepted state and leaves IsCanceled false.
            this.IsCanceled = false;
            _accept = true;
            parentWindow.Close();
        }
        /// <summary>
        /// On Cancel Device Settings
        /// </summary>
        public void CloseDeviceSettings()
        {
            // Cancel path: both flags are set before Close, matching what the Closed handler would
            // decide on its own.
            this.IsCanceled = true;
            _accept = false;
            parentWindow.Close();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a listener removed between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
