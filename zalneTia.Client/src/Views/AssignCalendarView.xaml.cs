using System.Windows;

namespace zalneTia.Client.Views
{
    /// <summary>
    /// Interaction logic for AssignCalendarView.xaml
    /// </summary>
    public partial class AssignCalendarView : Window
    {
        public AssignCalendarView()
        {
            // Loads the XAML; named elements like SitesList stay null until this runs.
            InitializeComponent();
        }
    }
}
