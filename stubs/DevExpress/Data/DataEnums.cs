// Stand-in for the DevExpress library: data enums shared by the grid and editors.
namespace DevExpress.Data
{
    /// <summary>None (no summary) is the default of an item whose kind is not set.</summary>
    public enum SummaryItemType { None, Sum, Count, Custom }

    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Object }
}
