/*
 * Declares the handler signatures for device added and deleted events, each carrying a
 * DeviceInfoEventArgs.
 */
using garriRio.Client.Commands;

namespace garriRio.Client.ViewModels
{
    #region Delegates
    public delegate void DeviceAdded(object sender, DeviceInfoEventArgs args);
    public delegate void DeviceDeleted(object sender, DeviceInfoEventArgs args);
    #endregion
}
