namespace GARTEDOR.SelectData
{
    partial class DeptCtl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeptCtl));
            this.bindingOrgTree = new System.Windows.Forms.BindingSource();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.llCheckIsDup = new System.Windows.Forms.LinkLabel();
            this.ceDeptIsStop = new GARTEDOR.UtilityControls.CheckEditEx();
            this.bindSourceDeptEdit = new System.Windows.Forms.BindingSource();
            this.txtDeptRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtDeptNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtDeptName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeptFax = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtDeptPhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeptEmail = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblDepNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx34 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx32 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingOrgTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeptIsStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceDeptEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingOrgTree
            // 
            this.bindingOrgTree.DataMember = "Node";
            this.bindingOrgTree.DataSource = typeof(GARTEDOR.SelectData.OrgFramework.OrgNodeDS);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "comp1");
            this.imageList1.Images.SetKeyName(1, "comp2");
            this.imageList1.Images.SetKeyName(2, "dept1");
            this.imageList1.Images.SetKeyName(3, "dept2");
            this.imageList1.Images.SetKeyName(4, "warehouse1");
            this.imageList1.Images.SetKeyName(5, "warehouse2");
            this.imageList1.Images.SetKeyName(6, "shop1");
            this.imageList1.Images.SetKeyName(7, "shop2");
            this.imageList1.Images.SetKeyName(8, "employee1");
            this.imageList1.Images.SetKeyName(9, "employee2");
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.llCheckIsDup);
            this.groupControl3.Controls.Add(this.ceDeptIsStop);
            this.groupControl3.Controls.Add(this.txtDeptRemark);
            this.groupControl3.Controls.Add(this.txtDeptNo);
            this.groupControl3.Controls.Add(this.txtDeptName);
            this.groupControl3.Controls.Add(this.labelEx3);
            this.groupControl3.Controls.Add(this.txtDeptFax);
            this.groupControl3.Controls.Add(this.txtDeptPhone);
            this.groupControl3.Controls.Add(this.labelEx4);
            this.groupControl3.Controls.Add(this.txtDeptEmail);
            this.groupControl3.Controls.Add(this.lblDepNo);
            this.groupControl3.Controls.Add(this.labelEx34);
            this.groupControl3.Controls.Add(this.labelEx32);
            this.groupControl3.Controls.Add(this.labelEx5);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(807, 324);
            this.groupControl3.TabIndex = 15;
            this.groupControl3.Text = "部门信息";
            // 
            // llCheckIsDup
            // 
            this.llCheckIsDup.Location = new System.Drawing.Point(336, 49);
            this.llCheckIsDup.Name = "llCheckIsDup";
            this.llCheckIsDup.Size = new System.Drawing.Size(239, 21);
            this.llCheckIsDup.TabIndex = 53;
            this.llCheckIsDup.TabStop = true;
            this.llCheckIsDup.Text = "检查该编号是否已被使用";
            // 
            // ceDeptIsStop
            // 
            this.ceDeptIsStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindSourceDeptEdit, "IsStop", true));
            this.ceDeptIsStop.Location = new System.Drawing.Point(460, 155);
            this.ceDeptIsStop.Name = "ceDeptIsStop";
            this.ceDeptIsStop.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceDeptIsStop.Properties.Appearance.Options.UseBackColor = true;
            this.ceDeptIsStop.Properties.Caption = "停用";
            this.ceDeptIsStop.ReadOnly = false;
            this.ceDeptIsStop.Size = new System.Drawing.Size(99, 19);
            this.ceDeptIsStop.TabIndex = 5;
            // 
            // bindSourceDeptEdit
            // 
            this.bindSourceDeptEdit.DataSource = typeof(GARTEDOR.MOD.Dept);
            // 
            // txtDeptRemark
            // 
            this.txtDeptRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceDeptEdit, "Remark", true));
            this.txtDeptRemark.EnterMoveNextControl = true;
            this.txtDeptRemark.Location = new System.Drawing.Point(156, 189);
            this.txtDeptRemark.Name = "txtDeptRemark";
            this.txtDeptRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptRemark.ReadOnly = false;
            this.txtDeptRemark.Size = new System.Drawing.Size(470, 90);
            this.txtDeptRemark.TabIndex = 6;
            // 
            // txtDeptNo
            // 
            this.txtDeptNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceDeptEdit, "DeptNo", true));
            this.txtDeptNo.EnterMoveNextControl = true;
            this.txtDeptNo.Location = new System.Drawing.Point(156, 49);
            this.txtDeptNo.Name = "txtDeptNo";
            this.txtDeptNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptNo.Properties.NullText = "<系统自动编码>";
            this.txtDeptNo.ReadOnly = false;
            this.txtDeptNo.Size = new System.Drawing.Size(162, 21);
            this.txtDeptNo.TabIndex = 0;
            this.txtDeptNo.ToolTip = "可手工录入，也可由系统自动编码";
            this.txtDeptNo.Validated += new System.EventHandler(this.txtDeptNo_Validated);
            // 
            // txtDeptName
            // 
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceDeptEdit, "DeptName", true));
            this.txtDeptName.EnterMoveNextControl = true;
            this.txtDeptName.Location = new System.Drawing.Point(156, 84);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptName.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptName.ReadOnly = false;
            this.txtDeptName.Size = new System.Drawing.Size(162, 21);
            this.txtDeptName.TabIndex = 1;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(65, 82);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(90, 24);
            this.labelEx3.TabIndex = 18;
            this.labelEx3.Text = "部门名称：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptFax
            // 
            this.txtDeptFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceDeptEdit, "Fax", true));
            this.txtDeptFax.EnterMoveNextControl = true;
            this.txtDeptFax.Location = new System.Drawing.Point(156, 154);
            this.txtDeptFax.Name = "txtDeptFax";
            this.txtDeptFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptFax.ReadOnly = false;
            this.txtDeptFax.Size = new System.Drawing.Size(162, 21);
            this.txtDeptFax.TabIndex = 4;
            // 
            // txtDeptPhone
            // 
            this.txtDeptPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceDeptEdit, "Tel", true));
            this.txtDeptPhone.EnterMoveNextControl = true;
            this.txtDeptPhone.Location = new System.Drawing.Point(462, 119);
            this.txtDeptPhone.Name = "txtDeptPhone";
            this.txtDeptPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptPhone.ReadOnly = false;
            this.txtDeptPhone.Size = new System.Drawing.Size(164, 21);
            this.txtDeptPhone.TabIndex = 3;
            this.txtDeptPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeptPhone_KeyPress);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(380, 117);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 24);
            this.labelEx4.TabIndex = 20;
            this.labelEx4.Text = "联系电话：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptEmail
            // 
            this.txtDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceDeptEdit, "Email", true));
            this.txtDeptEmail.EnterMoveNextControl = true;
            this.txtDeptEmail.Location = new System.Drawing.Point(156, 119);
            this.txtDeptEmail.Name = "txtDeptEmail";
            this.txtDeptEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptEmail.ReadOnly = false;
            this.txtDeptEmail.Size = new System.Drawing.Size(162, 21);
            this.txtDeptEmail.TabIndex = 2;
            // 
            // lblDepNo
            // 
            this.lblDepNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDepNo.Location = new System.Drawing.Point(68, 47);
            this.lblDepNo.Name = "lblDepNo";
            this.lblDepNo.Size = new System.Drawing.Size(87, 24);
            this.lblDepNo.TabIndex = 14;
            this.lblDepNo.Text = "部门编号：";
            this.lblDepNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx34
            // 
            this.labelEx34.Location = new System.Drawing.Point(75, 189);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(80, 24);
            this.labelEx34.TabIndex = 28;
            this.labelEx34.Text = "备注：";
            this.labelEx34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx32
            // 
            this.labelEx32.Location = new System.Drawing.Point(75, 152);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(80, 24);
            this.labelEx32.TabIndex = 24;
            this.labelEx32.Text = "传真：";
            this.labelEx32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(75, 117);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 24);
            this.labelEx5.TabIndex = 22;
            this.labelEx5.Text = "电子信箱：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeptCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Name = "DeptCtl";
            this.Size = new System.Drawing.Size(807, 324);
            ((System.ComponentModel.ISupportInitialize)(this.bindingOrgTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceDeptIsStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceDeptEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptEmail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtDeptEmail;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx txtDeptPhone;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtDeptName;
        private GARTEDOR.UtilityControls.LabelEx lblDepNo;
        private GARTEDOR.UtilityControls.TextEditEx txtDeptNo;
        private System.Windows.Forms.BindingSource bindSourceDeptEdit;
        private GARTEDOR.UtilityControls.MemoEditEx txtDeptRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx34;
        private GARTEDOR.UtilityControls.LabelEx labelEx32;
        private GARTEDOR.UtilityControls.TextEditEx txtDeptFax;
        private GARTEDOR.UtilityControls.CheckEditEx ceDeptIsStop;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.BindingSource bindingOrgTree;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel llCheckIsDup;
    }
}
