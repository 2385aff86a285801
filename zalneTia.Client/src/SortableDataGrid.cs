/*
 * Sorts a DataGrid's default collection view when a SortableDataGridColumn header is clicked and
 * marks headers with data templates found by resource key. On initialization it picks the first
 * column flagged as the default sort column and sorts by it. After that, each header click either
 * starts a new column ascending or flips the direction of the column sorted last. Sorting goes
 * through the column's IComparerWithParameter when one is set, otherwise through a SortDescription
 * on its SortPropertyName. lastSortedOnColumn and lastDirection carry the state between clicks,
 * and both Sort overloads update lastDirection.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace zalneTia.Client
{
    public class SortableDataGrid : DataGrid
    {
        /// <summary>
        /// The three template properties hold resource keys, not templates; they are resolved with
        /// TryFindResource, and an empty key means no sort-state template is applied.
        /// </summary>
        public static readonly DependencyProperty ColumnHeaderSortedAscendingTemplateProperty =
            DependencyProperty.Register("ColumnHeaderSortedAscendingTemplate", typeof(string), typeof(SortableDataGrid), new UIPropertyMetadata(""));

        public static readonly DependencyProperty ColumnHeaderSortedDescendingTemplateProperty =
            DependencyProperty.Register("ColumnHeaderSortedDescendingTemplate", typeof(string), typeof(SortableDataGrid), new UIPropertyMetadata(""));

        public static readonly DependencyProperty ColumnHeaderNotSortedTemplateProperty =
            DependencyProperty.Register("ColumnHeaderNotSortedTemplate", typeof(string), typeof(SortableDataGrid), new UIPropertyMetadata(""));

        public string ColumnHeaderSortedAscendingTemplate
        {
            get { return (string)GetValue(ColumnHeaderSortedAscendingTemplateProperty); }
            set { SetValue(ColumnHeaderSortedAscendingTemplateProperty, value); }
        }

        public string ColumnHeaderSortedDescendingTemplate
        {
            get { return (string)GetValue(ColumnHeaderSortedDescendingTemplateProperty); }
            set { SetValue(ColumnHeaderSortedDescendingTemplateProperty, value); }
        }

        public string ColumnHeaderNotSortedTemplate
        {
            get { return (string)GetValue(ColumnHeaderNotSortedTemplateProperty); }
            set { SetValue(ColumnHeaderNotSortedTemplateProperty, value); }
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            // DataGridColumnHeader derives from ButtonBase, so header clicks bubble up as Click
            // events; the handler filters on OriginalSource because any other button inside the
            // grid raises the same event.
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeaderClickedHandler));
            var collection = Columns;
            if (collection != null)
            {
                SortableDataGridColumn dataGridSortableColumn = null;
                // Any non-default sortable column is reset to null, so after the loop the variable
                // holds only the first column with IsDefaultSortColumn set, or null when none is.
                foreach (var column in collection)
                {
                    dataGridSortableColumn = column as SortableDataGridColumn;
                    if (dataGridSortableColumn != null)
                    {
                        if (dataGridSortableColumn.IsDefaultSortColumn)
                        {
                            break;
                        }
                        dataGridSortableColumn = null;
                    }
                }

                if (dataGridSortableColumn != null)
                {
                    // Recording the default column means a first click on it flips the direction
                    // instead of restarting at ascending.
                    lastSortedOnColumn = dataGridSortableColumn;
                    var columnComparer = dataGridSortableColumn.ColumnComparer;
                    if (columnComparer != null)
                    {
                        // If ItemsSource is not set yet the default view is null and no sorting
                        // happens, although lastDirection and the header template are still set.
                        Sort(columnComparer, dataGridSortableColumn.ColumnComparerParameter, dataGridSortableColumn.DefaultSortDirection);
                    }
                    else
                    {
                        Sort(dataGridSortableColumn.SortPropertyName, dataGridSortableColumn.DefaultSortDirection);
                    }

                    var templateResourceId = dataGridSortableColumn.DefaultSortDirection == ListSortDirection.Ascending ? ColumnHeaderSortedAscendingTemplate : ColumnHeaderSortedDescendingTemplate;
                    if (!string.IsNullOrEmpty(templateResourceId))
                    {
                        dataGridSortableColumn.HeaderTemplate = TryFindResource(templateResourceId) as DataTemplate;
                    }
                }
            }

            base.OnInitialized(e);
        }

        SortableDataGridColumn lastSortedOnColumn = null;
        ListSortDirection lastDirection = ListSortDirection.Ascending;
        /// <summary>
        /// Worked example: clicking column A sorts it ascending; clicking A again sorts descending;
        /// clicking B then sorts B ascending and gives A the not-sorted template.
        /// </summary>
        private void ColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            var clickedHeader = e.OriginalSource as DataGridColumnHeader;
            if (clickedHeader != null)
            {
                var dataGridSortableColumn = clickedHeader.Column as SortableDataGridColumn;
                if (dataGridSortableColumn != null)
                {
                    // Columns with neither a property name nor a comparer ignore clicks and leave
                    // the sort state unchanged.
                    if (!string.IsNullOrEmpty(dataGridSortableColumn.SortPropertyName) || dataGridSortableColumn.ColumnComparer != null)
                    {
                        ListSortDirection sortDirection;
                        var sortedNewColumn = false;
                        if ((lastSortedOnColumn == null) || (lastSortedOnColumn != dataGridSortableColumn))
                        {
                            sortedNewColumn = true;
                            sortDirection = ListSortDirection.Ascending;
                        }
                        else
                        {
                            // lastDirection is the direction of the previous Sort call, so
                            // repeated clicks on one column alternate.
                            sortDirection = lastDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        }

                        var sortBy = dataGridSortableColumn.SortPropertyName;
                        var columnComparer = dataGridSortableColumn.ColumnComparer;
                        if (columnComparer != null)
                        {
                            Sort(columnComparer, dataGridSortableColumn.ColumnComparerParameter, sortDirection);
                        }
                        else
                        {
                            Sort(sortBy, sortDirection);
                        }


                        // Unlike initialization, an empty template key here clears the header
                        // template.
                        if (sortDirection == ListSortDirection.Ascending)
                        {
                            if (!string.IsNullOrEmpty(ColumnHeaderSortedAscendingTemplate))
                            {
                                dataGridSortableColumn.HeaderTemplate = TryFindResource(ColumnHeaderSortedAscendingTemplate) as DataTemplate;
                            }
                            else
                            {
                                dataGridSortableColumn.HeaderTemplate = null;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(ColumnHeaderSortedDescendingTemplate))
                            {
                                dataGridSortableColumn.HeaderTemplate = TryFindResource(ColumnHeaderSortedDescendingTemplate) as DataTemplate;
                            }
                            else
                            {
                                dataGridSortableColumn.HeaderTemplate = null;
                            }
                        }

                        // Only a change of column resets the previous header; re-clicking the same
                        // column keeps the header updated above.
                        if (sortedNewColumn && (lastSortedOnColumn != null))
                        {
                            if (!string.IsNullOrEmpty(ColumnHeaderNotSortedTemplate))
                            {
                                lastSortedOnColumn.HeaderTemplate = TryFindResource(ColumnHeaderNotSortedTemplate) as DataTemplate;
                            }
                            else
                            {
                                lastSortedOnColumn.HeaderTemplate = null;
                            }
                        }
                        lastSortedOnColumn = dataGridSortableColumn;
                    }
                }
            }
        }

        private void Sort(string sortBy, ListSortDirection direction)
        {
            lastDirection = direction;
            var dataView = CollectionViewSource.GetDefaultView(ItemsSource);
            if (dataView == null) return;

            // Insert at 0 makes this the primary key and keeps earlier descriptions as
            // tie-breakers, so each click adds one more entry; sorting A ascending then B
            // ascending leaves B first and A second.
            dataView.SortDescriptions.Insert(0, new SortDescription(sortBy, direction));
            dataView.Refresh();
        }

        private void Sort(IComparerWithParameter columnComparer, object comparerParameter, ListSortDirection direction)
        {
            lastDirection = direction;
            // Only a ListCollectionView supports CustomSort; for other view types the method
            // returns without sorting, after lastDirection has already been set.
            var dataView = CollectionViewSource.GetDefaultView(ItemsSource) as ListCollectionView;
            if (dataView == null) return;
            if (direction == ListSortDirection.Ascending)
            {
                // The comparer instance belongs to the column and is changed here, so its Order
                // and parameter stay set between sorts.
                columnComparer.Order = ColumnSortOrder.Ascending;
            }
            else
            {
                columnComparer.Order = ColumnSortOrder.Descending;
            }
            columnComparer.ComparerParameter = comparerParameter;
            dataView.CustomSort = columnComparer;
            dataView.Refresh();
        }
    }
}
