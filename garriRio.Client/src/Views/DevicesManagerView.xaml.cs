using System.Windows;

namespace garriRio.Client.Views
{
    /// <summary>
    ///     Interaction logic for DevicesManagerView.xaml.
    /// </summary>
    public partial class DevicesManagerView : Window
    {
        public DevicesManagerView()
        {
            InitializeComponent();
        }
    }
}
