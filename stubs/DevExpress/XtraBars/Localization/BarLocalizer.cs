// Stand-in for the DevExpress library: the active localizer (the stand-in's own texts are set by the callers).
namespace DevExpress.XtraBars.Localization
{
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; }
    }
}
