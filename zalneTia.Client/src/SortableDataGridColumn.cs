/*
 * Carries the sort settings that SortableDataGrid reads from each column: a property name, or a
 * comparer with its parameter, where a non-null comparer takes precedence, plus whether this
 * column and which direction give the grid its initial sort.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace zalneTia.Client
{
    /// <summary>
    /// Defines a data gird column (data template based column) which can be sorted
    /// </summary>
    public class SortableDataGridColumn : DataGridTemplateColumn
    {
        /// <summary>
        /// Defaults to an empty string; the grid treats an empty name without a comparer as an
        /// unsortable column.
        /// </summary>
        public static readonly DependencyProperty SortPropertyNameProperty =
            DependencyProperty.Register("SortPropertyName", typeof(string), typeof(SortableDataGridColumn), new UIPropertyMetadata(""));

        /// <summary>
        /// The grid uses only the first column with this set for its initial sort.
        /// </summary>
        public static readonly DependencyProperty IsDefaultSortColumnProperty =
            DependencyProperty.Register("IsDefaultSortColumn", typeof(bool), typeof(SortableDataGridColumn), new UIPropertyMetadata(false));

        /// <summary>
        /// Used only for the initial sort; header clicks on a newly chosen column always start
        /// ascending.
        /// </summary>
        public static readonly DependencyProperty DefaultSortDirectionProperty =
            DependencyProperty.Register("DefaultSortDirection", typeof(ListSortDirection), typeof(SortableDataGridColumn), new UIPropertyMetadata(ListSortDirection.Ascending));

        /// <summary>
        /// Registered without metadata, so it defaults to null and the grid then sorts by
        /// SortPropertyName.
        /// </summary>
        public static readonly DependencyProperty ColumnComparerProperty =
                        DependencyProperty.Register("ColumnComparer", typeof(IComparerWithParameter), typeof(SortableDataGridColumn));

        /// <summary>
        /// Copied into the comparer's ComparerParameter just before each custom sort.
        /// </summary>
        public static readonly DependencyProperty ColumnComparerParameterProperty =
                        DependencyProperty.Register("ColumnComparerParameter", typeof(object), typeof(SortableDataGridColumn));

        public string SortPropertyName
        {
            get { return (string)GetValue(SortPropertyNameProperty); }
            set { SetValue(SortPropertyNameProperty, value); }
        }

        public bool IsDefaultSortColumn
        {
            get { return (bool)GetValue(IsDefaultSortColumnProperty); }
            set { SetValue(IsDefaultSortColumnProperty, value); }
        }

        public ListSortDirection DefaultSortDirection
        {
            get { return (ListSortDirection)GetValue(DefaultSortDirectionProperty); }
            set { SetValue(DefaultSortDirectionProperty, value); }
        }

        /// <summary>
        /// Both overrides only delegate to DataGridTemplateColumn, so cells come from the column's
        /// cell and editing templates.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            return base.GenerateElement(cell, dataItem);
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return base.GenerateEditingElement(cell, dataItem);
        }

        public IComparerWithParameter ColumnComparer
        {
            get
            {
                return (IComparerWithParameter)GetValue(ColumnComparerProperty);
            }
            set { SetValue(ColumnComparerProperty, value); }
        }

        public object ColumnComparerParameter
        {
            get
            {
                return GetValue(ColumnComparerParameterProperty);
            }
            set { SetValue(ColumnComparerParameterProperty, value); }
        }
    }
}
