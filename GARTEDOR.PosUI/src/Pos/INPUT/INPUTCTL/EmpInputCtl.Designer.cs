namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class EmpInputCtl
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

        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtEmp = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.txtEmp);
            this.panel1.Controls.Add(this.labelEx3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 185);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(16, 148);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(286, 35);
            this.labelEx1.TabIndex = 5;
            this.labelEx1.Text = "输入编号后，敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnClose.Location = new System.Drawing.Point(414, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtEmp
            // 
            this.txtEmp.Location = new System.Drawing.Point(133, 10);
            this.txtEmp.Name = "txtEmp";
            this.txtEmp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmp.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmp.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtEmp.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmp.Properties.Appearance.Options.UseFont = true;
            this.txtEmp.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmp.ReadOnly = false;
            this.txtEmp.Size = new System.Drawing.Size(253, 28);
            this.txtEmp.TabIndex = 0;
            this.txtEmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmp_KeyDown);
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(16, 10);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(110, 33);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "营业员：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmpInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "EmpInputCtl";
            this.Size = new System.Drawing.Size(569, 185);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmpInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmp.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.TextEditEx txtEmp;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
    }
}
