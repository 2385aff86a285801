/*
 * Each of the four string properties stores its value in its backing field and then raises
 * PropertyChanged with its own name, which lets a bound view re-read it; Id, Ports, NumInputs and
 * NumOutputs are auto-properties that raise nothing.
 */
namespace garriRio.Utils
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Model for one IO device and its ports. The strings notify bound views; the counts and the
    /// port list do not.
    /// </summary>
    public class DeviceInfo : INotifyPropertyChanged
    {
        private string _deviceIP;
        private string _deviceUser;
        private string _devicePassword;
        private string _deviceName;

        public int Id { get; set; }
        public List<PortInfo> Ports { get; set; }
        public int NumInputs { get; set; }
        public int NumOutputs { get; set; }

        /// <summary>
        /// The setter does not compare the new value with the old one, so every assignment raises
        /// PropertyChanged, even one that leaves the value unchanged.
        /// </summary>
        public string DeviceIP
        {
            get { return this._deviceIP; }
            set
            {
                this._deviceIP = value;
                this.OnPropertyChanged("DeviceIP");
            }
        }

        public string DeviceUser
        {
            get { return this._deviceUser; }
            set
            {
                this._deviceUser = value;
                this.OnPropertyChanged("DeviceUser");
            }
        }

        public string DevicePassword
        {
            get { return this._devicePassword; }
            set
            {
                this._devicePassword = value;
                this.OnPropertyChanged("DevicePassword");
            }
        }

        public string DeviceName
        {
            get { return this._deviceName; }
            set
            {
                this._deviceName = value;
                this.OnPropertyChanged("DeviceName");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check so that a subscriber removed
            // on another thread between the check and the call cannot leave a null delegate to
            // invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
