using System.Windows;

namespace garriRio.Client.Views
{
    /// <summary>
    ///     Interaction logic for UserMessageView.xaml.
    /// </summary>
    public partial class UserMessageView : Window
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="UserMessageView" /> class.
        /// </summary>
        public UserMessageView()
        {
            // Loads the XAML, which holds the YesNoPanel.
            InitializeComponent();
        }
    }
}
