/*
 * Wraps one DeviceInfo as event data, so changes to the device list can hand the affected device
 * to listeners.
 */
using System;
using garriRio.Utils;

namespace garriRio.Client.ViewModels
{
    public class DeviceInfoEventArgs : EventArgs
    {
        public DeviceInfoEventArgs(DeviceInfo deviceInfo)
        {
            this.DeviceInfo = deviceInfo;
        }

        public DeviceInfo DeviceInfo { get; set; }
    }
}
