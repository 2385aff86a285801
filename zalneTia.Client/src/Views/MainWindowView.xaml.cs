/*
 * Hosts the main window: it builds the view model with a reference to this window, makes it the
 * data context, and saves settings in a closing handler.
 */
using zalneTia.Client.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;

namespace zalneTia.Client.Views
{
    public partial class MainWindowView : Window
    {
        public MainWindowView()
        {
            InitializeComponent();
            MainWindowViewModel vmMain = new MainWindowViewModel(this);

            // Lets the sites calendar manager end the application by closing this window.
            vmMain.SitesCalendarManager.CloseApp += this.SitesCalendarManagerCloseApp;

            this.DataContext = vmMain;
        }

        private void SitesCalendarManagerCloseApp(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainWindowView_OnClosing(object sender, CancelEventArgs e)
        {
            CommonUtils.SaveSettings();
        }
    }
}
