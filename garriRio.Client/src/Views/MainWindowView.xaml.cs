/*
 * Code-behind for the main window: it creates its view model with a reference to itself, sets it
 * as DataContext, closes when the view model's event proxy manager raises CloseApp, and saves
 * settings in its closing handler.
 */
using System.Windows;
using garriRio.Client.ViewModels;

namespace garriRio.Client.Views
{
    /// <summary>
    ///     Interaction logic for MainWindowView.xaml.
    /// </summary>
    public partial class MainWindowView : Window
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MainWindowView" /> class.
        /// </summary>
        public MainWindowView()
        {
            InitializeComponent();

            var mainWindowViewModel = new MainWindowViewModel(this);
            // Calling Close() here sends an exit requested by the event proxy manager through the
            // window's normal closing path.
            mainWindowViewModel.EventProxyManager.CloseApp += EventProxyManager_CloseApp;

            DataContext = mainWindowViewModel;
        }

        private void EventProxyManager_CloseApp(object sender, System.EventArgs e)
        {
            Close();
        }

        private void MainWindowView_OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommonUtils.SaveSettings();
        }
    }
}
