/*
 * Lists three calendar settings modes: add, edit and an online mode.
 */
namespace zalneTia.Client.ViewModels
{
    public enum CalendarSettingsMode
    {
        Add,
        Edit,
        OnlineMode
    }
}
