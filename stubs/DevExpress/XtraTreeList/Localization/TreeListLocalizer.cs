// Stand-in for the DevExpress library: the active localizer (the stand-in's own texts are set by the callers).
namespace DevExpress.XtraTreeList.Localization
{
    public class TreeListLocalizer
    {
        public static TreeListLocalizer Active { get; set; }
    }
}
