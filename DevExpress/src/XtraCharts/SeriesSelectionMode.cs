/*
 * Two selection choices, Series or Point; Series is zero, the enum's default value.
 */
namespace DevExpress.XtraCharts {
    using System.Drawing;
    
    public enum SeriesSelectionMode { Series, Point }
}
