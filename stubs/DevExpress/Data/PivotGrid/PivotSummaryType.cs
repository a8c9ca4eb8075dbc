// Stand-in for the DevExpress library: how a pivot data field sums its values (unset: the sum).
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count = 1, Max = 2 }
}
