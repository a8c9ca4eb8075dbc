// Stand-in for the DevExpress library: the active localizer (the stand-in's own texts are set by the callers).
namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; }
    }
}
