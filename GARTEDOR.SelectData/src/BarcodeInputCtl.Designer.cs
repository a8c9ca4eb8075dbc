using DevExpress.Utils;

namespace GARTEDOR.SelectData
{
    partial class BarcodeInputCtl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBarcodeNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblbarcode = new GARTEDOR.UtilityControls.LabelEx();
            this.lblTip = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtQty = new GARTEDOR.UtilityControls.SpinEditEx();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.chk = new GARTEDOR.UtilityControls.CheckEditEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBarcodeNo
            // 
            this.txtBarcodeNo.EnterMoveNextControl = true;
            this.txtBarcodeNo.Location = new System.Drawing.Point(164, 8);
            this.txtBarcodeNo.Name = "txtBarcodeNo";
            this.txtBarcodeNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBarcodeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBarcodeNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcodeNo.Properties.Appearance.Options.UseFont = true;
            this.txtBarcodeNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBarcodeNo.ReadOnly = false;
            this.txtBarcodeNo.Size = new System.Drawing.Size(158, 26);
            this.txtBarcodeNo.TabIndex = 0;
            this.txtBarcodeNo.ToolTip = "扫描或输入条码后，敲回车确认输入内容。";
            // 
            // lblbarcode
            // 
            this.lblbarcode.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold);
            this.lblbarcode.Location = new System.Drawing.Point(6, 13);
            this.lblbarcode.Name = "lblbarcode";
            this.lblbarcode.Size = new System.Drawing.Size(152, 21);
            this.lblbarcode.TabIndex = 4;
            this.lblbarcode.Text = "商品编号/条形码[F1]：";
            this.lblbarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(150, 97);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(345, 23);
            this.lblTip.TabIndex = 2;
            this.lblTip.Text = "提示";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(328, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(58, 21);
            this.labelEx1.TabIndex = 5;
            this.labelEx1.Text = "数量[F2]：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQty.Location = new System.Drawing.Point(392, 8);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtQty.Properties.Appearance.Options.UseFont = true;
            this.txtQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtQty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQty.Properties.DisplayFormat.FormatString = "{0:n0}";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.EditFormat.FormatString = "{0:n0}";
            this.txtQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.IsFloatValue = false;
            this.txtQty.Properties.Mask.EditMask = "N00";
            this.txtQty.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(81, 26);
            this.txtQty.TabIndex = 1;
            this.txtQty.ToolTip = "输入数量后，敲回车确认输入内容。";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelControl1.Controls.Add(this.txtBarcodeNo);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.lblQty);
            this.panelControl1.Controls.Add(this.chk);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.lblTip);
            this.panelControl1.Controls.Add(this.labelEx1);
            this.panelControl1.Controls.Add(this.lblbarcode);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 124);
            this.panelControl1.TabIndex = 0;
            // 
            // lblQty
            // 
            this.lblQty.Appearance.Font = new System.Drawing.Font("Tahoma", 30F);
            this.lblQty.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblQty.Location = new System.Drawing.Point(9, 55);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(110, 48);
            this.lblQty.TabIndex = 16;
            this.lblQty.Text = "00000";
            // 
            // chk
            // 
            this.chk.Location = new System.Drawing.Point(244, 49);
            this.chk.Name = "chk";
            this.chk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chk.Properties.Appearance.Options.UseBackColor = true;
            this.chk.Properties.Appearance.Options.UseFont = true;
            this.chk.Properties.Caption = "可手工输入数量";
            this.chk.ReadOnly = false;
            this.chk.Size = new System.Drawing.Size(142, 24);
            this.chk.TabIndex = 15;
            this.chk.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Close;
            this.btnClose.Location = new System.Drawing.Point(392, 46);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 33);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BarcodeInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "BarcodeInputCtl";
            this.Size = new System.Drawing.Size(500, 152);
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GARTEDOR.UtilityControls.SpinEditEx txtQty;
        private GARTEDOR.UtilityControls.TextEditEx txtBarcodeNo;
        private GARTEDOR.UtilityControls.LabelEx lblbarcode;
        private GARTEDOR.UtilityControls.LabelEx lblTip;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private GARTEDOR.UtilityControls.CheckEditEx chk;

    }
}
