using System.Reflection;
using System.Windows;
using zalneTia.Client.Properties;

namespace zalneTia.Client.ViewModels
{
    /// <summary>
    /// View model of the main window: the window's title and the sites calendar manager it shows.
    /// </summary>
    public class MainWindowViewModel
    {
        public MainWindowViewModel(Window mainWindow)
        {
            Title = string.Format(Resources.Res_Title, Assembly.GetExecutingAssembly().GetName().Version);
            SitesCalendarManager = new SitesCalendarManagerViewModel(mainWindow);
        }

        public string Title { get; private set; }

        public SitesCalendarManagerViewModel SitesCalendarManager { get; private set; }
    }
}
