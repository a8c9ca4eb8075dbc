namespace GARTEDOR.PosUI.Pos.VIEW
{
    partial class RetailMasterViewCtl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDate = new GARTEDOR.UtilityControls.TextEditEx();
            this.masterSource = new System.Windows.Forms.BindingSource();
            this.chkIsIntegral = new DevExpress.XtraEditors.CheckEdit();
            this.txtVIPName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEmpName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkIsIntegral);
            this.panel1.Controls.Add(this.txtDate);
            this.panel1.Controls.Add(this.txtVIPName);
            this.panel1.Controls.Add(this.txtEmpName);
            this.panel1.Controls.Add(this.labelEx5);
            this.panel1.Controls.Add(this.labelEx3);
            this.panel1.Controls.Add(this.labelEx4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(845, 34);
            this.panel1.TabIndex = 0;
            // 
            // txtDate
            // 
            this.txtDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.masterSource, "BillDate", true));
            this.txtDate.Enabled = false;
            this.txtDate.Location = new System.Drawing.Point(100, 4);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDate.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtDate.Properties.Appearance.Options.UseForeColor = true;
            this.txtDate.ReadOnly = false;
            this.txtDate.Size = new System.Drawing.Size(124, 21);
            this.txtDate.TabIndex = 18;
            // 
            // masterSource
            // 
            this.masterSource.DataSource = typeof(GARTEDOR.MOD.StoIo);
            // 
            // chkIsIntegral
            // 
            this.chkIsIntegral.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.masterSource, "IsVipIntegralBool", true));
            this.chkIsIntegral.EditValue = true;
            this.chkIsIntegral.Location = new System.Drawing.Point(633, 2);
            this.chkIsIntegral.Name = "chkIsIntegral";
            this.chkIsIntegral.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.chkIsIntegral.Properties.Appearance.Options.UseFont = true;
            this.chkIsIntegral.Properties.Caption = "积分";
            this.chkIsIntegral.Properties.ReadOnly = true;
            this.chkIsIntegral.Size = new System.Drawing.Size(60, 22);
            this.chkIsIntegral.TabIndex = 33;
            this.chkIsIntegral.ToolTip = "决定本次消费是否积分，可以在VIP刷卡时进行修改";
            // 
            // txtVIPName
            // 
            this.txtVIPName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.masterSource, "VipNameOfV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVIPName.Enabled = false;
            this.txtVIPName.Location = new System.Drawing.Point(503, 4);
            this.txtVIPName.Name = "txtVIPName";
            this.txtVIPName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVIPName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVIPName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVIPName.Properties.Appearance.Options.UseForeColor = true;
            this.txtVIPName.ReadOnly = false;
            this.txtVIPName.Size = new System.Drawing.Size(123, 21);
            this.txtVIPName.TabIndex = 23;
            // 
            // txtEmpName
            // 
            this.txtEmpName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.masterSource, "EmpNameOfEmp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmpName.Enabled = false;
            this.txtEmpName.Location = new System.Drawing.Point(307, 4);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpName.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmpName.ReadOnly = false;
            this.txtEmpName.Size = new System.Drawing.Size(123, 21);
            this.txtEmpName.TabIndex = 21;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(17, 3);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(86, 21);
            this.labelEx5.TabIndex = 26;
            this.labelEx5.Text = "开单时间：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(241, 3);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(69, 21);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "营业员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(436, 3);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(70, 21);
            this.labelEx4.TabIndex = 30;
            this.labelEx4.Text = "VIP：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RetailMasterViewCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "RetailMasterViewCtl";
            this.Size = new System.Drawing.Size(845, 34);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource masterSource;
        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.TextEditEx txtDate;
        private GARTEDOR.UtilityControls.TextEditEx txtVIPName;
        private GARTEDOR.UtilityControls.TextEditEx txtEmpName;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraEditors.CheckEdit chkIsIntegral;
    }
}
