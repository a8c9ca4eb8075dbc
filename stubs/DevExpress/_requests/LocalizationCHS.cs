// Stand-in for the DevExpress library: the Chinese localizers of the grid, tree, bars, charts, pivot grid, printing
// and reports (no table: the stand-in's own texts are Chinese already). Kept apart for the editors part to take over.
namespace DevExpress.LocalizationCHS
{
    public class DevExpressXtraBarsLocalizationCHS : DevExpress.XtraBars.Localization.BarLocalizer
    {
    }

    public class DevExpressXtraChartsLocalizationCHS : DevExpress.XtraCharts.Localization.ChartLocalizer
    {
    }

    public class DevExpressXtraGridLocalizationCHS : DevExpress.XtraGrid.Localization.GridLocalizer
    {
    }

    public class DevExpressXtraPivotGridLocalizationCHS : DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer
    {
    }

    public class DevExpressXtraPrintingLocalizationCHS : DevExpress.XtraPrinting.Localization.PreviewLocalizer
    {
    }

    public class DevExpressXtraReportsLocalizationCHS : DevExpress.XtraReports.Localization.ReportLocalizer
    {
    }

    public class DevExpressXtraTreeListLocalizationCHS : DevExpress.XtraTreeList.Localization.TreeListLocalizer
    {
    }
}
