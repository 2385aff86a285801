using System.Windows;

namespace garriRio.Client.Views
{
    /// <summary>
    ///     Interaction logic for EditRuleView.xaml.
    /// </summary>
    public partial class EditRuleView : Window
    {
        public EditRuleView()
        {
            InitializeComponent();
        }
    }
}
