using System.Windows;

namespace zalneTia.Client.Views
{
    /// <summary>
    /// Interaction logic for UserMessageView.xaml
    /// </summary>
    public partial class UserMessageView : Window
    {
        public UserMessageView()
        {
            // Loads the XAML; YesNoPanel stays null until this call completes.
            InitializeComponent();
        }
    }
}
