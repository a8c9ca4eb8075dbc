using DevExpress.XtraPivotGrid;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 报表中颜色（Color）的透视字段
    /// </summary>
    public class ColorPivotGridField : PivotGridField
    {
    }
}
