using System.Windows;
using garriRio.Client.Views;
using log4net.Config;

namespace garriRio.Client
{
    /// <summary>
    ///     Interaction logic for App.xaml.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // Logging is configured from App.config before the main window and its view models log.
            XmlConfigurator.Configure();
            base.OnStartup(e);
            new MainWindowView().Show();
        }
    }
}
