// Stand-in for the DevExpress library: the active localizer (the stand-in's own texts are set by the callers).
namespace DevExpress.XtraReports.Localization
{
    public class ReportLocalizer
    {
        public static ReportLocalizer Active { get; set; }
    }
}
