using System.Windows;
using log4net.Config;
using zalneTia.Client.Views;

namespace zalneTia.Client
{
    /// <summary>
    /// Configures logging from App.config, then opens the main window.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            XmlConfigurator.Configure();
            base.OnStartup(e);
            new MainWindowView().Show();
        }
    }
}
