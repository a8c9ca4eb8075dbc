/*
 * A pop-up dialog for viewing, editing, approving, withdrawing approval from and voiding one
 * receivable bill. The static Show helper copies the caller's Receivable into the form's
 * receivable field and binds it through bindingSource. It then hides every toolbar action except
 * the one the entry point names, and locks the editors for non-edit modes. Each action method
 * checks the bill's StateFlag or BizBillTypeFlag and the EstaDate month, changes the state on the
 * copy, and sends it to the server with Rpc.Call. Only a successful call closes the dialog with
 * OK, and only then does Show copy the server's result back into the caller's object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI.CommonRemark;
using System.Diagnostics;
using System.Reflection;

namespace GARTEDOR.WholesaleUI
{
    [ModuleInfo(ModuleName = "批发管理.应收账单编辑", Sequence = 21, IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.Edit)]
    public class ReceivableEditForm : SingleBaseForm
    {
        private DevExpress.XtraEditors.PanelControl pcBillInfo;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedBy;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private DevExpress.XtraEditors.PanelControl pcPayableInfo;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtPayableNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx lblIoBillNo;
        private GARTEDOR.UtilityControls.TextEditEx txtIoBillNo;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedTime;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.DateEditEx deLastPayDate;
        private GARTEDOR.SelectData.CustomerButtonEdit txtCustomerNo;
        private GARTEDOR.UtilityControls.SpinEditEx txtEstaMoney;
        private GARTEDOR.UtilityControls.DateEditEx deEstaDate;
        /// <summary>
        /// The working copy of the bill that every action reads and changes. It stays null until
        /// Show assigns a copy, so the action methods and the customer handler assume the form was
        /// opened through Show.
        /// </summary>
        private Receivable receivable;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor is bound to a Receivable property through bindingSource. The display-only
        /// fields are disabled and read-only, so only the customer number, amount, both dates and
        /// the remark can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pcBillInfo = new DevExpress.XtraEditors.PanelControl();
            this.txtCreatedTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCreatedBy = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.pcPayableInfo = new DevExpress.XtraEditors.PanelControl();
            this.deLastPayDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCustomerNo = new GARTEDOR.SelectData.CustomerButtonEdit(this.components);
            this.txtEstaMoney = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.deEstaDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblIoBillNo = new GARTEDOR.UtilityControls.LabelEx();
            this.txtIoBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPayableNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).BeginInit();
            this.pcBillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPayableInfo)).BeginInit();
            this.pcPayableInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayableNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Receivable);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pcBillInfo);
            this.pnlBase.Controls.Add(this.pcPayableInfo);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(505, 250);
            this.pnlBase.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "应收账单";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(505, 44);
            this.lblTitle.TabIndex = 0;
            // 
            // pcBillInfo
            // 
            this.pcBillInfo.Controls.Add(this.txtCreatedTime);
            this.pcBillInfo.Controls.Add(this.labelEx15);
            this.pcBillInfo.Controls.Add(this.txtCreatedBy);
            this.pcBillInfo.Controls.Add(this.labelEx14);
            this.pcBillInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcBillInfo.Location = new System.Drawing.Point(0, 207);
            this.pcBillInfo.Name = "pcBillInfo";
            this.pcBillInfo.Size = new System.Drawing.Size(505, 43);
            this.pcBillInfo.TabIndex = 2;
            // 
            // txtCreatedTime
            // 
            this.txtCreatedTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedTime", true));
            this.txtCreatedTime.Enabled = false;
            this.txtCreatedTime.Location = new System.Drawing.Point(365, 11);
            this.txtCreatedTime.Name = "txtCreatedTime";
            this.txtCreatedTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedTime.Properties.ReadOnly = true;
            this.txtCreatedTime.ReadOnly = true;
            this.txtCreatedTime.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedTime.TabIndex = 1;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(43, 11);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(75, 21);
            this.labelEx15.TabIndex = 0;
            this.labelEx15.Text = "建单人：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.txtCreatedBy.Enabled = false;
            this.txtCreatedBy.Location = new System.Drawing.Point(121, 11);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedBy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedBy.Properties.ReadOnly = true;
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedBy.TabIndex = 0;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(288, 11);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(75, 21);
            this.labelEx14.TabIndex = 2;
            this.labelEx14.Text = "建单时间：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pcPayableInfo
            // 
            this.pcPayableInfo.Controls.Add(this.deLastPayDate);
            this.pcPayableInfo.Controls.Add(this.labelEx2);
            this.pcPayableInfo.Controls.Add(this.txtCustomerNo);
            this.pcPayableInfo.Controls.Add(this.txtEstaMoney);
            this.pcPayableInfo.Controls.Add(this.txtCustomerName);
            this.pcPayableInfo.Controls.Add(this.deEstaDate);
            this.pcPayableInfo.Controls.Add(this.remarkEdit1);
            this.pcPayableInfo.Controls.Add(this.labelEx4);
            this.pcPayableInfo.Controls.Add(this.labelEx16);
            this.pcPayableInfo.Controls.Add(this.labelEx17);
            this.pcPayableInfo.Controls.Add(this.lblIoBillNo);
            this.pcPayableInfo.Controls.Add(this.txtIoBillNo);
            this.pcPayableInfo.Controls.Add(this.labelEx1);
            this.pcPayableInfo.Controls.Add(this.textEditEx2);
            this.pcPayableInfo.Controls.Add(this.txtPayableNo);
            this.pcPayableInfo.Controls.Add(this.labelEx3);
            this.pcPayableInfo.Controls.Add(this.labelEx5);
            this.pcPayableInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcPayableInfo.Location = new System.Drawing.Point(0, 0);
            this.pcPayableInfo.Name = "pcPayableInfo";
            this.pcPayableInfo.Size = new System.Drawing.Size(505, 207);
            this.pcPayableInfo.TabIndex = 0;
            // 
            // deLastPayDate
            // 
            this.deLastPayDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "LastPayDate", true));
            this.deLastPayDate.EditValue = null;
            this.deLastPayDate.Location = new System.Drawing.Point(365, 93);
            this.deLastPayDate.Name = "deLastPayDate";
            this.deLastPayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLastPayDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLastPayDate.ReadOnly = false;
            this.deLastPayDate.Size = new System.Drawing.Size(100, 21);
            this.deLastPayDate.TabIndex = 11;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(270, 93);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(93, 21);
            this.labelEx2.TabIndex = 15;
            this.labelEx2.Text = "账款到期日：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.AlwaysShowButton = false;
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNoOfC", true));
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "CustomerId", true));
            this.txtCustomerNo.Location = new System.Drawing.Point(121, 39);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerNo.Properties.MaxLength = 20;
            ((GARTEDOR.UtilityControls.ButtonEditEx)this.txtCustomerNo).ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerNo.TabIndex = 8;
            this.txtCustomerNo.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(this.txtCustomerNo_CustomerChanged);
            // 
            // txtEstaMoney
            // 
            this.txtEstaMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EstaAmt", true));
            this.txtEstaMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEstaMoney.Location = new System.Drawing.Point(365, 66);
            this.txtEstaMoney.Name = "txtEstaMoney";
            this.txtEstaMoney.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEstaMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtEstaMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEstaMoney.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtEstaMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEstaMoney.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txtEstaMoney.Properties.MinValue = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.txtEstaMoney.ReadOnly = false;
            this.txtEstaMoney.Size = new System.Drawing.Size(100, 21);
            this.txtEstaMoney.TabIndex = 9;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CustomerNameOfC", true));
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(227, 39);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(238, 21);
            this.txtCustomerName.TabIndex = 3;
            // 
            // deEstaDate
            // 
            this.deEstaDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "EstaDate", true));
            this.deEstaDate.EditValue = null;
            this.deEstaDate.Location = new System.Drawing.Point(121, 93);
            this.deEstaDate.Name = "deEstaDate";
            this.deEstaDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEstaDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEstaDate.ReadOnly = false;
            this.deEstaDate.Size = new System.Drawing.Size(100, 21);
            this.deEstaDate.TabIndex = 10;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.Receivable;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.bindingSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(121, 120);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(344, 63);
            this.remarkEdit1.TabIndex = 8;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(26, 120);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(93, 21);
            this.labelEx4.TabIndex = 12;
            this.labelEx4.Text = "备注：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(26, 66);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(93, 21);
            this.labelEx16.TabIndex = 4;
            this.labelEx16.Text = "立账类型：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Location = new System.Drawing.Point(26, 93);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(93, 21);
            this.labelEx17.TabIndex = 10;
            this.labelEx17.Text = "立账日期：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIoBillNo
            // 
            this.lblIoBillNo.Location = new System.Drawing.Point(270, 12);
            this.lblIoBillNo.Name = "lblIoBillNo";
            this.lblIoBillNo.Size = new System.Drawing.Size(93, 21);
            this.lblIoBillNo.TabIndex = 1;
            this.lblIoBillNo.Text = "出入库单号：";
            this.lblIoBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIoBillNo
            // 
            this.txtIoBillNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillNoOfI", true));
            this.txtIoBillNo.Enabled = false;
            this.txtIoBillNo.Location = new System.Drawing.Point(365, 12);
            this.txtIoBillNo.Name = "txtIoBillNo";
            this.txtIoBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtIoBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIoBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtIoBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtIoBillNo.Properties.ReadOnly = true;
            this.txtIoBillNo.ReadOnly = true;
            this.txtIoBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtIoBillNo.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(26, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(93, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "应收账单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizBillTypeNameOfB", true));
            this.textEditEx2.Enabled = false;
            this.textEditEx2.Location = new System.Drawing.Point(121, 66);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(100, 21);
            this.textEditEx2.TabIndex = 4;
            // 
            // txtPayableNo
            // 
            this.txtPayableNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivableNo", true));
            this.txtPayableNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ReceivableNo", true));
            this.txtPayableNo.Enabled = false;
            this.txtPayableNo.Location = new System.Drawing.Point(121, 12);
            this.txtPayableNo.Name = "txtPayableNo";
            this.txtPayableNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtPayableNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPayableNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayableNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPayableNo.Properties.ReadOnly = true;
            this.txtPayableNo.ReadOnly = true;
            this.txtPayableNo.Size = new System.Drawing.Size(100, 21);
            this.txtPayableNo.TabIndex = 0;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(26, 39);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(93, 21);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "客户：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(275, 66);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(88, 21);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "立账金额：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReceivableEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(505, 328);
            this.Name = "ReceivableEditForm";
            this.Text = "应收账单";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).EndInit();
            this.pcBillInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPayableInfo)).EndInit();
            this.pcPayableInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayableNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The constructor only builds the controls. Show must assign receivable and bind it before
        /// the dialog is displayed.
        /// </summary>
        public ReceivableEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        [MethodProperty(MethodName = "保存", Image = "Save")]
        void Modify()
        {
            // Only bills whose BizBillTypeFlag is "OR", which the message calls manually created,
            // may be edited. Trim and case-insensitive comparison tolerate padded or lower-case
            // flags.
            if (!string.Equals(receivable.BizBillTypeFlag.Trim(), "OR", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有手工立账的单据才能修改。");
                return;
            }
            // Moving focus off the editors makes the one being edited push its pending value into
            // the binding before EndEdit commits it, so validation sees what the user typed.
            lblTitle.Focus();
            // EndEdit writes the edited values into receivable, which is the object that
            // ValidatBill and InternalSave then read.
            bindingSource.EndEdit();
            if (!ValidatBill()) { return; }
            // The updater fields are stamped only after validation passes, so a rejected edit
            // leaves them as they were.
            receivable.UpdatedBy = Global.User.EmpName;
            receivable.UpdatedTime = Global.Now;
            InternalSave();
        }

        /// <summary>
        /// 审核
        /// </summary>
        [MethodProperty(MethodName = "审核")]
        void Audit()
        {
            // Approval is allowed only from state "NA", which the message calls unapproved, and it
            // moves the bill to "OP".
            if (!string.Equals(receivable.StateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有未审核的单据才能审核。");
                return;
            }

            string msg;
            // Each state change is blocked when the established date falls outside a month that
            // StoBizUtil.IsMonthValidDate accepts, and its message is shown.
            if (!StoBizUtil.IsMonthValidDate(receivable.EstaDate, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            // The state and the audit stamp change on the local copy before the call. If the save
            // fails, they stay changed, but the caller's object is not touched.
            receivable.StateFlag = "OP";
            receivable.AuditedBy = Global.User.EmpName;
            receivable.AuditedTime = Global.Now;

            InternalSave();
        }

        /// <summary>
        /// 弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审")]
        void AntiAudit()
        {
            // Withdrawing approval is allowed only from "OP" and returns the bill to "NA".
            if (!string.Equals(receivable.StateFlag.Trim(), "OP", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有审核状态的单据才能弃审。");
                return;
            }
            // MatchedAmt is a floating-point value, so any magnitude above 1e-06 counts as already
            // matched against payments, and withdrawing approval is refused.
            if (Math.Abs(receivable.MatchedAmt) > 1e-06)
            {
                CommonTools.ShowError("单据已经冲过账，不可以弃审。");
                return;
            }
            string msg;
            if (!StoBizUtil.IsMonthValidDate(receivable.EstaDate, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            // This mirrors Audit: the bill moves from "OP" back to "NA", undoing the fields that
            // approval set.
            receivable.StateFlag = "NA";
            // Withdrawing approval clears the auditor and sets the audit time back to
            // DateTime.MinValue.
            receivable.AuditedTime = default(DateTime);
            receivable.AuditedBy = null;

            InternalSave();
        }

        /// <summary>
        /// 作废
        /// </summary>
        [MethodProperty(MethodName = "作废", Image = "AntiAudit")]
        void Cancle()
        {
            // Voiding is allowed only from "NA" and moves the bill to "CC".
            if (!string.Equals(receivable.StateFlag.Trim(), "NA", StringComparison.CurrentCultureIgnoreCase))
            {
                CommonTools.ShowError("只有未审核的单据才能作废。");
                return;
            }
            string msg;
            if (!StoBizUtil.IsMonthValidDate(receivable.EstaDate, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            // CC is set locally and then sent through CancelSave rather than InternalSave.
            receivable.StateFlag = "CC";
            CancelSave();
        }

        /// <summary>
        /// Voiding is sent with the Audit action rather than Save, and it records the current user
        /// and time in the audit fields. Unlike InternalSave, it shows no success message.
        /// </summary>
        private void CancelSave()
        {
            receivable.AuditedBy = Global.User.EmpName;
            receivable.AuditedTime = Global.Now;
            ReceivableRequest request = new ReceivableRequest
            { ActionMode = ReceivableRequest.ActionType.Audit, Receivable = receivable };
            // The call is synchronous, and the dialog waits for the server's reply.
            Response<Receivable> response = Rpc.Call<Receivable>(request);
            if (response.IsDone)
            {
                // The server's returned bill replaces the local copy, so values the server set are
                // what the caller receives.
                receivable.Copy(response.Value);
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                // Show always opens the form with ShowDialog, so the Close branch runs only if the
                // form is shown some other way.
                if (this.Modal)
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
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// Every state change except voiding goes through this Save request. On failure the dialog
        /// stays open with the locally changed fields still set.
        /// </summary>
        private void InternalSave()
        {
            ReceivableRequest request = new ReceivableRequest { ActionMode = ReceivableRequest.ActionType.Save, Receivable = receivable };
            Response<Receivable> response = Rpc.Call<Receivable>(request);

            if (response.IsDone)
            {
                // The success message appears before the server's values are copied back.
                CommonTools.ShowMsg("操作成功！");
                receivable.Copy(response.Value);
                if (this.Modal)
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
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// Opens the bill in a modal dialog. methodNames lists the toolbar methods to show. When
        /// _isEditable is false, the edit buttons are hidden and the fields are locked. Returns
        /// true only when an action succeeded.
        /// </summary>
        private static bool Show(IWin32Window owner, Receivable receivable, bool _isEditable, params string[] methodNames)
        {
            // The assert is checked only in debug builds. In release builds, a null bill throws at
            // the Copy call below.
            Debug.Assert(receivable != null);
            // The using block disposes the form once the dialog returns, so frm.receivable is read
            // only inside it.
            using (ReceivableEditForm frm = new ReceivableEditForm())
            {
                // The list holds the method names that stay visible. For example, ShowAudit passes
                // only "Audit", so Modify, AntiAudit and Cancle are hidden.
                List<string> list = new List<string>(methodNames);
                // Every UI method whose name is not in methodNames has its toolbar button hidden,
                // so each Show variant exposes only its own action.
                foreach (MethodInfo method in frm.GetAllUIMethods(true))
                {
                    string methodName = method.Name;
                    if (!list.Contains(methodName))
                    {
                        frm.Toolbar.HideButton(methodName);
                    } 
                }
                // The form edits a copy. The caller's object is overwritten only when the dialog
                // returns OK, so cancelling or a failed server call leaves it untouched.
                frm.receivable = receivable.Copy();
                // InitializeComponent set the DataSource to the Receivable type, which gives the
                // bindings their schema. This assignment supplies the actual bill whose values the
                // editors show.
                frm.bindingSource.DataSource = frm.receivable;
                // Only bills created from a stock in/out bill have a bill number to show; manual
                // ones hide the label and the field.
                if (string.IsNullOrEmpty(receivable.BillNoOfI))
                {
                    frm.lblIoBillNo.Visible = false;
                    frm.txtIoBillNo.Visible = false;
                }
                if (!_isEditable)
                {
                    // Each of these editors received exactly one button in InitializeComponent, so
                    // index 0 is that button. For the two date editors, it is the drop-down combo
                    // button.
                    EditorButton fromBtn = frm.txtCustomerNo.Properties.Buttons[0];
                    EditorButton moneyBtn = frm.txtEstaMoney.Properties.Buttons[0];
                    EditorButton dateBtn = frm.deEstaDate.Properties.Buttons[0];
                    EditorButton toBtn = frm.deLastPayDate.Properties.Buttons[0];
                    // Hiding these buttons removes the customer picker, the spin buttons and the
                    // calendar drop-downs, so they cannot be used to change values.
                    fromBtn.Visible = moneyBtn.Visible = dateBtn.Visible = toBtn.Visible =false;
                    bool editable = false;
                    // From here on, the customer, amount and both date editors are read-only, and
                    // SetViewState applies the form's view mode.
                    frm.deLastPayDate.ReadOnly = editable = true;
                    frm.deEstaDate.ReadOnly =  frm.deLastPayDate.ReadOnly;
                    frm.txtCustomerNo.ReadOnly = frm.txtEstaMoney.ReadOnly = editable;
                    frm.SetViewState();
                }

                // Buttons stay hidden unless listed, and listed ones are enabled after the
                // view-state setup above, which may have changed button states.
                foreach (string method in list)
                {
                    frm.Toolbar.EnableButton(method); 
                }

                // The dialog returns OK only when InternalSave or CancelSave succeeded. Closing
                // the window any other way returns false.
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // Copying into the caller's existing object lets lists that hold it see the
                    // saved values without reloading.
                    receivable.Copy(frm.receivable);
                    return true;
                }
            }
            return false;
        }

        public static bool ShowModify(IWin32Window owner, Receivable obj)
        {
            // This is the only entry point that keeps the editors unlocked, and only the Modify
            // (保存) button stays visible.
            return Show(owner, obj, true, "Modify");
        }

        public static bool ShowAudit(IWin32Window owner, Receivable obj)
        {
            // The editors are read-only, so the bill can only be approved as it stands.
            return Show(owner, obj, false, "Audit");
        }

        public static bool ShowAntiAudit(IWin32Window owner, Receivable obj)
        {
            // The bill is opened read-only with only the AntiAudit button visible.
            return Show(owner, obj, false, "AntiAudit");
        }

        public static bool ShowRecive(IWin32Window owner, Receivable obj)
        {
            return Show(owner, obj, false, "Revice");
        }
        /// <summary>
        /// 显示作废窗口
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowCancel(IWin32Window owner, Receivable obj)
        {
            // The bill is opened read-only with only the Cancle button visible.
            return Show(owner, obj, false, "Cancle");
        }

        /// <summary>
        /// 显示查看窗口
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ShowView(IWin32Window owner, Receivable obj)
        {
            return Show(owner, obj, false, "View");
        }
        /// <summary>
        /// The checks run in a fixed order: the model's own rules, then the non-zero amount, then
        /// the month check. Each check shows its own message and stops at the first failure,
        /// returning false so that Modify saves nothing.
        /// </summary>
        private bool ValidatBill()
        {
            string msgText, itemName;
            // The model's own checks run first. itemName identifies the failing field so focus can
            // move to it.
            if (!receivable.Verify(out itemName, out msgText))
            {
                CommonTools.ShowWarning(msgText);
                // Focus is moved to the control that matches the failing field named by Verify, so
                // the user lands on the field to correct.
                Focus(receivable, itemName);
                return false;
            }

            // A zero amount is rejected, but negative amounts pass. The spin editor allows values
            // from -10,000,000 to 10,000,000.
            if (receivable.EstaAmt == default(double))
            {
                CommonTools.ShowWarning("立账金额不能为零！");
                txtEstaMoney.Focus();
                return false;
            }

            string msg;
            // Audit, AntiAudit and Cancle repeat this month check, so a bill saved here must also
            // pass it again for each later state change.
            if (!StoBizUtil.IsMonthValidDate(receivable.EstaDate, out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// When a customer is picked or cleared in the button editor, this handler writes the
        /// customer's id, number and name into the bound bill rather than into the controls.
        /// </summary>
        private void txtCustomerNo_CustomerChanged(SelectData.CustomerButtonEdit sender)
        {
            var customer = sender.Customer;
            if (customer != null)
            {
                // The id, number and name are taken together from the selected customer, so the
                // three values always describe the same customer.
                receivable.CustomerId = customer.CustomerId;
                receivable.CustomerNoOfC = customer.CustomerNo;
                receivable.CustomerNameOfC = customer.CustomerName;
                // The due date is the established date plus the customer's credit period in days.
                // For example, an EstaDate of 1 March with a MoneyPeriod of 30 gives 31 March.
                // Changing EstaDate later does not recompute it.
                receivable.LastPayDate = receivable.EstaDate.AddDays(customer.MoneyPeriod);
            }
            else
            {
                // Clearing the customer resets the due date to the established date.
                receivable.CustomerId = "";
                receivable.CustomerNoOfC = "";
                receivable.CustomerNameOfC = "";
                // Clearing the customer with an EstaDate of 1 March sets the due date to 1 March
                // as well.
                receivable.LastPayDate = receivable.EstaDate;
            }

        }

    }
}
