using System.Windows;

namespace zalneTia.Client.Views
{
    /// <summary>
    /// Interaction logic for CalendarsManagerView.xaml
    /// </summary>
    public partial class CalendarsManagerView : Window
    {
        public CalendarsManagerView()
        {
            // Loads the XAML; CalendarsTable stays null until this call completes.
            InitializeComponent();
        }
    }
}
