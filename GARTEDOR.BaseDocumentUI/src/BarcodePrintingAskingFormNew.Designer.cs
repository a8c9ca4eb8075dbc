namespace GARTEDOR.BaseDocumentUI
{
    partial class BarcodePrintingAskingFormNew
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodePrintingAskingFormNew));
            this.lblPaperKind = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbReport = new GARTEDOR.UtilityControls.ComBoxEx();
            this.bsEntity = new System.Windows.Forms.BindingSource(this.components);
            this.paneLeft = new DevExpress.XtraEditors.PanelControl();
            this.btCabcel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btPrint = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtPrintNum = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEntity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneLeft)).BeginInit();
            this.paneLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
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
            // lblPaperKind
            // 
            this.lblPaperKind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperKind.Location = new System.Drawing.Point(64, 12);
            this.lblPaperKind.Name = "lblPaperKind";
            this.lblPaperKind.Size = new System.Drawing.Size(90, 24);
            this.lblPaperKind.TabIndex = 22;
            this.lblPaperKind.Text = "模板：";
            this.lblPaperKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReport
            // 
            this.cmbReport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEntity, "ReportId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbReport.EnterMoveNextControl = true;
            this.cmbReport.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbReport.Location = new System.Drawing.Point(154, 14);
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbReport.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbReport.Properties.Appearance.Options.UseBackColor = true;
            this.cmbReport.Properties.Appearance.Options.UseForeColor = true;
            this.cmbReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReport.ReadOnly = false;
            this.cmbReport.Size = new System.Drawing.Size(117, 21);
            this.cmbReport.TabIndex = 21;
            this.cmbReport.SelectedIndexChanged += new System.EventHandler(this.cmbReport_SelectedIndexChanged);
            // 
            // bsEntity
            // 
            this.bsEntity.DataSource = typeof(Entity);
            // 
            // paneLeft
            // 
            this.paneLeft.Controls.Add(this.btCabcel);
            this.paneLeft.Controls.Add(this.btPrint);
            this.paneLeft.Controls.Add(this.txtPrintNum);
            this.paneLeft.Controls.Add(this.labelEx1);
            this.paneLeft.Controls.Add(this.cmbReport);
            this.paneLeft.Controls.Add(this.lblPaperKind);
            this.paneLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneLeft.Location = new System.Drawing.Point(0, 0);
            this.paneLeft.MaximumSize = new System.Drawing.Size(0, 83);
            this.paneLeft.MinimumSize = new System.Drawing.Size(0, 83);
            this.paneLeft.Name = "paneLeft";
            this.paneLeft.Size = new System.Drawing.Size(766, 83);
            this.paneLeft.TabIndex = 23;
            // 
            // btCabcel
            // 
            this.btCabcel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btCabcel.Image = global::GARTEDOR.BaseDocumentUI.Properties.Resources.Symbol___Delete;
            this.btCabcel.Location = new System.Drawing.Point(439, 14);
            this.btCabcel.Name = "btCabcel";
            this.btCabcel.Size = new System.Drawing.Size(104, 56);
            this.btCabcel.TabIndex = 26;
            this.btCabcel.Text = "取消";
            this.btCabcel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btPrint
            // 
            this.btPrint.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btPrint.Image = global::GARTEDOR.BaseDocumentUI.Properties.Resources.Print1;
            this.btPrint.Location = new System.Drawing.Point(316, 14);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(104, 56);
            this.btPrint.TabIndex = 25;
            this.btPrint.Text = "打印";
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEntity, "PrintNum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrintNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintNum.EnterMoveNextControl = true;
            this.txtPrintNum.Location = new System.Drawing.Point(154, 45);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrintNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrintNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPrintNum.Properties.IsFloatValue = false;
            this.txtPrintNum.Properties.Mask.EditMask = "N00";
            this.txtPrintNum.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrintNum.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintNum.ReadOnly = false;
            this.txtPrintNum.Size = new System.Drawing.Size(117, 21);
            this.txtPrintNum.TabIndex = 24;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(21, 43);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(133, 24);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "每标签打印次数：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.printControl);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 83);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(766, 418);
            this.panelRight.TabIndex = 25;
            // 
            // printControl
            // 
            this.printControl.BackColor = System.Drawing.Color.Empty;
            this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl.ForeColor = System.Drawing.Color.Empty;
            this.printControl.IsMetric = true;
            this.printControl.Location = new System.Drawing.Point(2, 2);
            this.printControl.Name = "printControl";
            this.printControl.Size = new System.Drawing.Size(762, 414);
            this.printControl.TabIndex = 1;
            this.printControl.TooltipFont = new System.Drawing.Font("Tahoma", 9F);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 83);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(766, 5);
            this.splitterControl1.TabIndex = 26;
            this.splitterControl1.TabStop = false;
            // 
            // BarcodePrintingAskingFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 501);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.paneLeft);
            this.Name = "BarcodePrintingAskingFormNew";
            this.Text = "自定义条形码打印";
            ((System.ComponentModel.ISupportInitialize)(this.cmbReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEntity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneLeft)).EndInit();
            this.paneLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.LabelEx lblPaperKind;
        private GARTEDOR.UtilityControls.ComBoxEx cmbReport;
        private DevExpress.XtraEditors.PanelControl paneLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private GARTEDOR.UtilityControls.SpinEditEx txtPrintNum;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private GARTEDOR.UtilityControls.ButtonEx btPrint;
        private GARTEDOR.UtilityControls.ButtonEx btCabcel;
        private System.Windows.Forms.BindingSource bsEntity;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
    }
}
