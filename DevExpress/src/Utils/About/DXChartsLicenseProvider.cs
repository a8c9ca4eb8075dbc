/*
 * Tells the inherited license provider logic which product kind this provider represents.
 */
namespace DevExpress.Utils.About {
    public class DXChartsLicenseProvider : DXLicenseProvider {
        protected override ProductKind Kind { get { return ProductKind.DXperience_WinForms_Charts; } }
        public DXChartsLicenseProvider() {}
    }
}
