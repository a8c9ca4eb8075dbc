/*
 * Shows the logged-in customer's account summary and their list of account entries. When the form
 * is shown, a login whose company has a non-empty ParentId gets a warning and the form closes. Any
 * other login has its date range set to last year, then Query runs. Query builds a request from
 * the filter panel, stamps it with the current customer id and calls the RPC. It binds the reply's
 * "bank" entry to the read-only summary boxes through bindingSource, and its "account" entry to
 * the grid through bsAspCustomerAccountQueryList.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.MainUI.ASP
{
    /// <summary>
    /// 个人账户查询
    /// </summary>
    public class AspBankQueryForm : ListBaseForm
    {
        /// <summary>
        /// Feeds gcList. The inherited bindingSource feeds the summary text boxes, so each reply is
        /// split across the two sources.
        /// </summary>
        private System.Windows.Forms.BindingSource bsAspCustomerAccountQueryList;
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.DateSelector txtPaymentDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountType;
        private DevExpress.XtraGrid.Columns.GridColumn colStrMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftAmount;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private DevExpress.XtraGrid.Columns.GridColumn colOutAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutPresentAmount;
        private System.ComponentModel.IContainer components = null;

        public AspBankQueryForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "查询")]
        public void Query()
        {
            // Moving focus off the filter editors first lets a value still being typed reach its
            // control before the panel is read.
            this.lblTitle.Focus();

            // Passes the filter panel's controls, including the date range, to ControlUtil.Map to
            // fill the request.
            AspBankQueryRequest req = ControlUtil.Map<AspBankQueryRequest>(this.pnlBase.Panel1);
            req.CustomerId = Global.AspCustomer.CustomerId;

            Response<DataPack> response = Rpc.Call<DataPack>(req);
            if (response.IsDone)
            {
                DataPack ret = response.Value;

                AspBank bank = ret["bank"] as AspBank;
                // A missing or mistyped "bank" entry becomes an empty object, so the summary boxes
                // show its defaults instead of keeping the last query's values.
                if (bank == null)
                {
                    bank = new AspBank();
                }
                this.bindingSource.DataSource = bank;

                AspCustomerAccountQueryList aspCustomerAccountQueryList = ret["account"] as AspCustomerAccountQueryList;
                // Same fallback for the grid: an empty list clears the rows rather than leaving
                // stale ones.
                if (aspCustomerAccountQueryList == null)
                {
                    aspCustomerAccountQueryList = new AspCustomerAccountQueryList();
                }
                this.bsAspCustomerAccountQueryList.DataSource = aspCustomerAccountQueryList;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
            }
        }

        private void AspBankQueryForm_Shown(object sender, EventArgs e)
        {
            // Logins with a ParentId are refused; no query is made for them.
            if (!String.IsNullOrEmpty(Global.LoginInfo.CompInfo.ParentId))
            {
                this.Close();
                CommonTools.ShowWarning("您不具备查看本模块的权限！");
            }
            else
            {
                // Must be set before Query so the first load already uses the last-year range.
                txtPaymentDate.DateSelectorType = DateSelectorType.LastYear;
                this.Query();
            }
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
        /// textEditEx2 and labelEx2 are bound but hidden. LeftAmount has visible index 9, which
        /// places it after both deduction columns, and the footer counts the rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AspBankQueryForm));
            this.bsAspCustomerAccountQueryList = new System.Windows.Forms.BindingSource();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutPresentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPaymentDate = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAspCustomerAccountQueryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.textEditEx4);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.textEditEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.textEditEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtPaymentDate);
            this.pnlBase.Panel1.Controls.Add(this.textEditEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Size = new System.Drawing.Size(819, 73);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gcList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 151);
            this.pnlGrid.Size = new System.Drawing.Size(819, 286);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.AspBank);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "我的账户";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(819, 44);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // bsAspCustomerAccountQueryList
            // 
            this.bsAspCustomerAccountQueryList.DataSource = typeof(GARTEDOR.MOD.AspCustomerAccountQueryList);
            // 
            // gcList
            // 
            this.gcList.DataSource = this.bsAspCustomerAccountQueryList;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.Location = new System.Drawing.Point(2, 2);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(815, 282);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillDateText,
            this.colAccountType,
            this.colStrMonth,
            this.colPrice,
            this.colLoginNum,
            this.colAmount,
            this.colPresentAmount,
            this.colLeftAmount,
            this.colOutAmount,
            this.colOutPresentAmount});
            this.gvList.GridControl = this.gcList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            // 
            // colBillDateText
            // 
            this.colBillDateText.Caption = "单据日期";
            this.colBillDateText.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colBillDateText.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBillDateText.FieldName = "BillDate";
            this.colBillDateText.Name = "colBillDateText";
            this.colBillDateText.OptionsColumn.ReadOnly = true;
            this.colBillDateText.SummaryItem.DisplayFormat = "共：{0}行";
            this.colBillDateText.SummaryItem.FieldName = "BillDateText";
            this.colBillDateText.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBillDateText.Visible = true;
            this.colBillDateText.VisibleIndex = 0;
            this.colBillDateText.Width = 96;
            // 
            // colAccountType
            // 
            this.colAccountType.Caption = "账款类型";
            this.colAccountType.FieldName = "AccountType";
            this.colAccountType.Name = "colAccountType";
            this.colAccountType.OptionsColumn.ReadOnly = true;
            this.colAccountType.Visible = true;
            this.colAccountType.VisibleIndex = 1;
            this.colAccountType.Width = 95;
            // 
            // colStrMonth
            // 
            this.colStrMonth.Caption = "月份";
            this.colStrMonth.FieldName = "StrMonth";
            this.colStrMonth.Name = "colStrMonth";
            this.colStrMonth.OptionsColumn.ReadOnly = true;
            this.colStrMonth.Visible = true;
            this.colStrMonth.VisibleIndex = 2;
            this.colStrMonth.Width = 92;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价/月";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.Width = 87;
            // 
            // colLoginNum
            // 
            this.colLoginNum.Caption = "登陆用户";
            this.colLoginNum.FieldName = "LoginNum";
            this.colLoginNum.Name = "colLoginNum";
            this.colLoginNum.OptionsColumn.ReadOnly = true;
            this.colLoginNum.Visible = true;
            this.colLoginNum.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "充值金额";
            this.colAmount.FieldName = "InAmount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 93;
            // 
            // colPresentAmount
            // 
            this.colPresentAmount.Caption = "充值赠送";
            this.colPresentAmount.FieldName = "InPresentAmount";
            this.colPresentAmount.Name = "colPresentAmount";
            this.colPresentAmount.OptionsColumn.ReadOnly = true;
            this.colPresentAmount.Visible = true;
            this.colPresentAmount.VisibleIndex = 6;
            this.colPresentAmount.Width = 100;
            // 
            // colLeftAmount
            // 
            this.colLeftAmount.Caption = "余额";
            this.colLeftAmount.FieldName = "LeftAmount";
            this.colLeftAmount.Name = "colLeftAmount";
            this.colLeftAmount.OptionsColumn.ReadOnly = true;
            this.colLeftAmount.Visible = true;
            this.colLeftAmount.VisibleIndex = 9;
            this.colLeftAmount.Width = 109;
            // 
            // colOutAmount
            // 
            this.colOutAmount.Caption = "扣费金额";
            this.colOutAmount.FieldName = "OutAmount";
            this.colOutAmount.Name = "colOutAmount";
            this.colOutAmount.OptionsColumn.ReadOnly = true;
            this.colOutAmount.Visible = true;
            this.colOutAmount.VisibleIndex = 7;
            this.colOutAmount.Width = 82;
            // 
            // colOutPresentAmount
            // 
            this.colOutPresentAmount.Caption = "扣费（赠送部分）";
            this.colOutPresentAmount.FieldName = "OutPresentAmount";
            this.colOutPresentAmount.Name = "colOutPresentAmount";
            this.colOutPresentAmount.OptionsColumn.ReadOnly = true;
            this.colOutPresentAmount.Visible = true;
            this.colOutPresentAmount.VisibleIndex = 8;
            this.colOutPresentAmount.Width = 118;
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.BeginDateFieldName = "PBeginDate";
            this.txtPaymentDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.None;
            this.txtPaymentDate.EditValue = "";
            this.txtPaymentDate.EndDateFieldName = "PEndDate";
            this.txtPaymentDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtPaymentDate.IsDateNull = true;
            this.txtPaymentDate.Location = new System.Drawing.Point(91, 12);
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPaymentDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPaymentDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtPaymentDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.txtPaymentDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentDate.ReadOnly = false;
            this.txtPaymentDate.Size = new System.Drawing.Size(291, 21);
            this.txtPaymentDate.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(6, 12);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(84, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "日期范围：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BalanceAmount", true));
            this.textEditEx1.Location = new System.Drawing.Point(91, 39);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(12, 39);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(78, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "余额：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TotalAmount", true));
            this.textEditEx3.Location = new System.Drawing.Point(473, 39);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(100, 21);
            this.textEditEx3.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(394, 39);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(78, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "总余额：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CumuAmount", true));
            this.textEditEx4.Location = new System.Drawing.Point(662, 39);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx4.Properties.ReadOnly = true;
            this.textEditEx4.ReadOnly = true;
            this.textEditEx4.Size = new System.Drawing.Size(100, 21);
            this.textEditEx4.TabIndex = 9;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(583, 39);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(78, 21);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "累计金额：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(203, 39);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(78, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "赠送金额：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEx2.Visible = false;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PresentAmount", true));
            this.textEditEx2.Location = new System.Drawing.Point(282, 39);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(100, 21);
            this.textEditEx2.TabIndex = 3;
            this.textEditEx2.Visible = false;
            // 
            // AspBankQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 437);
            this.Name = "AspBankQueryForm";
            this.Text = "我的账户";
            this.Shown += new System.EventHandler(this.AspBankQueryForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAspCustomerAccountQueryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
