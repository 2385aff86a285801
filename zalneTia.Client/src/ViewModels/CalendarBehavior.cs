/*
 * Lists two calendar behaviors, each tagged with a Description attribute string.
 */
namespace zalneTia.Client.ViewModels
{
    public enum CalendarBehavior
    {
        [System.ComponentModel.Description("Res_Always")]
        Always,

        [System.ComponentModel.Description("Res_Never")]
        Never,
    }
}
