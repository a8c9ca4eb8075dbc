// Stand-in for the DevExpress library: the active localizer (the stand-in's own texts are set by the callers).
namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer
    {
        public static PivotGridLocalizer Active { get; set; }
    }
}
