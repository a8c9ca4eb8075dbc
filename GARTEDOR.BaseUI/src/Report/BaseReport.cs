using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace GARTEDOR.BaseUI.Report
{
    /// <summary>
    /// 报表基类：数据放在 bsList 中；ReportFactory 按配置的报表模板创建其子类。
    /// </summary>
    public class BaseReport : XtraReport
    {
        protected BindingSource bsList = new BindingSource();
    }
}
