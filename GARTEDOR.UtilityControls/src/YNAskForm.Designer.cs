using System;
namespace GARTEDOR.UtilityControls
{
    public partial class YNAskForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.btAN = new ButtonEx();
            this.btN = new ButtonEx();
            this.btAY = new ButtonEx();
            this.btY = new ButtonEx();
            this.lblMsg = new LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.btAN);
            this.panel.Controls.Add(this.btN);
            this.panel.Controls.Add(this.btAY);
            this.panel.Controls.Add(this.btY);
            this.panel.Controls.Add(this.lblMsg);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(374, 83);
            this.panel.TabIndex = 1;
            // 
            // btAN
            // 
            this.btAN.ButtonAction = ButtonEx.ButtonActionType.None;
            this.btAN.Location = new System.Drawing.Point(285, 45);
            this.btAN.Name = "btAN";
            this.btAN.Size = new System.Drawing.Size(75, 23);
            this.btAN.TabIndex = 4;
            this.btAN.Text = "全否";
            this.btAN.Click += new System.EventHandler(btAN_Click);
            // 
            // btN
            // 
            this.btN.ButtonAction = ButtonEx.ButtonActionType.None;
            this.btN.Location = new System.Drawing.Point(194, 45);
            this.btN.Name = "btN";
            this.btN.Size = new System.Drawing.Size(75, 23);
            this.btN.TabIndex = 3;
            this.btN.Text = "否";
            this.btN.Click += new System.EventHandler(btN_Click);
            // 
            // btAY
            // 
            this.btAY.ButtonAction = ButtonEx.ButtonActionType.None;
            this.btAY.Location = new System.Drawing.Point(103, 45);
            this.btAY.Name = "btAY";
            this.btAY.Size = new System.Drawing.Size(75, 23);
            this.btAY.TabIndex = 2;
            this.btAY.Text = "全是";
            this.btAY.Click += new System.EventHandler(btAY_Click);
            // 
            // btY
            // 
            this.btY.ButtonAction = ButtonEx.ButtonActionType.None;
            this.btY.Location = new System.Drawing.Point(12, 45);
            this.btY.Name = "btY";
            this.btY.Size = new System.Drawing.Size(75, 23);
            this.btY.TabIndex = 1;
            this.btY.Text = "是";
            this.btY.Click += new System.EventHandler(btY_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(12, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(33, 12);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "msg:";
            // 
            // YNAskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 83);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "YNAskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

        }
        private LabelEx lblMsg;
        private DevExpress.XtraEditors.PanelControl panel;
        private ButtonEx btAN;
        private ButtonEx btN;
        private ButtonEx btAY;
        private ButtonEx btY;
        #endregion
    }
}
