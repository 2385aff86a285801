/*
 * Code-behind for a user control whose only work is loading its XAML-defined content at
 * construction.
 */
using System.Windows.Controls;

namespace garriRio.Client.Views 
{
    /// <summary>
    /// Interaktionslogik für EventProxyManagerView.xaml
    /// </summary>
    public partial class EventProxyManagerView : UserControl
    {
        public EventProxyManagerView()
        {
            this.InitializeComponent();
        }
    }
}
