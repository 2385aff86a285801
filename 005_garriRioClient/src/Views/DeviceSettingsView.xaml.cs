using System.Windows;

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
    }
}
