/*
 * Holds two enums for view models. DeviceSettingsMode tells whether a device is being added or
 * edited. ImageType names the kinds of user message, which UserMessageViewModel maps to icon
 * files.
 */
namespace garriRio.Client.ViewModels
{
    #region Enums
    public enum DeviceSettingsMode
    {
        Add = 0,
        Edit = 1
    }

    /// <summary>
    /// ImageType runs from 0 to 11, and several kinds share one icon in SetMessageIcon.
    /// </summary>
    public enum ImageType
    {
        ImageWarning = 0,
        ImageError = 1,
        ImageInformation = 2,
        ImageQueryOkCancel = 3,
        ImageQueryOkCancelWarning = 4,
        ImageQueryOkCancelSuccess = 5,
        ImageQueryYesNo = 6,
        ImageQueryYesNoCancel = 7,
        ImageQueryYesNoSuccess = 8,
        ImageQueryYesNoWarning = 9,
        ImageSuccess = 10,
        ImageFailure = 11
    }
    #endregion
}
