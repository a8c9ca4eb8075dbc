/*
 * Declares the contracts for the till's view areas. Each area registers with a PosContext. The
 * detail view also exposes its focused row, row height, focus and screen position, and raises
 * events when the row moves or the row height changes.
 */
using System.Drawing;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.VIEW
{
    public delegate void DetailPositionChangedHanderler(RetailDetail currentDetail);
    public delegate void GridViewRowHeightChangedHandler();

    /// <summary>
    /// 收银界面的视图区
    /// </summary>
    public interface IRetailView
    {
        void Register(PosContext ctx);
    }

    /// <summary>
    /// 单头视图
    /// </summary>
    public interface IRetailMasterView : IRetailView
    {
    }

    /// <summary>
    /// 零售明细视图
    /// </summary>
    public interface IRetailDetailView : IRetailView
    {
        RetailDetail CurrentDetail { get; }
        int FocusedRowHandle { get; }
        int GridRowHeight { get; }
        bool Focused { get; }
        /// <summary>
        /// 明细区在屏幕上的位置
        /// </summary>
        Point P { get; }
        bool Focus();
        event DetailPositionChangedHanderler DetailPositionChanged;
        event GridViewRowHeightChangedHandler GridViewRowHeightChanged;
    }
}
