namespace GARTEDOR.VIPManageUI
{
    partial class SelectVipForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnOk = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.labelEx5);
            this.pnlBase.Controls.Add(this.txtMobile);
            this.pnlBase.Controls.Add(this.labelEx3);
            this.pnlBase.Controls.Add(this.txtVipName);
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Controls.Add(this.btnOk);
            this.pnlBase.Controls.Add(this.txtVipNo);
            this.pnlBase.Controls.Add(this.labelEx29);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(397, 188);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "请选择VIP";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(397, 44);
            // 
            // txtVipNo
            // 
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(100, 17);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(254, 21);
            this.txtVipNo.TabIndex = 96;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx29.Location = new System.Drawing.Point(8, 17);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(92, 21);
            this.labelEx29.TabIndex = 97;
            this.labelEx29.Text = "VIP卡号：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOk
            // 
            this.btnOk.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOk.Location = new System.Drawing.Point(220, 152);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 98;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.Location = new System.Drawing.Point(310, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 99;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(41, 71);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(59, 21);
            this.labelEx5.TabIndex = 103;
            this.labelEx5.Text = "手机：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(100, 71);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.Appearance.Options.UseForeColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(254, 21);
            this.txtMobile.TabIndex = 102;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(30, 44);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(70, 21);
            this.labelEx3.TabIndex = 101;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipName
            // 
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(100, 44);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(254, 21);
            this.txtVipName.TabIndex = 100;
            // 
            // labelEx1
            // 
            this.labelEx1.ForeColor = System.Drawing.Color.Blue;
            this.labelEx1.Location = new System.Drawing.Point(30, 103);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(324, 42);
            this.labelEx1.TabIndex = 104;
            this.labelEx1.Text = "注：请先填写VIP卡号，然后填写“姓名”或“手机”的任意一项，“姓名”和“手机”必须有一项正确才能获取VIP信息。";
            // 
            // SelectVipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SelectVipForm";
            this.Text = "请选择VIP";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.ButtonEx btnOk;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtMobile;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
    }
}
