/*
 * User control whose code-behind only loads its markup-defined layout through InitializeComponent
 * and has no logic of its own.
 */
using System.Windows.Controls;

namespace zalneTia.Client.Views
{
    /// <summary>
    /// Interaction logic for SitesCalendarManagerView.xaml
    /// </summary>
    public partial class SitesCalendarManagerView : UserControl
    {
        public SitesCalendarManagerView()
        {
            InitializeComponent();
        }
    }
}
