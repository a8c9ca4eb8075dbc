/*
 * Lists stock-check input bills and drives the actions on them. Query builds a
 * StoCheckInputQueryRequest and binds its result to bindingSource, which feeds the grid. Modify,
 * Audit, AntiAudit and View check the current row's BillStateFlag and open StockCheckInputEditForm
 * with an action name, the bill id and its version. Del calls the RPC service directly and removes
 * the row on success. Every change of focused row, and every delete or in-place refresh, goes
 * through SetActionButton, so toolbar state always follows the current bill's flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 库存管理.实盘数据录入单管理
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.录入实盘数据", Sequence = 9.1, Image = "仓库盘点")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public partial class StockCheckInputListForm : GARTEDOR.BaseUI.ListBaseForm, GARTEDOR.BaseUI.IUIFormat
    {
        /// <summary>
        /// 库存管理.实盘数据录入单管理.构造函数
        /// </summary>
        public StockCheckInputListForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because gridView1 does not exist before it.
            this.RegEvent();
        }

        private void RegEvent()
        {
            // Moving to another row re-evaluates which toolbar actions the new bill allows.
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.SetActionButton();
        }

        /// <summary>
        /// 数量小数位数格式化
        /// </summary>
        public void DecimalDigitsFormat()
        {
        }

        /// <summary>
        /// 查询
        /// </summary> 
        [MethodProperty(MethodName = "查询")]
        public void Query()
        {
            // The grid is emptied before the query starts, so a failed query leaves an empty list
            // rather than stale rows.
            this.bindingSource.Clear();

            try
            {
                // Execute shows the wait message, shows any exception thrown by the query and does
                // not rethrow it.
                this.Execute("检索数据", () =>
                {
                    StoCheckInputQueryRequest queryRequest = this.GetQueryRequest<StoCheckInputQueryRequest>();
                    // The returned collection replaces the whole data source rather than being
                    // merged into it.
                    this.bindingSource.DataSource = queryRequest.Query();
                });
            }
            catch (Exception exp)
            {
                CommonTools.ShowError(exp);
            }
        }

        /// <summary>
        /// 新增
        /// </summary> 
        [MethodProperty(MethodName = "新增")]
        public void Add()
        {
            // No id or version is passed, because a new bill has neither yet.
            this.LoadForm(typeof(StockCheckInputEditForm), "Add");
        }

        /// <summary>
        /// 修改
        /// </summary> 
        [MethodProperty(MethodName = "修改")]
        private void Modify()
        {
            if (this.Current == null)
            {
                CommonTools.ShowMsg("请选择要修改的录入单！");
                return;
            }

            // Only unaudited (NA) bills can be edited; OP, CC or any other flag is refused.
            if (Current.BillStateFlag != "NA")
            {
                CommonTools.ShowMsg("您选择的录入单不是未审核状态，不能修改！");
                return;
            }
            else
            {
                // The version read from the row goes to the edit form together with the id.
                this.LoadForm(typeof(StockCheckInputEditForm), "Modify", this.Current.BillId, this.Current.Version);
            }
        }

        /// <summary>
        /// 删除
        /// </summary> 
        [MethodProperty(MethodName = "删除")]
        private void Del()
        {
            if (this.Current == null)
            {
                CommonTools.ShowMsg("请选择要删除的录入单！");
                return;
            }

            // Only OP bills are refused here; NA, CC or any other flag goes on to delete.
            if (Current.BillStateFlag == "OP")
            {
                CommonTools.ShowMsg("您选择的录入单不是已审核状态,不能删除！");
                return;
            }
            else
            {
                StoCheckInputRequest request = new StoCheckInputRequest();
                request.BillId = this.Current.BillId;

                request.Version = this.Current.Version;
                request.Action = Actions.Delete;

                // The call runs synchronously on the UI thread, without the wait message that
                // Execute shows.
                Response<Boolean> response = Rpc.Call<Boolean>(request);
                // The row is removed only when the call completed and returned true; a false value
                // or an incomplete call both show response.Exception.
                if (response.IsDone)
                {
                    if (response.Value)
                    {
                        this.bindingSource.RemoveCurrent();
                        // After RemoveCurrent another row, or none, becomes current, so the
                        // buttons are recomputed.
                        this.SetActionButton();
                    }
                    else
                    {
                        CommonTools.ShowError(response.Exception);
                    }
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                }
            }
        }

        /// <summary>
        /// 审核
        /// </summary> 
        [MethodProperty(MethodName = "审核")]
        private void Audit()
        {
            if (this.Current == null)
            {
                CommonTools.ShowMsg("请选择要审核的录入单！");
                return;
            }

            if (this.Current.BillStateFlag != "NA")
            {
                CommonTools.ShowMsg("您选择的录入单已经被审核，不能重复审核！");
                return;
            }
            else
            {
                this.LoadForm(typeof(StockCheckInputEditForm), "Audit", this.Current.BillId, this.Current.Version);
            }
        }

        /// <summary>
        /// 弃审
        /// </summary> 
        [MethodProperty(MethodName = "弃审")]
        private void AntiAudit()
        {
            if (this.Current == null)
            {
                CommonTools.ShowMsg("请选择要弃审的录入单！");
                return;
            }

            // Only audited (OP) bills can be un-audited.
            if (this.Current.BillStateFlag != "OP")
            {
                CommonTools.ShowMsg("您选择的录入单不是审核状态，不能弃审！");
                return;
            }
            else
            {
                LoadForm(typeof(StockCheckInputEditForm), "AntiAudit", this.Current.BillId, this.Current.Version);
            }
        }

        /// <summary>
        /// 浏览
        /// </summary> 
        [MethodProperty(MethodName = "浏览")]
        private void View()
        {
            if (Current == null)
            {
                CommonTools.ShowMsg("请选择要浏览的录入单！");
                return;
            }
            else
            {
                LoadForm(typeof(StockCheckInputEditForm), "View", Current.BillId, Current.Version);
            }
        }

         /// <summary>
         /// Runs method between ShowWait and CloseWait. On an exception it closes the wait message
         /// before showing the error, so the dialog is not hidden behind it. A null method just
         /// shows and closes the message.
         /// </summary>
         private void Execute(string msg, System.Windows.Forms.MethodInvoker method)
        {
            CommonTools.ShowWait(string.Format("正在{0}，请稍候...", msg));

            try
            {
                if (method != null)
                {
                    method();
                }
            }
            catch (Exception exp)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(exp);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// 当前行绑定的对象
        /// </summary>
        private StoCheckInput Current
        {
            get
            {
                // The cast gives null both when there is no current row and when the item is not a
                // StoCheckInput, and every caller treats null as no selection.
                return this.bindingSource.Current as StoCheckInput;
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshNewData(StoCheckInput stoCheckInput)
        {
            // Appends the bill as a new row; current row and toolbar state are left unchanged.
            this.bindingSource.Add(stoCheckInput);
        }

        private void RefreshData(StoCheckInput stoCheckInput)
        {
            // Requires a current row. The fields are copied into the existing bound object so that
            // its position in the list is kept.
            this.Current.Copy(stoCheckInput);

            // The bound object is changed in place, so the grid is told to re-read the current
            // row.
            this.bindingSource.ResetCurrentItem();

            // The copied bill may carry a new BillStateFlag, for example NA becoming OP after an
            // audit, so the buttons are recomputed.
            this.SetActionButton();
        }

        /// <summary>
        /// 设置按钮状态
        /// </summary> 
        private void SetActionButton()
        {
            if (this.Current != null)
            {
                // View is enabled for any bill, whatever its flag.
                this.Toolbar.EnableButton("View");
                 
                // Example: an NA row enables Audit, Cancel, Modify and Del and disables AntiAudit.
                // A flag other than NA, OP or CC leaves those buttons as they were.
                if (Current.BillStateFlag == "NA")
                {
                    this.Toolbar.EnableButton("Audit", "Cancel", "Modify", "Del");
                    this.Toolbar.DisableButton("AntiAudit");
                    return;
                }

                if (Current.BillStateFlag == "OP")
                {
                    this.Toolbar.EnableButton("AntiAudit");
                    this.Toolbar.DisableButton("Modify", "Audit", "Cancel", "Del");
                    return;
                }

                if (Current.BillStateFlag == "CC")
                {
                    this.Toolbar.EnableButton("Del");
                    this.Toolbar.DisableButton("Modify", "Cancel", "Audit", "AntiAudit");
                    return;
                }
            }
            else
            {
                // With no current row, every row action is disabled.
                this.Toolbar.DisableButton("Modify", "Audit", "AntiAudit", "Del", "Cancel", "View");
            }
        }
    }
}
