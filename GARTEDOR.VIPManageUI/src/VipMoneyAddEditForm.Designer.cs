namespace GARTEDOR.VIPManageUI
{
    partial class VipMoneyAddEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipMoneyAddEditForm));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.spinEditEx2 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.spinEditEx1 = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipTypeId = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx29 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.gridStyleController2 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.VipMoneyAdd);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(660, 221);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP充值";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(660, 51);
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtVipName);
            this.groupControl1.Controls.Add(this.labelEx9);
            this.groupControl1.Controls.Add(this.remarkEdit1);
            this.groupControl1.Controls.Add(this.spinEditEx2);
            this.groupControl1.Controls.Add(this.spinEditEx1);
            this.groupControl1.Controls.Add(this.labelEx11);
            this.groupControl1.Controls.Add(this.labelEx10);
            this.groupControl1.Controls.Add(this.txtVipTypeId);
            this.groupControl1.Controls.Add(this.labelEx1);
            this.groupControl1.Controls.Add(this.textEditEx1);
            this.groupControl1.Controls.Add(this.txtVipNo);
            this.groupControl1.Controls.Add(this.labelEx29);
            this.groupControl1.Controls.Add(this.labelEx3);
            this.groupControl1.Controls.Add(this.labelEx8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(660, 221);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "VIP充值";
            // 
            // txtVipName
            // 
            this.txtVipName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipNameOfVi", true));
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(316, 37);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtVipName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipName.Properties.ReadOnly = true;
            this.txtVipName.ReadOnly = true;
            this.txtVipName.Size = new System.Drawing.Size(117, 21);
            this.txtVipName.TabIndex = 1;
            this.txtVipName.Tag = "0";
            // 
            // labelEx9
            // 
            this.labelEx9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx9.Location = new System.Drawing.Point(50, 98);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(63, 24);
            this.labelEx9.TabIndex = 124;
            this.labelEx9.Text = "备注：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.VipMoneyAdd;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.bindingSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(119, 98);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(517, 92);
            this.remarkEdit1.TabIndex = 123;
            // 
            // spinEditEx2
            // 
            this.spinEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AddMoney", true));
            this.spinEditEx2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx2.EnterMoveNextControl = true;
            this.spinEditEx2.Location = new System.Drawing.Point(317, 71);
            this.spinEditEx2.Name = "spinEditEx2";
            this.spinEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx2.ReadOnly = false;
            this.spinEditEx2.Size = new System.Drawing.Size(117, 21);
            this.spinEditEx2.TabIndex = 6;
            // 
            // spinEditEx1
            // 
            this.spinEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PresentMoney", true));
            this.spinEditEx1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEx1.EnterMoveNextControl = true;
            this.spinEditEx1.Location = new System.Drawing.Point(519, 71);
            this.spinEditEx1.Name = "spinEditEx1";
            this.spinEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEx1.ReadOnly = false;
            this.spinEditEx1.Size = new System.Drawing.Size(117, 21);
            this.spinEditEx1.TabIndex = 5;
            // 
            // labelEx11
            // 
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx11.Location = new System.Drawing.Point(251, 71);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(66, 24);
            this.labelEx11.TabIndex = 118;
            this.labelEx11.Text = "充值：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx10.Location = new System.Drawing.Point(426, 68);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(87, 24);
            this.labelEx10.TabIndex = 117;
            this.labelEx10.Text = "赠送：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipTypeId
            // 
            this.txtVipTypeId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Action", true));
            this.txtVipTypeId.EnterMoveNextControl = true;
            this.txtVipTypeId.Location = new System.Drawing.Point(519, 36);
            this.txtVipTypeId.Name = "txtVipTypeId";
            this.txtVipTypeId.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtVipTypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipTypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipTypeId.Properties.ReadOnly = true;
            this.txtVipTypeId.ReadOnly = true;
            this.txtVipTypeId.Size = new System.Drawing.Size(117, 21);
            this.txtVipTypeId.TabIndex = 2;
            this.txtVipTypeId.Tag = "0";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(11, 68);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(108, 24);
            this.labelEx1.TabIndex = 114;
            this.labelEx1.Text = "现有余额：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MoneyNowOfVi", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(119, 68);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(117, 21);
            this.textEditEx1.TabIndex = 4;
            this.textEditEx1.Tag = "0";
            // 
            // txtVipNo
            // 
            this.txtVipNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "VipNoOfVi", true));
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(119, 36);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(117, 21);
            this.txtVipNo.TabIndex = 0;
            // 
            // labelEx29
            // 
            this.labelEx29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx29.Location = new System.Drawing.Point(12, 36);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(107, 24);
            this.labelEx29.TabIndex = 7;
            this.labelEx29.Text = "VIP卡号：";
            this.labelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(235, 37);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(82, 24);
            this.labelEx3.TabIndex = 110;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx8
            // 
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx8.Location = new System.Drawing.Point(426, 37);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(94, 24);
            this.labelEx8.TabIndex = 111;
            this.labelEx8.Text = "业务类型：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // gridStyleController2
            // 
            this.gridStyleController2.Grid = null;
            this.gridStyleController2.IsControlCellStyle = true;
            this.gridStyleController2.IsEditable = true;
            this.gridStyleController2.IsReadOnly = false;
            this.gridStyleController2.IsShowFooter = true;
            // 
            // VipMoneyAddEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 311);
            this.Name = "VipMoneyAddEditForm";
            this.Text = "VIP充值";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private GARTEDOR.UtilityControls.TextEditEx txtVipTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtVipNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx29;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtVipName;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController2;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx2;
        private GARTEDOR.UtilityControls.SpinEditEx spinEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
    }
}
