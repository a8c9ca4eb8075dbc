// Stand-in for the DevExpress library: the active localizer (the stand-in's own texts are set by the callers).
namespace DevExpress.XtraCharts.Localization
{
    public class ChartLocalizer
    {
        public static ChartLocalizer Active { get; set; }
    }
}
