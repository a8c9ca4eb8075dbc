namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class CuteRateInputCtl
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
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtCuteRate = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuteRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.txtCuteRate);
            this.panel1.Controls.Add(this.labelEx6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 82);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(13, 46);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(263, 30);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "输入整单折扣后，敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = default(GARTEDOR.UtilityControls.ButtonEx.ButtonActionType);
            this.btnClose.Location = new System.Drawing.Point(333, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtCuteRate
            // 
            this.txtCuteRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuteRate.Location = new System.Drawing.Point(144, 11);
            this.txtCuteRate.Name = "txtCuteRate";
            this.txtCuteRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCuteRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCuteRate.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCuteRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtCuteRate.Properties.Appearance.Options.UseFont = true;
            this.txtCuteRate.Properties.Appearance.Options.UseForeColor = true;
            this.txtCuteRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCuteRate.Properties.DisplayFormat.FormatString = "{0:0.##} %";
            this.txtCuteRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCuteRate.Properties.EditFormat.FormatString = "{0:0.##}";
            this.txtCuteRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCuteRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCuteRate.ReadOnly = false;
            this.txtCuteRate.Size = new System.Drawing.Size(132, 28);
            this.txtCuteRate.TabIndex = 0;
            this.txtCuteRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuteRate_KeyDown);
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx6.Location = new System.Drawing.Point(28, 11);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(116, 28);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "整单折扣：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CuteRateInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "CuteRateInputCtl";
            this.Size = new System.Drawing.Size(472, 82);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CuteRateInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCuteRate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.SpinEditEx txtCuteRate;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
    }
}
