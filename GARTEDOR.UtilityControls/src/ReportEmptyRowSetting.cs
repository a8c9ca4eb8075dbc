/*
 * Adds empty rows to a DevExpress report's printed detail table. Setting Report hooks the report's
 * BeforePrint event; at print time the handler reads the row count of BindingSource, computes a
 * shortfall against EveryPayRowNumber and tells the supplied DetailBand to repeat that many times
 * on an empty data source. DetailBand, BindingSource and a non-zero EveryPayRowNumber must be set
 * before the report prints.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 报表空行设置
    /// </summary>
    public class ReportEmptyRowSetting : Component
    {
        private IContainer components = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ReportEmptyRowSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="container">包含者</param>
        public ReportEmptyRowSetting(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            // The container passed in now holds this component and disposes it along with itself;
            // a null container throws on the Add above.
            InitializeComponent();
        }

        /// <summary>
        /// 每一页的明细表格行数，默认为10行
        /// </summary>
        private int everyPayRowNumber = 10;

        /// <summary>
        /// 每一页的明细表格行数，默认为10行
        /// </summary>
        [Description("每一页打印的明细表格行数，默认为10行")]
        [DefaultValue(10)]
        public int EveryPayRowNumber
        {
            get { return this.everyPayRowNumber; }
            set { this.everyPayRowNumber = value; }
        }

        /// <summary>
        /// 报表对象
        /// </summary>
        private XtraReportBase report;

        /// <summary>
        /// 报表对象
        /// </summary>
        public XtraReportBase Report
        {
            get { return this.report; }
            set
            {
                this.report = value;

                this.SetReport(this.report);
            }
        }

        /// <summary>
        /// 设置报表
        /// </summary>
        /// <param name="report">报表</param>
        private void SetReport(XtraReportBase report)
        {
            // A null report is stored but nothing is hooked.
            if (report != null)
            {
                // Removing before adding keeps a single subscription when the same report is
                // assigned again.
                report.BeforePrint -= new PrintEventHandler(this.report_BeforePrint);
                report.BeforePrint += new PrintEventHandler(this.report_BeforePrint);
            }
        }

        /// <summary>
        /// DetailBand对象
        /// </summary>
        private DetailBand detailBand;

        /// <summary>
        /// DetailBand对象
        /// </summary>
        [Description("用于打印空行的DetailBand对象")]
        public DetailBand DetailBand
        {
            get { return this.detailBand; }
            set { this.detailBand = value; }
        }

        /// <summary>
        /// 数据源对象
        /// </summary>
        private BindingSource bindingSource;

        /// <summary>
        /// 数据源对象
        /// </summary>
        [Description("DetailBand的数据源对象")]
        public BindingSource BindingSource
        {
            get { return this.bindingSource; }
            set { this.bindingSource = value; }
        }

        /// <summary>
        /// 报表预览事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void report_BeforePrint(object sender, PrintEventArgs e)
        {
            int count = 0;

            // A remainder of 0, no rows included, turns empty-row printing off and leaves
            // RepeatCountOnEmptyDataSource at its earlier value. EveryPayRowNumber 0 throws
            // DivideByZeroException, and a null BindingSource or DetailBand throws
            // NullReferenceException.
            if (this.bindingSource.Count % this.everyPayRowNumber == 0)
            {
                this.detailBand.PrintOnEmptyDataSource = false;
            }
            else
            {
                // Both branches give the same result, since for Count below EveryPayRowNumber the
                // remainder equals Count.
                if (this.bindingSource.Count > this.everyPayRowNumber)
                {
                    // With 10 rows per page, 23 rows leave remainder 3, so count is 10-3-1 = 6; 7
                    // rows give 10-7-1 = 2; 9 rows give 0.
                    count = this.everyPayRowNumber - this.bindingSource.Count % this.everyPayRowNumber - 1;
                }
                else
                {
                    count = this.everyPayRowNumber - this.bindingSource.Count - 1;
                }

                // Only a positive count enables printing on an empty source, so 9 of 10 rows
                // prints no extra band.
                this.DetailBand.PrintOnEmptyDataSource = count > 0;

                this.DetailBand.RepeatCountOnEmptyDataSource = count;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; both constructors call it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
