/*
 * Declares a two-value sort direction and an IComparer that also exposes a settable parameter and
 * that direction.
 */
namespace zalneTia.Client
{
    public enum ColumnSortOrder
    {
        Ascending = 0,
        Descending = 1
    }

    public interface IComparerWithParameter : System.Collections.IComparer
    {
        object ComparerParameter { get; set; }
        ColumnSortOrder Order { get; set; }
    }
}
