namespace GARTEDOR.MainUI.FinReceivable
{
    partial class BeginningReceivableEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCreatedTime = new GARTEDOR.UtilityControls.TextEditEx();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx2 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.txtCustomerNo = new GARTEDOR.SelectData.CustomerButtonEdit(this.components);
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtReceivableNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtEstaMoney = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtBizBillType = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBizBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Received);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(501, 245);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "期初应收账款";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(501, 44);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelEx7);
            this.panelControl1.Controls.Add(this.labelEx8);
            this.panelControl1.Controls.Add(this.textEditEx1);
            this.panelControl1.Controls.Add(this.txtCreatedTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 195);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(501, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(24, 12);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(75, 21);
            this.labelEx7.TabIndex = 19;
            this.labelEx7.Text = "建单人：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(285, 12);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(75, 21);
            this.labelEx8.TabIndex = 20;
            this.labelEx8.Text = "建单时间：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
            this.textEditEx1.Enabled = false;
            this.textEditEx1.Location = new System.Drawing.Point(105, 12);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 17;
            // 
            // txtCreatedTime
            // 
            this.txtCreatedTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedTime", true));
            this.txtCreatedTime.Enabled = false;
            this.txtCreatedTime.Location = new System.Drawing.Point(366, 12);
            this.txtCreatedTime.Name = "txtCreatedTime";
            this.txtCreatedTime.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCreatedTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtCreatedTime.Properties.ReadOnly = true;
            this.txtCreatedTime.ReadOnly = true;
            this.txtCreatedTime.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedTime.TabIndex = 18;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 189);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(501, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelEx2);
            this.panelControl2.Controls.Add(this.dateEditEx2);
            this.panelControl2.Controls.Add(this.txtCustomerNo);
            this.panelControl2.Controls.Add(this.txtCustomerName);
            this.panelControl2.Controls.Add(this.labelEx1);
            this.panelControl2.Controls.Add(this.txtReceivableNo);
            this.panelControl2.Controls.Add(this.labelEx6);
            this.panelControl2.Controls.Add(this.txtEstaMoney);
            this.panelControl2.Controls.Add(this.txtRemark);
            this.panelControl2.Controls.Add(this.txtBizBillType);
            this.panelControl2.Controls.Add(this.labelEx4);
            this.panelControl2.Controls.Add(this.dateEditEx1);
            this.panelControl2.Controls.Add(this.labelEx16);
            this.panelControl2.Controls.Add(this.labelEx3);
            this.panelControl2.Controls.Add(this.labelEx5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(501, 189);
            this.panelControl2.TabIndex = 2;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(270, 90);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(96, 21);
            this.labelEx2.TabIndex = 52;
            this.labelEx2.Text = "账款到期日：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx2
            // 
            this.dateEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "LastPayDate", true));
            this.dateEditEx2.EditValue = null;
            this.dateEditEx2.Location = new System.Drawing.Point(366, 90);
            this.dateEditEx2.Name = "dateEditEx2";
            this.dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx2.ReadOnly = false;
            this.dateEditEx2.Size = new System.Drawing.Size(100, 21);
            this.dateEditEx2.TabIndex = 46;
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.AlwaysShowButton = false;
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerNoOfC", true));
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "CustomerId", true));
            this.txtCustomerNo.Location = new System.Drawing.Point(105, 36);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerNo.Properties.MaxLength = 20;
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerNo.TabIndex = 39;
            this.txtCustomerNo.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(this.txtCustomerNo_CustomerChanged);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CustomerNameOfC", true));
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(228, 36);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(238, 21);
            this.txtCustomerName.TabIndex = 40;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(8, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(96, 21);
            this.labelEx1.TabIndex = 50;
            this.labelEx1.Text = "应收单编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceivableNo
            // 
            this.txtReceivableNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ReceivableNo", true));
            this.txtReceivableNo.Enabled = false;
            this.txtReceivableNo.Location = new System.Drawing.Point(105, 9);
            this.txtReceivableNo.Name = "txtReceivableNo";
            this.txtReceivableNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivableNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivableNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivableNo.Properties.ReadOnly = true;
            this.txtReceivableNo.ReadOnly = true;
            this.txtReceivableNo.Size = new System.Drawing.Size(100, 21);
            this.txtReceivableNo.TabIndex = 38;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(8, 90);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(96, 21);
            this.labelEx6.TabIndex = 49;
            this.labelEx6.Text = "立账日期：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEstaMoney
            // 
            this.txtEstaMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EstaAmt", true));
            this.txtEstaMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEstaMoney.Location = new System.Drawing.Point(366, 63);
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
            this.txtEstaMoney.TabIndex = 42;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(105, 117);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(361, 66);
            this.txtRemark.TabIndex = 47;
            // 
            // txtBizBillType
            // 
            this.txtBizBillType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BizBillTypeNameOfB", true));
            this.txtBizBillType.Enabled = false;
            this.txtBizBillType.Location = new System.Drawing.Point(105, 63);
            this.txtBizBillType.Name = "txtBizBillType";
            this.txtBizBillType.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBizBillType.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBizBillType.Properties.Appearance.Options.UseBackColor = true;
            this.txtBizBillType.Properties.Appearance.Options.UseForeColor = true;
            this.txtBizBillType.Properties.ReadOnly = true;
            this.txtBizBillType.ReadOnly = true;
            this.txtBizBillType.Size = new System.Drawing.Size(100, 21);
            this.txtBizBillType.TabIndex = 41;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(291, 63);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(75, 21);
            this.labelEx4.TabIndex = 45;
            this.labelEx4.Text = "立账金额：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "EstaDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(105, 90);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(100, 21);
            this.dateEditEx1.TabIndex = 44;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(8, 36);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(96, 21);
            this.labelEx16.TabIndex = 51;
            this.labelEx16.Text = "客户：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(8, 62);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(96, 21);
            this.labelEx3.TabIndex = 43;
            this.labelEx3.Text = "立账类型：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(8, 117);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(96, 21);
            this.labelEx5.TabIndex = 48;
            this.labelEx5.Text = "备注：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BeginningReceivableEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 323);
            this.Name = "BeginningReceivableEditForm";
            this.Text = "期初应收账款";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBizBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx2;
        private GARTEDOR.SelectData.CustomerButtonEdit txtCustomerNo;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtReceivableNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.SpinEditEx txtEstaMoney;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private GARTEDOR.UtilityControls.TextEditEx txtBizBillType;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtCreatedTime;
    }
}
