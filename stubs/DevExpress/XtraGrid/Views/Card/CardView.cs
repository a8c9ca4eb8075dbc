// Stand-in for the DevExpress library: a card view (kept as a view of the grid; the stand-in shows grid views only).
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public int FocusedCardTopFieldIndex { get; set; }
    }
}
