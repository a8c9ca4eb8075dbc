/*
 * Shows a modal dialog for manually entering a payable against a supplier. ShowAdd binds a copy of
 * the caller's Payable to bindingSource, and the bound editors read and write that copy. Picking a
 * supplier fills in the supplier fields and the due date through the handler that the constructor
 * registers. Save validates the copy, sends it to the server with Rpc.Call, replaces it with the
 * returned value and sets DialogResult to OK, and ShowAdd then copies the result back. The
 * supplier handler and Save both dereference payable, so it must be assigned before the dialog is
 * shown.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 手工立账
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.手工立账", IsShowInMenu = false, IsPop = true)]
    public class HandAccountsForm : SingleBaseForm
    {
        #region *** 内部变量 ***
        /// <summary>
        /// Owns the date editors and the supplier editor built with it, so Dispose releases them
        /// along with the form.
        /// </summary>
        private IContainer components = null;
        private LabelEx labelEx2;
        private TextEditEx txtPayableNo;
        private TextEditEx txtBizBillType;
        private LabelEx labelEx3;
        private DateEditEx dateEditEx1;
        private LabelEx labelEx6;
        private MemoEditEx txtRemark;
        private LabelEx labelEx5;
        private LabelEx labelEx4;
        private LabelEx labelEx1;
        /// <summary>
        /// Range is -10,000,000 to 10,000,000, since the sign bit in the MinValue flags makes it
        /// negative. Negative amounts pass validation and only zero is rejected.
        /// </summary>
        private SpinEditEx txtEstaMoney;
        private Panel panel2;
        private DevExpress.XtraEditors.PanelControl pcBillInfo;
        private LabelEx labelEx15;
        private TextEditEx txtCreatedBy;
        private LabelEx labelEx14;
        private TextEditEx textEditEx1;
        private DateEditEx dateEditEx2;
        private LabelEx labelEx7;
        private TextEditEx txtSupplierName;
        private SupplierButtonEdit beSupplierNo;
        /// <summary>
        /// The working copy that ShowAdd assigns and bindingSource edits; Save replaces it with the
        /// server's returned instance.
        /// </summary>
        private Payable payable;
        #endregion

        #region *** 构造函数与初始化 ***

        /// <summary>
        /// Private, so forms come only from ShowAdd, which sets payable before any event can
        /// dereference it.
        /// </summary>
        private HandAccountsForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because beSupplierNo is created there and would
            // still be null.
            RegEvent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting bindingSource.DataSource to typeof(Payable) gives the bindings their property
        /// list before ShowAdd supplies a real instance. The payable number, type, supplier name,
        /// creator and creation time are read-only; the supplier number, dates, amount and remark
        /// are editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPayableNo = new TextEditEx();
            this.labelEx2 = new LabelEx();
            this.txtBizBillType = new TextEditEx();
            this.labelEx3 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.labelEx5 = new LabelEx();
            this.txtRemark = new MemoEditEx();
            this.labelEx6 = new LabelEx();
            this.dateEditEx1 = new DateEditEx(this.components);
            this.labelEx1 = new LabelEx();
            this.txtEstaMoney = new SpinEditEx();
            this.panel2 = new Panel();
            this.dateEditEx2 = new DateEditEx(this.components);
            this.labelEx7 = new LabelEx();
            this.txtSupplierName = new TextEditEx();
            this.beSupplierNo = new SupplierButtonEdit(this.components);
            this.pcBillInfo = new DevExpress.XtraEditors.PanelControl();
            this.textEditEx1 = new TextEditEx();
            this.labelEx15 = new LabelEx();
            this.txtCreatedBy = new TextEditEx();
            this.labelEx14 = new LabelEx();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((ISupportInitialize)(this.lblTitle)).BeginInit();
            ((ISupportInitialize)(this.txtPayableNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtBizBillType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtEstaMoney.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditEx2.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((ISupportInitialize)(this.beSupplierNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.pcBillInfo)).BeginInit();
            this.pcBillInfo.SuspendLayout();
            ((ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Payable);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pcBillInfo);
            this.pnlBase.Controls.Add(this.panel2);
            this.pnlBase.Location = new Point(0, 78);
            this.pnlBase.Size = new Size(490, 223);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "手工立账";
            this.lblTitle.Location = new Point(0, 34);
            this.lblTitle.Size = new Size(490, 44);
            // 
            // txtPayableNo
            // 
            this.txtPayableNo.DataBindings.Add(new Binding("Text", this.bindingSource, "PayAbleNo", true));
            this.txtPayableNo.Enabled = false;
            this.txtPayableNo.Location = new Point(114, 8);
            this.txtPayableNo.Name = "txtPayableNo";
            this.txtPayableNo.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtPayableNo.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtPayableNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayableNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPayableNo.Properties.ReadOnly = true;
            this.txtPayableNo.ReadOnly = true;
            this.txtPayableNo.Size = new Size(100, 21);
            this.txtPayableNo.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new Point(16, 34);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(96, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "供应商：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBizBillType
            // 
            this.txtBizBillType.DataBindings.Add(new Binding("Text", this.bindingSource, "BizBillTypeNameOfA", true));
            this.txtBizBillType.Enabled = false;
            this.txtBizBillType.Location = new Point(114, 60);
            this.txtBizBillType.Name = "txtBizBillType";
            this.txtBizBillType.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtBizBillType.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtBizBillType.Properties.Appearance.Options.UseBackColor = true;
            this.txtBizBillType.Properties.Appearance.Options.UseForeColor = true;
            this.txtBizBillType.Properties.ReadOnly = true;
            this.txtBizBillType.ReadOnly = true;
            this.txtBizBillType.Size = new Size(100, 21);
            this.txtBizBillType.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new Point(16, 60);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(96, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "立账类型：";
            this.labelEx3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new Point(293, 60);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(75, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "立账金额：";
            this.labelEx4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new Point(16, 106);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(96, 21);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "备注：";
            this.labelEx5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Remark", true));
            this.txtRemark.Location = new Point(114, 112);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new Size(356, 60);
            this.txtRemark.TabIndex = 7;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new Point(16, 86);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(96, 21);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "立账日期：";
            this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new Binding("DateTime", this.bindingSource, "EstaDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new Point(114, 86);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new Size(100, 21);
            this.dateEditEx1.TabIndex = 5;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new Point(16, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(96, 21);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "应付单编号：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEstaMoney
            // 
            this.txtEstaMoney.DataBindings.Add(new Binding("EditValue", this.bindingSource, "EstaMoney", true));
            this.txtEstaMoney.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEstaMoney.Location = new Point(370, 60);
            this.txtEstaMoney.Name = "txtEstaMoney";
            this.txtEstaMoney.Properties.Appearance.BackColor = Color.White;
            this.txtEstaMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtEstaMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEstaMoney.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtEstaMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEstaMoney.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.txtEstaMoney.Properties.MinValue = new decimal(new int[] { 10000000, 0, 0, int.MinValue });
            this.txtEstaMoney.ReadOnly = false;
            this.txtEstaMoney.Size = new Size(100, 21);
            this.txtEstaMoney.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dateEditEx2);
            this.panel2.Controls.Add(this.labelEx7);
            this.panel2.Controls.Add(this.txtSupplierName);
            this.panel2.Controls.Add(this.beSupplierNo);
            this.panel2.Controls.Add(this.labelEx1);
            this.panel2.Controls.Add(this.txtPayableNo);
            this.panel2.Controls.Add(this.txtEstaMoney);
            this.panel2.Controls.Add(this.labelEx2);
            this.panel2.Controls.Add(this.dateEditEx1);
            this.panel2.Controls.Add(this.labelEx3);
            this.panel2.Controls.Add(this.labelEx6);
            this.panel2.Controls.Add(this.txtBizBillType);
            this.panel2.Controls.Add(this.txtRemark);
            this.panel2.Controls.Add(this.labelEx4);
            this.panel2.Controls.Add(this.labelEx5);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(490, 187);
            this.panel2.TabIndex = 19;
            // 
            // dateEditEx2
            // 
            this.dateEditEx2.DataBindings.Add(new Binding("DateTime", this.bindingSource, "LastPayDate", true));
            this.dateEditEx2.EditValue = null;
            this.dateEditEx2.Location = new Point(370, 86);
            this.dateEditEx2.Name = "dateEditEx2";
            this.dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx2.ReadOnly = false;
            this.dateEditEx2.Size = new Size(100, 21);
            this.dateEditEx2.TabIndex = 6;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new Point(279, 86);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new Size(89, 21);
            this.labelEx7.TabIndex = 163;
            this.labelEx7.Text = "账款到期日：";
            this.labelEx7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DataBindings.Add(new Binding("Text", this.bindingSource, "SupplierNameOfS", true));
            this.txtSupplierName.Location = new Point(220, 34);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtSupplierName.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            this.txtSupplierName.Properties.ReadOnly = true;
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new Size(250, 21);
            this.txtSupplierName.TabIndex = 2;
            // 
            // beSupplierNo
            // 
            this.beSupplierNo.AlwaysShowButton = false;
            this.beSupplierNo.DataBindings.Add(new Binding("Text", this.bindingSource, "SupplierNoOfS", true));
            this.beSupplierNo.EnterMoveNextControl = true;
            this.beSupplierNo.Location = new Point(114, 34);
            this.beSupplierNo.Name = "beSupplierNo";
            this.beSupplierNo.Properties.Appearance.BackColor = Color.White;
            this.beSupplierNo.Properties.Appearance.Options.UseBackColor = true;
            this.beSupplierNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSupplierNo.Properties.MaxLength = 20;
            this.beSupplierNo.ReadOnly = false;
            this.beSupplierNo.Size = new Size(100, 21);
            this.beSupplierNo.TabIndex = 1;
            // 
            // pcBillInfo
            // 
            this.pcBillInfo.Controls.Add(this.textEditEx1);
            this.pcBillInfo.Controls.Add(this.labelEx15);
            this.pcBillInfo.Controls.Add(this.txtCreatedBy);
            this.pcBillInfo.Controls.Add(this.labelEx14);
            this.pcBillInfo.Dock = DockStyle.Fill;
            this.pcBillInfo.Location = new Point(0, 187);
            this.pcBillInfo.Name = "pcBillInfo";
            this.pcBillInfo.Size = new Size(490, 36);
            this.pcBillInfo.TabIndex = 20;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new Binding("Text", this.bindingSource, "CreatedTime", true));
            this.textEditEx1.Enabled = false;
            this.textEditEx1.Location = new Point(370, 6);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new Size(100, 21);
            this.textEditEx1.TabIndex = 3;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new Point(16, 6);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new Size(96, 21);
            this.labelEx15.TabIndex = 0;
            this.labelEx15.Text = "建单人：";
            this.labelEx15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new Binding("Text", this.bindingSource, "CreatedBy", true));
            this.txtCreatedBy.Enabled = false;
            this.txtCreatedBy.Location = new Point(114, 6);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtCreatedBy.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedBy.Properties.ReadOnly = true;
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new Size(100, 21);
            this.txtCreatedBy.TabIndex = 1;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new Point(293, 6);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new Size(75, 21);
            this.labelEx14.TabIndex = 2;
            this.labelEx14.Text = "建单时间：";
            this.labelEx14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // HandAccountsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(490, 301);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HandAccountsForm";
            this.Text = "手工立账";
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.lblTitle)).EndInit();
            ((ISupportInitialize)(this.txtPayableNo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtBizBillType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtEstaMoney.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditEx2.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((ISupportInitialize)(this.beSupplierNo.Properties)).EndInit();
            ((ISupportInitialize)(this.pcBillInfo)).EndInit();
            this.pcBillInfo.ResumeLayout(false);
            ((ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region 界面事件绑定
        private void RegEvent()
        {
            // In this form, only this handler writes SupplierId; the binding on beSupplierNo
            // writes only SupplierNoOfS.
            beSupplierNo.SupplierChanged += beSupplierNo_SupplierChanged;
        }

        private void beSupplierNo_SupplierChanged(SupplierButtonEdit sender)
        {
            // A null supplier takes the else branch, which clears every supplier field rather than
            // keeping the previous supplier's values.
            Supplier supplier = sender.Supplier;
            if (supplier != null)
            {
                payable.SupplierId = supplier.SupplierId;
                payable.SupplierNoOfS = supplier.SupplierNo;
                payable.SupplierNameOfS = supplier.SupplierName;
                payable.SupplierDescOfS = supplier.SupplierDesc;
                payable.SupplierTypeIdOfS = supplier.SupplierTypeId;
                // The due date is EstaDate plus the supplier's MoneyPeriod in days, e.g. 30 gives
                // EstaDate plus 30 days. It is recomputed only when the supplier changes, not when
                // EstaDate is edited.
                payable.LastPayDate = payable.EstaDate.AddDays(supplier.MoneyPeriod);
            }
            else
            {
                // Empty strings make the SupplierId check in ValidatBill reject the save.
                payable.SupplierId = "";
                payable.SupplierNoOfS = "";
                payable.SupplierNameOfS = "";
                payable.SupplierDescOfS = "";
                payable.SupplierTypeIdOfS = "";
                payable.LastPayDate = payable.EstaDate;
            }
        }
        #endregion

        #endregion

        #region *** 方法 ***

        /// <summary>
        /// 满足业务要求和数据合法的情况下弹出窗口
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static bool ShowAdd(IWin32Window owner, Payable payable)
        {
            Debug.Assert(payable != null);
            using (var form = new HandAccountsForm())
            {
                // The dialog edits a copy, so Cancel leaves the caller's payable untouched; it is
                // copied back only on OK, and by then Save has replaced it with the server's
                // returned value.
                form.payable = payable.Copy();
                // Bound editors now write into the copy, not into the caller's object.
                form.bindingSource.DataSource = form.payable;
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    payable.Copy(form.payable);
                    // Points the binding back at the form's copy after the result has been copied
                    // out.
                    form.bindingSource.DataSource = form.payable;
                    return true;
                }
            }
            return false;
        }

        [MethodProperty(MethodName = "保存", Width = 0)]
        private void Save()
        {
            // Moving focus off the editors lets the active one validate and push its value into
            // payable before it is read.
            lblTitle.Focus();

            // Stamped before validation, so a rejected save still leaves the new time on the copy
            // and in the bound creation-time box.
            payable.CreatedTime = Global.Now;

            RemoveFocus();
            if (!ValidatBill())
            {
                return;
            }

            // The call returns its response before the next line runs; IsDone tells success from
            // failure.
            var response = Rpc.Call<Payable>(new PayableRequest() { Payable = payable, ActionMode = PayableRequest.ActionType.Save });

            if (response.IsDone)
            {
                // The server's copy may carry values set during the save, and ShowAdd copies this
                // instance back to the caller.
                payable = response.Value;
                CommonTools.ShowMsg("保存成功。");
                // In a modal dialog, setting DialogResult closes it and lets ShowAdd see OK.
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
                // On failure, payable keeps the user's edits and the dialog stays open, so the
                // user can correct the entry and save again.
                CommonTools.ShowError(response.Exception);
            }
        }

        #region 验证数据合理性
        /// <summary>
        /// 保存前验证数据是否有效
        /// </summary>
        /// <returns></returns>
        private bool ValidatBill()
        {
            lblTitle.Focus();

            string valMsg;
            string editor;
            // Checks run in order: Verify, then supplier, then amount, then open month. Each of
            // the first three focuses the offending editor; the month check focuses nothing.
            if (!payable.Verify(out editor, out valMsg))
            {
                CommonTools.ShowWarning(valMsg);
                // Passes the editor name that Verify reported, so the base form can focus the
                // matching field.
                Focus(payable, editor);
                return false;
            }
            else if (string.IsNullOrEmpty(payable.SupplierId))
            {
                CommonTools.ShowWarning("供应商编号不能为空！");
                beSupplierNo.Focus();
                return false;
            }
            else if (payable.EstaMoney == 0)
            {
                CommonTools.ShowWarning("立账金额不能为零！");
                txtEstaMoney.Focus();
                return false;
            }

            string msg;
            // Only EstaDate is checked here; LastPayDate is not checked. The message returned by
            // IsMonthValidDate is shown as it is.
            if (!StoBizUtil.IsMonthValidDate(payable.EstaDate, out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            // All four checks passed, so Save goes on to send the request.
            return true;
        }

        /// <summary>
        /// 取消当前所有的焦点
        /// </summary>
        private void RemoveFocus()
        {
            // Focusing the title label takes focus off the editors, so the active editor commits
            // its value to payable.
            lblTitle.Focus();
        }
        #endregion
        #endregion
    }
}
