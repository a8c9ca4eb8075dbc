// Stand-in for the DevExpress library: the Chinese localizers of the utility and editor texts. The stand-in shows
// its own texts in Chinese already, so these carry no table.
namespace DevExpress.LocalizationCHS
{
    public class DevExpressUtilsLocalizationCHS : DevExpress.Accessibility.AccLocalizer
    {
    }

    public class DevExpressXtraEditorsLocalizationCHS : DevExpress.XtraEditors.Controls.Localizer
    {
    }
}
