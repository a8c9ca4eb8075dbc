namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class DateSelectorCtl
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
            this.de = new GARTEDOR.UtilityControls.DateEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.lbRemark = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.de);
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lbRemark);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 90);
            this.panel1.TabIndex = 0;
            this.panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel1_PreviewKeyDown);
            // 
            // de
            // 
            this.de.EditValue = null;
            this.de.Location = new System.Drawing.Point(73, 7);
            this.de.Name = "de";
            this.de.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.de.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.de.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de.ReadOnly = false;
            this.de.Size = new System.Drawing.Size(153, 21);
            this.de.TabIndex = 4;
            this.de.KeyDown += new System.Windows.Forms.KeyEventHandler(this.de_KeyDown);
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(3, 42);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(245, 32);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "选择日期后，敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnClose.Location = new System.Drawing.Point(268, 45);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbRemark
            // 
            this.lbRemark.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRemark.Location = new System.Drawing.Point(5, 6);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(62, 21);
            this.lbRemark.TabIndex = 2;
            this.lbRemark.Text = "日期：";
            this.lbRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateSelectorCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "DateSelectorCtl";
            this.Size = new System.Drawing.Size(364, 90);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RemarkInputCtl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.de.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.LabelEx lbRemark;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.DateEditEx de;
    }
}
