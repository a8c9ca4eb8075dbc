/*
 * Replaces a report's layout with one saved through the proxy, chosen by module function name and
 * template title.
 */
using System.IO;
using DevExpress.XtraReports.UI;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI.Report
{
    /// <summary>
    /// 报表打印工具：载入用户保存的报表模板
    /// </summary>
    public static class ReportPrintUtilEx
    {
        /// <summary>
        /// 载入模块功能functionName下标题为modelName的报表模板；没有该模板或模板无内容时报表保持自身的版式
        /// </summary>
        public static void LoadLayout(XtraReport report, string functionName, string modelName)
        {
            // A null or empty title skips the proxy call and leaves the report as built.
            if (string.IsNullOrEmpty(modelName))
                return;
            // Every saved template is fetched and scanned; the first one that matches both names
            // and has content wins and ends the search.
            foreach (ReportContent content in ReportContentProxy.Select())
            {
                if (functionName == content.ModuleWithButtonNameOfT && modelName == content.Title
                    && content.Content != null && content.Content.Length > 0)
                {
                    using (MemoryStream stream = new MemoryStream(content.Content))
                    {
                        report.LoadLayout(stream);
                    }
                    return;
                }
            }
        }
    }
}
