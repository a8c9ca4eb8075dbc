using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购退货：查询采购退货单（PR），新增、修改、立账、审核、弃审、作废、浏览都在采购退货单编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.采购退货", IsShowInMenu = true, Sequence = 14d, Image = "采购退货出库")]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class PurchReturnOutListForm : ListBaseForm
    {
        private LabelEx labelEx1;
        private TextEditEx txtBillNo;
        private LabelEx labelEx2;
        private DateSelector txtBillDate;
        private GridControl gridControl1;
        private GridView gridView1;

        public PurchReturnOutListForm()
        {
            InitializeComponent();
        }

        private StoIo Current
        {
            get { return bindingSource.Current as StoIo; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.Query;
            queryRequest.IoTypeFlag = "PR";
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                this.bindingSource.Clear();
                Response<StoIoList> response = Rpc.Call<StoIoList>(queryRequest);
                if (response.IsDone)
                    this.bindingSource.DataSource = response.Value;
                else
                    CommonTools.ShowError(response.Exception);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            this.LoadForm(typeof(PurchReturnOutEditForm), "Add", null);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            Open("Modify", "NA", "只有未审核的单据才可以进行修改！");
        }

        [MethodProperty(MethodName = "立账", Sequence = 4.5d, Image = "Reset")]
        private void Account()
        {
            if (this.Current != null && this.Current.IsAccount == 1)
            {
                CommonTools.ShowWarning("该采购退货单已立账，不允许再次立账！");
                return;
            }
            Open("Account", "OP", "该采购退货单未审核，不允许立账！");
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open("Audit", "NA", "只有未审核的单据才可以进行审核操作！");
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            Open("AntiAudit", "OP", "只有审核完毕的单据才可以进行弃审操作！");
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d)]
        private void Cancel()
        {
            Open("Cancel", "NA", "只有未审核的单据才可以进行作废操作！");
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            Open("View", null, null);
        }

        /// <summary>
        /// 以 action 打开当前单据；stateFlag 不为空时只有该状态的单据可以操作
        /// </summary>
        private void Open(string action, string stateFlag, string message)
        {
            if (this.Current == null)
                return;
            if (stateFlag != null && this.Current.BillStateFlag != stateFlag)
            {
                CommonTools.ShowMsg(message);
                return;
            }
            StoIo masterData = StoIoHandler.GetOnlyMaster(Current.BillId, Current.Version);
            if (masterData == null)
            {
                CommonTools.ShowMsg("该单据已经被其他用户改动，请查询最新数据后再进行操作。");
                return;
            }
            this.LoadForm(typeof(PurchReturnOutEditForm), action, masterData);
        }

        /// <summary>
        /// 编辑窗体保存、立账、审核、弃审、作废后刷新当前行
        /// </summary>
        private void RefreshData(StoIo stoIo)
        {
            StoIo model = bindingSource.Current as StoIo;
            if (model == null)
                return;
            StoIo newModel = StoIoProxy.GetWith(model.BillId);
            if (newModel != null)
            {
                model.Copy(newModel);
                bindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// 新增的单据加到列表末尾
        /// </summary>
        private void RefreshNewData(StoIo stoIo)
        {
            try
            {
                StoIo newModel = StoIoProxy.GetWith(stoIo.BillId);
                if (newModel != null)
                    bindingSource.Add(newModel);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.labelEx1 = new LabelEx();
            this.txtBillNo = new TextEditEx();
            this.labelEx2 = new LabelEx();
            this.txtBillDate = new DateSelector();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.SuspendLayout();
            this.labelEx1.Location = new Point(12, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(60, 20);
            this.labelEx1.Text = "单据编号";
            this.txtBillNo.Location = new Point(78, 10);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new Size(150, 21);
            this.labelEx2.Location = new Point(248, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(60, 20);
            this.labelEx2.Text = "单据日期";
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.DateSelectorType = DateSelectorType.ThisMonth;
            this.txtBillDate.Location = new Point(314, 10);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Size = new Size(150, 21);
            this.pnlBase.Panel1.Controls.AddRange(new Control[] { this.labelEx1, this.txtBillNo, this.labelEx2, this.txtBillDate });
            this.pnlBase.Height = 44;
            string[][] columns =
            {
                new string[] { "BillNo", "单据编号" },
                new string[] { "BillDate", "单据日期" },
                new string[] { "SupplierNameOfSupplier", "供应商" },
                new string[] { "WarehouseNameOfWarehouse", "仓库" },
                new string[] { "ReturnBillNo", "入库验收单" },
                new string[] { "Qty", "数量" },
                new string[] { "Amount", "金额" },
                new string[] { "StateNameOfState", "状态" },
                new string[] { "IsAccountText", "立账" },
                new string[] { "CreatedBy", "制单人" },
                new string[] { "Remark", "备注" }
            };
            for (int i = 0; i < columns.Length; i++)
            {
                GridColumn column = new GridColumn();
                column.FieldName = columns[i][0];
                column.Caption = columns[i][1];
                column.Name = "col" + columns[i][0];
                column.Visible = true;
                column.VisibleIndex = i;
                this.gridView1.Columns.Add(column);
            }
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.gridStyleController.Grid = this.gridControl1;
            this.ClientSize = new Size(900, 600);
            this.Name = "PurchReturnOutListForm";
            this.Text = "采购退货";
            this.ResumeLayout(false);
        }
    }
}
