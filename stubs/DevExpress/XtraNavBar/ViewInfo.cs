// Stand-in for the DevExpress library: the view chosen for a navigation bar (no effect on how the stand-in draws).
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}
