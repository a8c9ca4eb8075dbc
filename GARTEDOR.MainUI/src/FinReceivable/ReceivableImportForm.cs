/*
 * Imports opening-balance receivables from an Excel sheet, shows them in an editable grid and
 * sends them to the server in one create request. ImportExcel reads a table, and ImportDataTable
 * checks its columns, fetches the named customers and the bill type, then turns each valid row
 * into a Receivable. The new records replace the list field, which is bound to the grid. Rejected
 * rows go to a separate table shown afterwards. Save and SaveAndAudit both go through DoSave,
 * which needs a non-empty list, reports the server's result back through the refresh handler and
 * closes the form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.MainUI.Properties;

namespace GARTEDOR.MainUI.FinReceivable
{
    /// <summary>
    /// 应收账款资料导入的界面
    /// </summary>
    public class ReceivableImportForm : SingleBaseForm
    {
        /// <summary>
        /// 用于刷新资料的句柄
        /// </summary>
        /// <param name="list"></param>
        public delegate void RefreshHandler(ReceivableList list);
        /// <summary>
        /// Set only by ShowImportForm; when the form is built directly it stays null and DoSave
        /// skips the callback.
        /// </summary>
        private RefreshHandler refreshHandler;

        private GridStyleController gsList;
        private GridControl gcList;
        private GridView gvList;
        private GridColumn colEstaDate;
        private GridColumn colEstaAmt;
        private GridColumn colRemark;
        private GridColumn colCreatedBy;
        private GridColumn colCreatedTime;
        private GridColumn colBizBillTypeNameOfB;
        private GridColumn colCustomerNameOfC;
        private GridColumn colLastPayDateText;
        private GridColumn colDel;
        private RepositoryItemButtonEdit btDel;
        private GridColumn colReceivableNo;

        /// <summary>
        /// Records from the latest import; starts empty, so saving before any import only shows a
        /// warning.
        /// </summary>
        private ReceivableList list = new ReceivableList();

        private System.ComponentModel.IContainer components = null;

        public ReceivableImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示导入窗体
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowImportForm(IWin32Window owner, RefreshHandler handler)
        {
            // The handler is assigned before ShowDialog so DoSave can reach it, and the using
            // block disposes the form once the dialog closes.
            using (ReceivableImportForm form = new ReceivableImportForm())
            {
                form.refreshHandler = handler;
                form.ShowDialog(owner);
            }
        }

        [MethodProperty(MethodName = "下载应收账款模板", Image = "Reset")]
        private void DownloadBarcode()
        {
            // Writes the embedded template resource out under the given file name.
            FileUtil.DownloadExcel("应收账款模板.xls", Resources.应收账款模板);
        }

        [MethodProperty(MethodName = "导入应收账款", Image = "Export")]
        private void ImportExcel()
        {
            DataTable dt = DataImportUtil.ImportExcel();
            // A null result or a sheet with no rows leaves the current list untouched.
            if (dt != null && dt.Rows.Count > 0)
                ImportDataTable(dt);
        }

        [MethodProperty(MethodName = "保存", Image = "Save")]
        private void Save()
        {
            DoSave(false);
        }

        [MethodProperty(MethodName = "保存并审核", Image = "Save")]
        private void SaveAndAudit()
        {
            DoSave(true);
        }
        private void DoSave(bool isAudit)
        {
            if (list.Count == 0)
            {
                CommonTools.ShowWarning("请先导入应收账款数据。");
                return;
            }
            // Auditing marks every item "OP", overwriting the "NA" state set during import, before
            // the whole list is sent.
            if (isAudit)
            {
                foreach (Receivable item in list)
                {
                    item.StateFlag = "OP";
                }
            }
            Response<ReceivableList> rsp = Rpc.Call<ReceivableList>(new ReceivableRequest
            {
                ActionMode = ReceivableRequest.ActionType.CreateReceivable,
                ReceivableList = list
            });
            // On success the handler gets rsp.Value, the list returned by the server, not the
            // local one; setting DialogResult ends a modal dialog, while a modeless form is closed
            // directly.
            if (rsp.IsDone)
            {
                CommonTools.ShowMsg("保存成功。");
                if (refreshHandler != null)
                    refreshHandler(rsp.Value);
                if (Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                CommonTools.ShowError(rsp.Exception);
            }
        }

        /// <summary>
        /// 从DataTable中读取单据数据
        /// </summary>
        /// <param name="dt">读入EXCEL的数据</param>
        private void ImportDataTable(DataTable dt)
        {
            // The finally block makes CommonTools.CloseWait run on every exit, including the early
            // returns below.
            try
            {
                int error = 0;//错误
                int total = 0;//有效记录数
                using (WaitDialogForm waitForm = new WaitDialogForm())
                {
                    // A wrong column layout aborts here, leaving the previous list and grid as
                    // they were.
                    if (!ValidateImport(dt))
                        return;
                    // The reason column is added before cloning so errorTable inherits it and each
                    // rejected row can carry its message.
                    if (!dt.Columns.Contains("错误原因"))
                        dt.Columns.Add("错误原因", typeof(string));

                    DataTable errorTable = dt.Clone();
                    string error_msg = "";
                    waitForm.Caption = "正在从数据库检索数据，请稍候...";
                    // Customers are fetched in one query for all names in the sheet rather than
                    // per row.
                    CustomerList customers = DownloadCustomerList(dt);
                    ReceivableBillType ReceivableBillType = QueryReceivableBillType();
                    // QueryReceivableBillType has already shown the server error, so this warning
                    // is the only extra message.
                    if (ReceivableBillType == null)
                    {
                        CommonTools.ShowWarning("获取立账类型错误，请与系统管理员联系!");
                        return;
                    }

                    // Lookup is by exact name; when several customers share a name, the first one
                    // returned wins and later ones are ignored.
                    Dictionary<string, Customer> customerDict = new Dictionary<string, Customer>();
                    foreach (Customer customer in customers)
                    {
                        if (customerDict.ContainsKey(customer.CustomerName))
                            continue;
                        customerDict.Add(customer.CustomerName, customer);
                    }
                    waitForm.Caption = "正在导入应收账款资料，请稍候...";
                    ReceivableList lstRec = new ReceivableList();
                    foreach (DataRow dr in dt.Rows)
                    {
                        string receivableNo = DataImportUtil.GetColumnString(dr, "单据编号");
                        string customerName = DataImportUtil.GetColumnString(dr, "客户名称");
                        double receivableAmt = DataImportUtil.GetColumnDouble(dr, "立账金额");
                        DateTime esAdate = DataImportUtil.GetColumnDateTime(dr, "立账日期");
                        DateTime lastPayDate = DataImportUtil.GetColumnDateTime(dr, "账款到期日");
                        string remark = DataImportUtil.GetColumnString(dr, "备注");
                        // A row with neither a number nor a customer name counts as blank: it is
                        // skipped without adding to total or error.
                        if (string.IsNullOrEmpty(receivableNo) && string.IsNullOrEmpty(customerName))
                            continue;
                        error_msg = "";
                        total++;
                        // Messages accumulate with "|"; for a non-empty unknown name with amount 0
                        // the result is "|立账金额不能为零|系统不存在该客户", with a leading bar because only the
                        // empty-name case assigns rather than appends.
                        if (string.IsNullOrEmpty(customerName))
                        {
                            error_msg = "客户名称不能留空";
                        }
                        // Only an exact zero is rejected; negative amounts pass.
                        if (receivableAmt == 0)
                        {
                            error_msg += "|立账金额不能为零";
                        }
                        if (!customerDict.ContainsKey(customerName))
                        {
                            error_msg += "|系统不存在该客户";
                        }


                        if (string.IsNullOrEmpty(error_msg))
                        {//通过验证
                            Customer customer = customerDict[customerName];
                            Receivable lstRe = new Receivable();
                            // Each record gets a fresh GUID as its id, while the number is taken
                            // from the sheet as-is and may be empty.
                            lstRe.ReceivableId = Guid.NewGuid().ToString();
                            lstRe.ReceivableNo = receivableNo;
                            lstRe.CompanyId = Global.User.ComId;
                            lstRe.EstaAmt = receivableAmt;
                            lstRe.MatchedAmt = 0;
                            // Imported records start unaudited ("NA"), unmatched with a matched
                            // amount of 0, and typed as opening receivables ("QC").
                            lstRe.StateFlag = "NA";
                            lstRe.MatchedStateFlag = "N";
                            lstRe.AuditedBy = string.Empty;
                            lstRe.BizBillTypeFlag = "QC";
                            lstRe.BizBillTypeNameOfB = "期初应收账款";
                            lstRe.CreatedBy = Global.User.EmpName;
                            // A date equal to default(DateTime) is replaced by Global.Now, for
                            // both the entry date and the due date.
                            lstRe.EstaDate = esAdate == default(DateTime) ? Global.Now : esAdate;
                            lstRe.LastPayDate = lastPayDate == default(DateTime) ? Global.Now : lastPayDate;
                            lstRe.CreatedTime = Global.Now;
                            lstRe.CustomerId = customer.CustomerId;
                            lstRe.CustomerNameOfC = customer.CustomerName;
                            lstRe.CustomerNoOfC = customer.CustomerNo;
                            // The opening prefix is always prepended, so an empty remark becomes
                            // just "(期初)".
                            lstRe.Remark = "(期初)" + remark;
                            lstRec.Add(lstRe);
                        }
                        else
                        {
                            // Rows.Add copies the source values into a new row of the cloned
                            // schema, and the indexer then fills in the reason column on that new
                            // row.
                            errorTable.Rows.Add(dr.ItemArray)["错误原因"] = error_msg;
                            error++;
                        }
                    }
                    // The list is replaced, not merged, so records from an earlier import are
                    // discarded.
                    list = lstRec;
                    bindingSource.DataSource = list;
                    waitForm.Caption = string.Format("已导入{0}条，错误{1}条...", lstRec.Count, error);
                    waitForm.Close();
                    if (error > 0)
                    {
                        CommonTools.ShowWarning("存在" + error + "行无效数据，请浏览“备注”栏的错误提示！");
                        //显示错误行
                        WarningListForm.Show(errorTable);
                    }
                    errorTable.Clear();
                    dt.Clear();
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 验证Excel格式是否正确
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool ValidateImport(DataTable dt)
        {
            string[] columns = new string[] { "单据编号", "客户名称", "立账金额", "立账日期", "账款到期日", "备注" };
            // Exactly six columns are required: a sheet with all six names plus any extra column
            // is still rejected.
            if (dt.Columns.Count != 6)
            {
                CommonTools.ShowWarning("选择的Excel文件内容和要导入的应收账款资料不符，请检查...");
                return false;
            }
            else
            {
                foreach (string column in columns)
                {
                    if (!dt.Columns.Contains(column))
                    {
                        CommonTools.ShowWarning("缺少列：{0}", column);
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 从数据库中获取客户资料
        /// </summary>
        /// <param name="dt">读入EXCEL的数据</param>
        /// <returns></returns>
        private CustomerList DownloadCustomerList(DataTable dt)
        {
            // Collects distinct non-empty customer names to build the IN condition for the query.
            List<string> nos = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                string customerName = DataImportUtil.GetColumnString(dr, "客户名称");
                if (string.IsNullOrEmpty(customerName))
                    continue;
                if (nos.Contains(customerName))
                {
                    continue;
                }
                nos.Add(customerName);
            }
            // Matches customers by CUSTOMER_NAME against every collected name in one IN clause.
            SqlBuilder builder = SqlBuilder.InArray("CUSTOMER_NAME", nos.ToArray());
            return CustomerProxy.Select(builder.ToString());
        }

        private void btDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is the focused grid row; the null check covers an empty grid, where there is
            // nothing to remove.
            Receivable currentItem = bindingSource.Current as Receivable;
            if (currentItem != null)
            {
                bindingSource.RemoveCurrent();
            }
        }
        /// <summary>
        /// 查询拿账单类型
        /// </summary>
        /// <returns></returns>
        private ReceivableBillType QueryReceivableBillType()
        {
            // Errors are reported here, so callers only need to check for null.
            Response<ReceivableBillType> rsp = Rpc.Call<ReceivableBillType>(new ReceivableRequest()
            {
                ActionMode = ReceivableRequest.ActionType.QueryReceivableBillType
            });
            if (rsp.IsDone)
            {
                return rsp.Value;
            }
            CommonTools.ShowError(rsp.Exception);
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid is bound to bindingSource and sorted by receivable number ascending; the footer
        /// shows a row count under the entry date and a sum under the amount, and the fixed first
        /// column hosts the delete button wired to btDel_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gsList = new GridStyleController(this.components);
            this.gcList = new GridControl();
            this.gvList = new GridView();
            this.colEstaDate = new GridColumn();
            this.colEstaAmt = new GridColumn();
            this.colRemark = new GridColumn();
            this.colCreatedBy = new GridColumn();
            this.colCreatedTime = new GridColumn();
            this.colBizBillTypeNameOfB = new GridColumn();
            this.colCustomerNameOfC = new GridColumn();
            this.colLastPayDateText = new GridColumn();
            this.colDel = new GridColumn();
            this.btDel = new RepositoryItemButtonEdit();
            this.colReceivableNo = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDel)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ReceivableList);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gcList);
            this.pnlBase.Location = new Point(0, 78);
            this.pnlBase.Size = new Size(692, 395);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "应收账款导入";
            this.lblTitle.Location = new Point(0, 34);
            this.lblTitle.Size = new Size(692, 44);
            // 
            // gsList
            // 
            this.gsList.Grid = this.gcList;
            this.gsList.IsControlCellStyle = true;
            this.gsList.IsEditable = true;
            this.gsList.IsReadOnly = false;
            this.gsList.IsShowFooter = true;
            // 
            // gcList
            // 
            this.gcList.DataSource = this.bindingSource;
            this.gcList.Dock = DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new Point(0, 0);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new RepositoryItem[] { this.btDel });
            this.gcList.Size = new Size(692, 395);
            this.gcList.TabIndex = 1;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvList });
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.Empty.BackColor2 = Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.ForeColor = Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            this.gvList.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            this.gvList.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            this.gvList.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.ForeColor = Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.ForeColor = Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            this.gvList.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.Row.ForeColor = Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            this.gvList.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new GridColumn[] {
            this.colEstaDate,
            this.colEstaAmt,
            this.colRemark,
            this.colCreatedBy,
            this.colCreatedTime,
            this.colBizBillTypeNameOfB,
            this.colCustomerNameOfC,
            this.colLastPayDateText,
            this.colDel,
            this.colReceivableNo});
            this.gvList.GridControl = this.gcList;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colReceivableNo, ColumnSortOrder.Ascending)});
            // 
            // colEstaDate
            // 
            this.colEstaDate.Caption = "立账日期";
            this.colEstaDate.FieldName = "EstaDate";
            this.colEstaDate.Fixed = FixedStyle.Left;
            this.colEstaDate.Name = "colEstaDate";
            this.colEstaDate.SummaryItem.DisplayFormat = "共：{0}行";
            this.colEstaDate.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colEstaDate.Visible = true;
            this.colEstaDate.VisibleIndex = 2;
            this.colEstaDate.Width = 101;
            // 
            // colEstaAmt
            // 
            this.colEstaAmt.Caption = "立账金额";
            this.colEstaAmt.FieldName = "EstaAmt";
            this.colEstaAmt.Name = "colEstaAmt";
            this.colEstaAmt.SummaryItem.DisplayFormat = "{0:c}";
            this.colEstaAmt.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colEstaAmt.Visible = true;
            this.colEstaAmt.VisibleIndex = 5;
            this.colEstaAmt.Width = 86;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 114;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 7;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "建单时间";
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 8;
            // 
            // colBizBillTypeNameOfB
            // 
            this.colBizBillTypeNameOfB.Caption = "立账单类型";
            this.colBizBillTypeNameOfB.FieldName = "BizBillTypeNameOfB";
            this.colBizBillTypeNameOfB.Name = "colBizBillTypeNameOfB";
            this.colBizBillTypeNameOfB.Visible = true;
            this.colBizBillTypeNameOfB.VisibleIndex = 4;
            this.colBizBillTypeNameOfB.Width = 99;
            // 
            // colCustomerNameOfC
            // 
            this.colCustomerNameOfC.Caption = "客户";
            this.colCustomerNameOfC.FieldName = "CustomerNameOfC";
            this.colCustomerNameOfC.Fixed = FixedStyle.Left;
            this.colCustomerNameOfC.Name = "colCustomerNameOfC";
            this.colCustomerNameOfC.Visible = true;
            this.colCustomerNameOfC.VisibleIndex = 3;
            this.colCustomerNameOfC.Width = 147;
            // 
            // colLastPayDateText
            // 
            this.colLastPayDateText.Caption = "账款到期日";
            this.colLastPayDateText.FieldName = "LastPayDateText";
            this.colLastPayDateText.Name = "colLastPayDateText";
            this.colLastPayDateText.Visible = true;
            this.colLastPayDateText.VisibleIndex = 6;
            this.colLastPayDateText.Width = 94;
            // 
            // colDel
            // 
            this.colDel.Caption = "删行";
            this.colDel.ColumnEdit = this.btDel;
            this.colDel.Fixed = FixedStyle.Left;
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMove = false;
            this.colDel.OptionsColumn.AllowSize = false;
            this.colDel.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 47;
            // 
            // btDel
            // 
            this.btDel.AutoHeight = false;
            this.btDel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btDel.Name = "btDel";
            this.btDel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDel_ButtonClick);
            // 
            // colReceivableNo
            // 
            this.colReceivableNo.Caption = "应收账单编号";
            this.colReceivableNo.FieldName = "ReceivableNo";
            this.colReceivableNo.Fixed = FixedStyle.Left;
            this.colReceivableNo.Name = "colReceivableNo";
            this.colReceivableNo.OptionsColumn.ReadOnly = true;
            this.colReceivableNo.Visible = true;
            this.colReceivableNo.VisibleIndex = 1;
            this.colReceivableNo.Width = 121;
            // 
            // ReceivableImportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(692, 473);
            this.Name = "ReceivableImportForm";
            this.Text = "应收账款导入";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDel)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
