/*
 * Lets the user enter a receivable by hand in a modal dialog, editing a copy so the caller's
 * object changes only after a successful save. ShowAdd copies the caller's receivable into the
 * form's receivable field and binds it to bindingSource, which the designer wires to each editor,
 * so edits flow straight into that copy. Picking a customer fills the customer fields and due date
 * of the same copy. Save stamps the creator and time, validates, and sends the copy to the server
 * through Rpc. On success it replaces the field with the returned receivable and closes with OK,
 * after which ShowAdd copies it back into the caller's object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// 其他立账
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.其他立账", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.SubForm)]
    public class HandAccountsForm : SingleBaseForm
    {
        /// <summary>
        /// 应收账款
        /// </summary>
        private Receivable receivable;
        private TextEditEx txtReceivableNo;
        private TextEditEx txtBizBillType;
        private LabelEx labelEx3;
        private DateEditEx dateEditEx1;
        private LabelEx labelEx6;
        private LabelEx labelEx5;
        private LabelEx labelEx4;
        private LabelEx labelEx1;
        private SpinEditEx txtEstaMoney;
        private LabelEx labelEx8;
        private TextEditEx textEditEx1;
        private LabelEx labelEx7;
        private LabelEx labelEx16;
        private TextEditEx txtCreatedTime;
        private MemoEditEx memoEditEx1;
        private System.ComponentModel.IContainer components = null;
        private Panel panel2;
        private Panel panel1;
        private CustomerButtonEdit txtCustomerNo;
        private TextEditEx txtCustomerName;
        private LabelEx labelEx2;
        private DateEditEx dateEditEx2;

        /// <summary>
        /// Private, so instances come only from ShowAdd, which sets the receivable and binding.
        /// </summary>
        private HandAccountsForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates txtCustomerNo; subscribing earlier
            // would hit a null control.
            RegEvent();
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegEvent()
        {
            txtCustomerNo.CustomerChanged += new CustomerButtonEdit.CustomerChangedHandler(txtCustomerNo_CustomerChanged);
        }

        /// <summary>
        /// 选择客户响应
        /// </summary>
        /// <param name="sender"></param>
        private void txtCustomerNo_CustomerChanged(CustomerButtonEdit sender)
        {
            // Writes into the bound copy, so receivable must already be set before the user can
            // pick a customer; ShowAdd sets it before ShowDialog.
            Customer customer = sender.Customer;
            if (customer != null)
            {
                receivable.CustomerId = customer.CustomerId;
                receivable.CustomerNoOfC = customer.CustomerNo;
                receivable.CustomerNameOfC = customer.CustomerName;
                // Due date is the posting date plus the customer's credit days, e.g. posting on
                // Mar 1 with 30 days gives Mar 31. It is not recomputed if the posting date
                // changes later.
                receivable.LastPayDate = receivable.EstaDate.AddDays(customer.MoneyPeriod);
            }
            else
            {
                // A cleared selection stores empty strings, not null, in the three customer
                // fields.
                receivable.CustomerId = "";
                receivable.CustomerNoOfC = "";
                receivable.CustomerNameOfC = "";
                // With no customer, the due date falls back to the posting date itself.
                receivable.LastPayDate = receivable.EstaDate;
            }
        }

        ///<summary>
        ///显示其他立账窗口
        ///</summary>
        ///<param name="owner"></param>
        ///<param name="receivable"></param>
        ///<returns></returns>
        public static bool ShowAdd(IWin32Window owner, Receivable receivable)
        {
            // Checked only in debug builds; in release a null receivable fails with a
            // NullReferenceException at Copy below.
            System.Diagnostics.Debug.Assert(receivable != null);
            // ShowDialog does not dispose the form when it closes, so the using block does it
            // after the result is read.
            using (HandAccountsForm form = new HandAccountsForm())
            {
                // Edit a copy so that cancelling leaves the caller's receivable unchanged; results
                // are copied back only on OK.
                form.receivable = receivable.Copy();
                // Replaces the designer's typeof(Receivable) placeholder, so every bound editor
                // now shows and edits the copy.
                form.bindingSource.DataSource = form.receivable;
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // Copies the server's returned receivable (assigned in Save) into the caller's
                    // object, not just the values entered here.
                    receivable.Copy(form.receivable);
                    return true;
                }
            }
            // Any result other than OK, such as cancelling or closing the window, leaves the
            // caller's receivable as it was.
            return false;
        }

        [MethodProperty(MethodName = "保存", Width = 0)]
        private void Save()
        {
            // Moving focus off the active editor pushes its pending value into the bound
            // receivable before fields are read.
            lblTitle.Focus();
            // Creator and time are stamped before validation, so they stay set and shown even when
            // the save is rejected.
            receivable.CreatedBy = Global.User.EmpName;
            receivable.CreatedTime = Global.Now;
            RemoveFocus();
            if (!ValidatBill())
                return;
            // Sends the edited copy with ActionMode Save; the response carries either the saved
            // receivable in Value or the failure in Exception.
            Response<Receivable> res = Rpc.Call<Receivable>(new ReceivableRequest() {Receivable = receivable, ActionMode = ReceivableRequest.ActionType.Save});            
            if (res.IsDone)
            {
                CommonTools.ShowMsg("保存成功");
                // ShowAdd reads this field after the dialog closes, so the server's version is
                // what reaches the caller; the binding source keeps pointing at the edited copy.
                receivable = res.Value;
                // In a modal dialog, setting DialogResult closes it and makes ShowAdd return true.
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
                // On failure the form stays open with the edits intact, so the user can correct
                // them and save again.
                CommonTools.ShowError(res.Exception);
            }
        }

        private void RemoveFocus()
        {
            lblTitle.Focus();
        }

        /// <summary>
        /// 校验单据信息
        /// </summary>
        private bool ValidatBill()
        {
            lblTitle.Focus();
            string propertyName; string errorMsg;
            // Checks run in order, and the first failure shows one warning and stops: first the
            // receivable's own Verify, then a zero amount, then the posting date's month.
            if (!receivable.Verify(out propertyName, out errorMsg))
            {
                CommonTools.ShowWarning(errorMsg);
                Focus(receivable, propertyName);
                return false;
            }
            else if (receivable.EstaAmt == 0)
            {
                // Only zero is rejected here; negative amounts pass, and the amount editor accepts
                // values from -10,000,000 to 10,000,000.
                CommonTools.ShowWarning("立账金额不能为零！");
                txtEstaMoney.Focus();
                return false;
            }
            else
            {
                string date;
                // On failure the out parameter holds the message to show, not a date.
                if (!StoBizUtil.IsMonthValidDate(receivable.EstaDate, out date))
                {
                    CommonTools.ShowWarning(date);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// components owns the two date editors and the customer picker, which were created with
        /// it, so disposing it releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtReceivableNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtBizBillType = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEstaMoney = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCreatedTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx2 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.txtCustomerNo = new GARTEDOR.SelectData.CustomerButtonEdit(this.components);
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBizBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Receivable);
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Controls.Add(this.panel2);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(516, 253);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "其他立账";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(516, 44);
            // 
            // txtReceivableNo
            // 
            this.txtReceivableNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ReceivableNo", true));
            this.txtReceivableNo.Enabled = false;
            this.txtReceivableNo.Location = new System.Drawing.Point(114, 15);
            this.txtReceivableNo.Name = "txtReceivableNo";
            this.txtReceivableNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivableNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivableNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivableNo.Properties.ReadOnly = true;
            this.txtReceivableNo.ReadOnly = true;
            this.txtReceivableNo.Size = new System.Drawing.Size(100, 21);
            this.txtReceivableNo.TabIndex = 0;
            // 
            // txtBizBillType
            // 
            this.txtBizBillType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BizBillTypeNameOfB", true));
            this.txtBizBillType.Enabled = false;
            this.txtBizBillType.Location = new System.Drawing.Point(114, 69);
            this.txtBizBillType.Name = "txtBizBillType";
            this.txtBizBillType.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBizBillType.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBizBillType.Properties.Appearance.Options.UseBackColor = true;
            this.txtBizBillType.Properties.Appearance.Options.UseForeColor = true;
            this.txtBizBillType.Properties.ReadOnly = true;
            this.txtBizBillType.ReadOnly = true;
            this.txtBizBillType.Size = new System.Drawing.Size(100, 21);
            this.txtBizBillType.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(17, 68);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(96, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "立账类型：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(300, 69);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(75, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "立账金额：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(17, 123);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(96, 21);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "备注：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(17, 96);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(96, 21);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "立账日期：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "EstaDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(114, 96);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(100, 21);
            this.dateEditEx1.TabIndex = 5;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(17, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(96, 21);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "应收单编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEstaMoney
            // 
            this.txtEstaMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EstaAmt", true));
            this.txtEstaMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEstaMoney.Location = new System.Drawing.Point(375, 69);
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
            this.txtEstaMoney.TabIndex = 4;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(33, 14);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(75, 21);
            this.labelEx7.TabIndex = 14;
            this.labelEx7.Text = "建单人：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.textEditEx1.Enabled = false;
            this.textEditEx1.Location = new System.Drawing.Point(114, 14);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 0;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(294, 14);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(75, 21);
            this.labelEx8.TabIndex = 16;
            this.labelEx8.Text = "建单时间：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(17, 42);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(96, 21);
            this.labelEx16.TabIndex = 33;
            this.labelEx16.Text = "客户：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedTime
            // 
            this.txtCreatedTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedTime", true));
            this.txtCreatedTime.Enabled = false;
            this.txtCreatedTime.Location = new System.Drawing.Point(375, 14);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx7);
            this.panel1.Controls.Add(this.labelEx8);
            this.panel1.Controls.Add(this.textEditEx1);
            this.panel1.Controls.Add(this.txtCreatedTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 203);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(512, 48);
            this.panel1.TabIndex = 35;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.memoEditEx1);
            this.panel2.Controls.Add(this.labelEx2);
            this.panel2.Controls.Add(this.dateEditEx2);
            this.panel2.Controls.Add(this.txtCustomerNo);
            this.panel2.Controls.Add(this.txtCustomerName);
            this.panel2.Controls.Add(this.labelEx1);
            this.panel2.Controls.Add(this.txtReceivableNo);
            this.panel2.Controls.Add(this.labelEx6);
            this.panel2.Controls.Add(this.txtEstaMoney);
            this.panel2.Controls.Add(this.txtBizBillType);
            this.panel2.Controls.Add(this.labelEx4);
            this.panel2.Controls.Add(this.dateEditEx1);
            this.panel2.Controls.Add(this.labelEx16);
            this.panel2.Controls.Add(this.labelEx3);
            this.panel2.Controls.Add(this.labelEx5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(512, 201);
            this.panel2.TabIndex = 36;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEditEx1.Location = new System.Drawing.Point(114, 123);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(361, 72);
            this.memoEditEx1.TabIndex = 38;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(279, 96);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(96, 21);
            this.labelEx2.TabIndex = 37;
            this.labelEx2.Text = "账款到期日：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx2
            // 
            this.dateEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "LastPayDate", true));
            this.dateEditEx2.EditValue = null;
            this.dateEditEx2.Location = new System.Drawing.Point(375, 96);
            this.dateEditEx2.Name = "dateEditEx2";
            this.dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx2.ReadOnly = false;
            this.dateEditEx2.Size = new System.Drawing.Size(100, 21);
            this.dateEditEx2.TabIndex = 6;
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.AlwaysShowButton = false;
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNoOfC", true));
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "CustomerId", true));
            this.txtCustomerNo.Location = new System.Drawing.Point(114, 42);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerNo.Properties.MaxLength = 20;
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerNo.TabIndex = 1;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CustomerNameOfC", true));
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(237, 42);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(238, 21);
            this.txtCustomerName.TabIndex = 2;
            // 
            // HandAccountsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 331);
            this.Name = "HandAccountsForm";
            this.Text = "其他立账";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBizBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
