using System.Windows;

namespace garriRio.Client.ViewModels
{
    /// <summary>
    /// View model of the main window; it holds the EventProxyManager that the window shows and
    /// whose CloseApp closes the window.
    /// </summary>
    public class MainWindowViewModel
    {
        public MainWindowViewModel(Window mainWindow)
        {
            this.EventProxyManager = new EventProxyManagerViewModel(mainWindow);
        }

        public EventProxyManagerViewModel EventProxyManager { get; private set; }
    }
}
