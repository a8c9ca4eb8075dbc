/*
 * Binds a size-cross grid, a standard grid and a reset column to one ISizeCross. Because it
 * inherits IInitable, implementers also provide Init.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;

    public interface IGridCross : IInitable
    {
        DevExpress.XtraGrid.GridControl SizeCrossGrid { get; set; }

        DevExpress.XtraGrid.GridControl StandardGrid { get; set; }

        DevExpress.XtraGrid.Columns.GridColumn SizeGridResetColumn { get; set; }

        ISizeCross SizeCross { get; set; }
    }
}
