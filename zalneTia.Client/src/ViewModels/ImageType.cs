/*
 * Enumerates twelve image kinds, plain and query variants; with no explicit values, members number
 * from zero in declaration order.
 */
namespace zalneTia.Client.ViewModels
{
    public enum ImageType
    {
        ImageWarning,
        ImageError,
        ImageInformation,
        ImageQueryOkCancel,
        ImageQueryOkCancelWarning,
        ImageQueryOkCancelSuccess,
        ImageQueryYesNo,
        ImageQueryYesNoCancel,
        ImageQueryYesNoSuccess, 
        ImageQueryYesNoWarning,
        ImageSuccess,
        ImageFailure
    }
}
