namespace GARTEDOR.MainUI.SYS
{
    partial class GroupPOSActionCtl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.spinEditEx1 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.cePresent = new GARTEDOR.UtilityControls.CheckEditEx();
            this.txtMaxDiscount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.ceSpeDiscount = new GARTEDOR.UtilityControls.CheckEditEx();
            this.ceSpeVip = new GARTEDOR.UtilityControls.CheckEditEx();
            this.ceReturn = new GARTEDOR.UtilityControls.CheckEditEx();
            this.ceCash = new GARTEDOR.UtilityControls.CheckEditEx();
            this.ceAll = new GARTEDOR.UtilityControls.CheckEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSpeDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSpeVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelEx2);
            this.panelControl1.Controls.Add(this.spinEdit1);
            this.panelControl1.Controls.Add(this.labelEx4);
            this.panelControl1.Controls.Add(this.labelEx3);
            this.panelControl1.Controls.Add(this.spinEditEx1);
            this.panelControl1.Controls.Add(this.labelEx1);
            this.panelControl1.Controls.Add(this.labelEx5);
            this.panelControl1.Controls.Add(this.labelEx6);
            this.panelControl1.Controls.Add(this.cePresent);
            this.panelControl1.Controls.Add(this.txtMaxDiscount);
            this.panelControl1.Controls.Add(this.ceSpeDiscount);
            this.panelControl1.Controls.Add(this.ceSpeVip);
            this.panelControl1.Controls.Add(this.ceReturn);
            this.panelControl1.Controls.Add(this.ceCash);
            this.panelControl1.Controls.Add(this.ceAll);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(561, 390);
            this.panelControl1.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(265, 160);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(250, 19);
            this.labelEx2.TabIndex = 16;
            this.labelEx2.Text = "元以内";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxScrapeZero", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(159, 158);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(91, 21);
            this.spinEdit1.TabIndex = 15;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(265, 134);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(250, 19);
            this.labelEx4.TabIndex = 13;
            this.labelEx4.Text = "针对整张零售单的整单折扣。";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(265, 106);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(241, 19);
            this.labelEx3.TabIndex = 14;
            this.labelEx3.Text = "针对单个商品能够打折的最大折扣率。";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spinEditEx1
            // 
            this.spinEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxBillDiscount", true));
            this.spinEditEx1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx1.Location = new System.Drawing.Point(159, 132);
            this.spinEditEx1.Name = "spinEditEx1";
            this.spinEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.spinEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx1.Properties.DisplayFormat.FormatString = "{0:p}";
            this.spinEditEx1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx1.Properties.EditFormat.FormatString = "{0:p}";
            this.spinEditEx1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEx1.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditEx1.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditEx1.ReadOnly = false;
            this.spinEditEx1.Size = new System.Drawing.Size(91, 21);
            this.spinEditEx1.TabIndex = 12;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.PosGroupActions);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(5, 159);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(148, 19);
            this.labelEx1.TabIndex = 10;
            this.labelEx1.Text = "手工抹零：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(5, 133);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(148, 19);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "允许最大整单折扣率：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(5, 105);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(148, 19);
            this.labelEx6.TabIndex = 11;
            this.labelEx6.Text = "允许最大单品折扣率：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cePresent
            // 
            this.cePresent.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsCanPresent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cePresent.Location = new System.Drawing.Point(272, 50);
            this.cePresent.Name = "cePresent";
            this.cePresent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cePresent.Properties.Appearance.Options.UseBackColor = true;
            this.cePresent.Properties.Caption = "赠品";
            this.cePresent.ReadOnly = false;
            this.cePresent.Size = new System.Drawing.Size(75, 19);
            this.cePresent.TabIndex = 8;
            // 
            // txtMaxDiscount
            // 
            this.txtMaxDiscount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxDiscount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMaxDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMaxDiscount.Location = new System.Drawing.Point(159, 105);
            this.txtMaxDiscount.Name = "txtMaxDiscount";
            this.txtMaxDiscount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMaxDiscount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMaxDiscount.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaxDiscount.Properties.Appearance.Options.UseForeColor = true;
            this.txtMaxDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMaxDiscount.Properties.DisplayFormat.FormatString = "{0:p}";
            this.txtMaxDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxDiscount.Properties.EditFormat.FormatString = "{0:p}";
            this.txtMaxDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxDiscount.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtMaxDiscount.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMaxDiscount.Properties.ReadOnly = true;
            this.txtMaxDiscount.ReadOnly = true;
            this.txtMaxDiscount.Size = new System.Drawing.Size(91, 21);
            this.txtMaxDiscount.TabIndex = 6;
            // 
            // ceSpeDiscount
            // 
            this.ceSpeDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsCanSpeDiscount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceSpeDiscount.Location = new System.Drawing.Point(32, 75);
            this.ceSpeDiscount.Name = "ceSpeDiscount";
            this.ceSpeDiscount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceSpeDiscount.Properties.Appearance.Options.UseBackColor = true;
            this.ceSpeDiscount.Properties.Caption = "特殊折扣";
            this.ceSpeDiscount.ReadOnly = false;
            this.ceSpeDiscount.Size = new System.Drawing.Size(75, 19);
            this.ceSpeDiscount.TabIndex = 4;
            // 
            // ceSpeVip
            // 
            this.ceSpeVip.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsCanSpeVIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceSpeVip.Location = new System.Drawing.Point(192, 50);
            this.ceSpeVip.Name = "ceSpeVip";
            this.ceSpeVip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceSpeVip.Properties.Appearance.Options.UseBackColor = true;
            this.ceSpeVip.Properties.Caption = "Vip查询";
            this.ceSpeVip.ReadOnly = false;
            this.ceSpeVip.Size = new System.Drawing.Size(75, 19);
            this.ceSpeVip.TabIndex = 3;
            // 
            // ceReturn
            // 
            this.ceReturn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsCanReturn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceReturn.Location = new System.Drawing.Point(112, 50);
            this.ceReturn.Name = "ceReturn";
            this.ceReturn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceReturn.Properties.Appearance.Options.UseBackColor = true;
            this.ceReturn.Properties.Caption = "退货";
            this.ceReturn.ReadOnly = false;
            this.ceReturn.Size = new System.Drawing.Size(75, 19);
            this.ceReturn.TabIndex = 2;
            // 
            // ceCash
            // 
            this.ceCash.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsCanCash", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceCash.Location = new System.Drawing.Point(32, 50);
            this.ceCash.Name = "ceCash";
            this.ceCash.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceCash.Properties.Appearance.Options.UseBackColor = true;
            this.ceCash.Properties.Caption = "收银";
            this.ceCash.ReadOnly = false;
            this.ceCash.Size = new System.Drawing.Size(75, 19);
            this.ceCash.TabIndex = 1;
            // 
            // ceAll
            // 
            this.ceAll.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "SelectAll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceAll.Location = new System.Drawing.Point(32, 25);
            this.ceAll.Name = "ceAll";
            this.ceAll.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceAll.Properties.Appearance.Options.UseBackColor = true;
            this.ceAll.Properties.Caption = "全选";
            this.ceAll.ReadOnly = false;
            this.ceAll.Size = new System.Drawing.Size(75, 19);
            this.ceAll.TabIndex = 0;
            // 
            // GroupPOSActionCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "GroupPOSActionCtl";
            this.Size = new System.Drawing.Size(561, 390);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePresent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSpeDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSpeVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.CheckEditEx ceAll;
        private GARTEDOR.UtilityControls.SpinEditEx txtMaxDiscount;
        private GARTEDOR.UtilityControls.CheckEditEx ceSpeDiscount;
        private GARTEDOR.UtilityControls.CheckEditEx ceSpeVip;
        private GARTEDOR.UtilityControls.CheckEditEx ceReturn;
        private GARTEDOR.UtilityControls.CheckEditEx ceCash;
        private System.Windows.Forms.BindingSource bindingSource;
        private GARTEDOR.UtilityControls.CheckEditEx cePresent;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
    }
}
