namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class VipOffLineInputCtl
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
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVIPNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.txtVIPNo);
            this.panel1.Controls.Add(this.labelEx4);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 89);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(2, 54);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(286, 35);
            this.labelEx1.TabIndex = 4;
            this.labelEx1.Text = "输入卡号后，敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVIPNo
            // 
            this.txtVIPNo.Location = new System.Drawing.Point(154, 16);
            this.txtVIPNo.Name = "txtVIPNo";
            this.txtVIPNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVIPNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVIPNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVIPNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVIPNo.Properties.Appearance.Options.UseFont = true;
            this.txtVIPNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVIPNo.ReadOnly = false;
            this.txtVIPNo.Size = new System.Drawing.Size(253, 29);
            this.txtVIPNo.TabIndex = 0;
            this.txtVIPNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVIPNo_KeyDown);
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(19, 16);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(136, 34);
            this.labelEx4.TabIndex = 3;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnClose.Location = new System.Drawing.Point(448, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 34);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // VipOffLineInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "VipOffLineInputCtl";
            this.Size = new System.Drawing.Size(569, 89);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VipInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.TextEditEx txtVIPNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
    }
}
