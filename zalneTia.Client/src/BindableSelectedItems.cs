using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;


namespace zalneTia.Client
{
    /// <summary>
    /// Attaches to a DataGrid so a view model can receive its multi-row selection, which
    /// DataGrid.SelectedItems does not offer as a bindable property.
    /// </summary>
    public class BindableSelectedItems : Behavior<DataGrid>
    {
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register("SelectedItems", typeof(IList), typeof(BindableSelectedItems), new PropertyMetadata(null, OnSelectedItemsChanged));

        private static void OnSelectedItemsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
        }

        public IList SelectedItems
        {
            get { return (IList)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }

        private void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var dataGrid = (DataGrid)sender;
            // Passes along the grid's own SelectedItems list, which the grid keeps changing after
            // this call. Null comes first so the binding passes the same list on every change.
            this.SelectedItems = null;
            this.SelectedItems = dataGrid.SelectedItems;
        }
    }
}
