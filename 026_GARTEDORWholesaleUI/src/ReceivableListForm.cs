using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// 收款单：查询客户的收款单，新增、修改、审核、弃审、作废、浏览都在收款单编辑窗体中完成；
    /// 收款单编辑窗体保存后用 MergeData 把结果并入本列表。
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.收款单", IsShowInMenu = true, Sequence = 5d)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class ReceivableListForm : ListBaseForm
    {
        private LabelEx labelEx1;
        private TextEditEx txtReceivedNo;
        private LabelEx labelEx2;
        private DateSelector txtBillDate;
        private GridControl gridControl1;
        private GridView gridView1;

        public ReceivableListForm()
        {
            InitializeComponent();
        }

        private Received Current
        {
            get { return bindingSource.Current as Received; }
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            ReceivedQueryRequest request = base.GetQueryRequest<ReceivedQueryRequest>();
            try
            {
                CommonTools.ShowWait("正在检索数据...");
                this.bindingSource.Clear();
                Response<ReceivedList> response = Rpc.Call<ReceivedList>(request);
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
            Received obj = new Received();
            obj.ReceivedId = Sequence.NewKey();
            obj.VoucherDate = Global.Now.Date;
            obj.BillDate = Global.Now.Date;
            obj.ReceivableId = string.Empty;
            obj.MatchedAmt = 0;
            obj.CustomerId = string.Empty;
            obj.BillStateFlag = "NA";
            obj.CreatedBy = Global.User.EmpName;
            obj.CreatedTime = Global.Now;
            obj.IsModified = false;
            if (ReceivedEditForm.ShowAdd(this, obj))
                MergeData(obj);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            if (this.Current != null && ReceivedEditForm.ShowModify(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            if (this.Current != null && ReceivedEditForm.ShowAudit(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "弃审", Sequence = 6d)]
        private void AntiAudit()
        {
            if (this.Current != null && ReceivedEditForm.ShowAntiAudit(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "作废", Sequence = 7d, Image = "AntiAudit")]
        private void Cancel()
        {
            if (this.Current != null && ReceivedEditForm.ShowCancel(this, this.Current))
                bindingSource.ResetBindings(false);
        }

        [MethodProperty(MethodName = "浏览", Sequence = 8d)]
        private void View()
        {
            if (this.Current != null)
                ReceivedEditForm.ShowView(this, this.Current);
        }

        /// <summary>
        /// 保存过的收款单：列表中已有的更新，没有的加到末尾
        /// </summary>
        private void MergeData(Received obj)
        {
            ReceivedList list = bindingSource.DataSource as ReceivedList;
            if (list == null)
            {
                list = new ReceivedList();
                bindingSource.DataSource = list;
            }
            foreach (Received data in list)
            {
                if (string.Equals(obj.ReceivedId, data.ReceivedId))
                {
                    data.Copy(obj);
                    bindingSource.ResetBindings(false);
                    return;
                }
            }
            bindingSource.Add(obj);
        }

        private void InitializeComponent()
        {
            this.labelEx1 = new LabelEx();
            this.txtReceivedNo = new TextEditEx();
            this.labelEx2 = new LabelEx();
            this.txtBillDate = new DateSelector();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.SuspendLayout();
            this.labelEx1.Location = new Point(12, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(60, 20);
            this.labelEx1.Text = "单据编号";
            this.txtReceivedNo.Location = new Point(78, 10);
            this.txtReceivedNo.Name = "txtReceivedNo";
            this.txtReceivedNo.Size = new Size(150, 21);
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
            this.pnlBase.Panel1.Controls.AddRange(new Control[] { this.labelEx1, this.txtReceivedNo, this.labelEx2, this.txtBillDate });
            this.pnlBase.Height = 44;
            string[][] columns =
            {
                new string[] { "ReceivedNo", "单据编号" },
                new string[] { "VoucherDate", "收款日期" },
                new string[] { "CustomerNameOfC", "客户" },
                new string[] { "BillTypeNameOfT", "单据类型" },
                new string[] { "PaymentTypeNameOfP", "收款方式" },
                new string[] { "ReceivedAmt", "收款金额" },
                new string[] { "MatchedAmt", "已结算金额" },
                new string[] { "BillStateNameOfS", "状态" },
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
            this.Name = "ReceivableListForm";
            this.Text = "收款单";
            this.ResumeLayout(false);
        }
    }
}
