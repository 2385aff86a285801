using System.Windows;
using garriRio.Client.ViewModels;

namespace garriRio.Client.Views 
{
    /// <summary>
    /// Interaktionslogik für DeviceSettingsView.xaml
    /// </summary>
    public partial class DeviceSettingsView : Window
    {
        /// <summary>
        /// Builds the window, including the Password box, from its XAML.
        /// </summary>
        public DeviceSettingsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A PasswordBox cannot be bound, so each change is copied to the view model.
        /// </summary>
        private void Password_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            ((DeviceSettingsViewModel)this.DataContext).Password = this.Password.Password;
        }
    }
}
