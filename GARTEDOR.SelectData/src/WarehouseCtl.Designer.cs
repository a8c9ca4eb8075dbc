namespace GARTEDOR.SelectData
{
    partial class WarehouseCtl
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
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lDepartMent = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDeptName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.bindSourceWareEdit = new System.Windows.Forms.BindingSource(this.components);
            this.cmb = new GARTEDOR.UtilityControls.ComBoxEx();
            this.annexEx1 = new GARTEDOR.SelectData.AnnexControl.AnnexEx();
            this.llCheckIsDup = new System.Windows.Forms.LinkLabel();
            this.txtWareHouseNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.checkEditEx4 = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.txtWareHouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtPrincipal = new DevExpress.XtraEditors.ButtonEdit();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWareHouseRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtWareHouseAddress = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWareHouseFax = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWareHouseArea = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtWareHousePhone = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblWarehouseNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceWareEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHousePhone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lDepartMent);
            this.groupControl1.Controls.Add(this.txtDeptName);
            this.groupControl1.Controls.Add(this.cmb);
            this.groupControl1.Controls.Add(this.annexEx1);
            this.groupControl1.Controls.Add(this.llCheckIsDup);
            this.groupControl1.Controls.Add(this.txtWareHouseNo);
            this.groupControl1.Controls.Add(this.labelEx7);
            this.groupControl1.Controls.Add(this.checkEditEx4);
            this.groupControl1.Controls.Add(this.txtWareHouseName);
            this.groupControl1.Controls.Add(this.txtPrincipal);
            this.groupControl1.Controls.Add(this.labelEx10);
            this.groupControl1.Controls.Add(this.txtWareHouseRemark);
            this.groupControl1.Controls.Add(this.txtWareHouseAddress);
            this.groupControl1.Controls.Add(this.txtWareHouseFax);
            this.groupControl1.Controls.Add(this.labelEx14);
            this.groupControl1.Controls.Add(this.txtWareHouseArea);
            this.groupControl1.Controls.Add(this.txtWareHousePhone);
            this.groupControl1.Controls.Add(this.lblWarehouseNo);
            this.groupControl1.Controls.Add(this.labelEx13);
            this.groupControl1.Controls.Add(this.labelEx17);
            this.groupControl1.Controls.Add(this.labelEx12);
            this.groupControl1.Controls.Add(this.labelEx1);
            this.groupControl1.Controls.Add(this.labelEx15);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(675, 584);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "仓库信息";
            // 
            // lDepartMent
            // 
            this.lDepartMent.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDepartMent.Location = new System.Drawing.Point(332, 70);
            this.lDepartMent.Name = "lDepartMent";
            this.lDepartMent.Size = new System.Drawing.Size(99, 24);
            this.lDepartMent.TabIndex = 75;
            this.lDepartMent.Text = "部门：";
            this.lDepartMent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptName
            // 
            this.txtDeptName.AlwaysShowButton = false;
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindSourceWareEdit, "ParentId", true));
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "DeptBy", true));
            this.txtDeptName.EnterMoveNextControl = true;
            this.txtDeptName.Location = new System.Drawing.Point(439, 72);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptName.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDeptName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDeptName.ReadOnly = false;
            this.txtDeptName.Size = new System.Drawing.Size(147, 21);
            this.txtDeptName.TabIndex = 74;
            this.txtDeptName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDeptName_ButtonClick);
            // 
            // bindSourceWareEdit
            // 
            this.bindSourceWareEdit.DataSource = typeof(GARTEDOR.MOD.Warehouse);
            // 
            // cmb
            // 
            this.cmb.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceWareEdit, "WarehouseType", true));
            this.cmb.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmb.Location = new System.Drawing.Point(148, 197);
            this.cmb.Name = "cmb";
            this.cmb.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmb.Properties.Appearance.Options.UseBackColor = true;
            this.cmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("仓库", "W", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("店铺", "S", -1)});
            this.cmb.ReadOnly = false;
            this.cmb.Size = new System.Drawing.Size(148, 21);
            this.cmb.TabIndex = 56;
            // 
            // annexEx1
            // 
            this.annexEx1.Location = new System.Drawing.Point(85, 320);
            this.annexEx1.MinimumSize = new System.Drawing.Size(549, 122);
            this.annexEx1.Name = "annexEx1";
            this.annexEx1.ReadOnly = false;
            this.annexEx1.Size = new System.Drawing.Size(549, 122);
            this.annexEx1.TabIndex = 55;
            // 
            // llCheckIsDup
            // 
            this.llCheckIsDup.Location = new System.Drawing.Point(303, 41);
            this.llCheckIsDup.Name = "llCheckIsDup";
            this.llCheckIsDup.Size = new System.Drawing.Size(239, 21);
            this.llCheckIsDup.TabIndex = 53;
            this.llCheckIsDup.TabStop = true;
            this.llCheckIsDup.Text = "检查该编号是否已被使用";
            this.llCheckIsDup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWareHouseNo
            // 
            this.txtWareHouseNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceWareEdit, "WarehouseNo", true));
            this.txtWareHouseNo.EnterMoveNextControl = true;
            this.txtWareHouseNo.Location = new System.Drawing.Point(148, 41);
            this.txtWareHouseNo.Name = "txtWareHouseNo";
            this.txtWareHouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseNo.Properties.NullText = "<系统自动编码>";
            this.txtWareHouseNo.ReadOnly = false;
            this.txtWareHouseNo.Size = new System.Drawing.Size(148, 21);
            this.txtWareHouseNo.TabIndex = 0;
            this.txtWareHouseNo.ToolTip = "可手工输入，也可以由系统自动编码";
            this.txtWareHouseNo.Validated += new System.EventHandler(this.txtWareHouseNo_Validated);
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx7.Location = new System.Drawing.Point(55, 70);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(92, 24);
            this.labelEx7.TabIndex = 35;
            this.labelEx7.Text = "仓库名称：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkEditEx4
            // 
            this.checkEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindSourceWareEdit, "IsStop", true));
            this.checkEditEx4.Location = new System.Drawing.Point(436, 198);
            this.checkEditEx4.Name = "checkEditEx4";
            this.checkEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditEx4.Properties.Caption = "停用";
            this.checkEditEx4.ReadOnly = false;
            this.checkEditEx4.Size = new System.Drawing.Size(87, 19);
            this.checkEditEx4.TabIndex = 7;
            // 
            // txtWareHouseName
            // 
            this.txtWareHouseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "WarehouseName", true));
            this.txtWareHouseName.EnterMoveNextControl = true;
            this.txtWareHouseName.Location = new System.Drawing.Point(148, 72);
            this.txtWareHouseName.Name = "txtWareHouseName";
            this.txtWareHouseName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseName.ReadOnly = false;
            this.txtWareHouseName.Size = new System.Drawing.Size(148, 21);
            this.txtWareHouseName.TabIndex = 1;
            // 
            // txtPrincipal
            // 
            this.txtPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindSourceWareEdit, "EmpNameOfE", true));
            this.txtPrincipal.EnterMoveNextControl = true;
            this.txtPrincipal.Location = new System.Drawing.Point(148, 104);
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPrincipal.Size = new System.Drawing.Size(148, 21);
            this.txtPrincipal.TabIndex = 2;
            this.txtPrincipal.Click += new System.EventHandler(this.txtPrincipal_Click);
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(69, 102);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(78, 24);
            this.labelEx10.TabIndex = 41;
            this.labelEx10.Text = "负责人：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWareHouseRemark
            // 
            this.txtWareHouseRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "Remark", true));
            this.txtWareHouseRemark.EnterMoveNextControl = true;
            this.txtWareHouseRemark.Location = new System.Drawing.Point(148, 227);
            this.txtWareHouseRemark.Name = "txtWareHouseRemark";
            this.txtWareHouseRemark.Size = new System.Drawing.Size(439, 84);
            this.txtWareHouseRemark.TabIndex = 8;
            // 
            // txtWareHouseAddress
            // 
            this.txtWareHouseAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "Address", true));
            this.txtWareHouseAddress.EnterMoveNextControl = true;
            this.txtWareHouseAddress.Location = new System.Drawing.Point(148, 135);
            this.txtWareHouseAddress.Name = "txtWareHouseAddress";
            this.txtWareHouseAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseAddress.ReadOnly = false;
            this.txtWareHouseAddress.Size = new System.Drawing.Size(439, 21);
            this.txtWareHouseAddress.TabIndex = 4;
            // 
            // txtWareHouseFax
            // 
            this.txtWareHouseFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "Fax", true));
            this.txtWareHouseFax.EnterMoveNextControl = true;
            this.txtWareHouseFax.Location = new System.Drawing.Point(439, 167);
            this.txtWareHouseFax.Name = "txtWareHouseFax";
            this.txtWareHouseFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseFax.ReadOnly = false;
            this.txtWareHouseFax.Size = new System.Drawing.Size(148, 21);
            this.txtWareHouseFax.TabIndex = 6;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(370, 165);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(64, 24);
            this.labelEx14.TabIndex = 49;
            this.labelEx14.Text = "传真：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWareHouseArea
            // 
            this.txtWareHouseArea.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "Area", true));
            this.txtWareHouseArea.EnterMoveNextControl = true;
            this.txtWareHouseArea.Location = new System.Drawing.Point(439, 104);
            this.txtWareHouseArea.Name = "txtWareHouseArea";
            this.txtWareHouseArea.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHouseArea.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHouseArea.ReadOnly = false;
            this.txtWareHouseArea.Size = new System.Drawing.Size(148, 21);
            this.txtWareHouseArea.TabIndex = 3;
            this.txtWareHouseArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWareHouseArea_KeyPress);
            // 
            // txtWareHousePhone
            // 
            this.txtWareHousePhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindSourceWareEdit, "Tel", true));
            this.txtWareHousePhone.EnterMoveNextControl = true;
            this.txtWareHousePhone.Location = new System.Drawing.Point(148, 167);
            this.txtWareHousePhone.Name = "txtWareHousePhone";
            this.txtWareHousePhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWareHousePhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtWareHousePhone.ReadOnly = false;
            this.txtWareHousePhone.Size = new System.Drawing.Size(148, 21);
            this.txtWareHousePhone.TabIndex = 5;
            this.txtWareHousePhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWareHousePhone_KeyPress);
            // 
            // lblWarehouseNo
            // 
            this.lblWarehouseNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWarehouseNo.Location = new System.Drawing.Point(83, 39);
            this.lblWarehouseNo.Name = "lblWarehouseNo";
            this.lblWarehouseNo.Size = new System.Drawing.Size(64, 24);
            this.lblWarehouseNo.TabIndex = 33;
            this.lblWarehouseNo.Text = "编号：";
            this.lblWarehouseNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(83, 133);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(64, 24);
            this.labelEx13.TabIndex = 43;
            this.labelEx13.Text = "地址：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Location = new System.Drawing.Point(83, 223);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(64, 26);
            this.labelEx17.TabIndex = 51;
            this.labelEx17.Text = "备注：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(371, 102);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(63, 24);
            this.labelEx12.TabIndex = 45;
            this.labelEx12.Text = "面积：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(57, 195);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(90, 24);
            this.labelEx1.TabIndex = 47;
            this.labelEx1.Text = "仓库类型：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(83, 165);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(64, 24);
            this.labelEx15.TabIndex = 47;
            this.labelEx15.Text = "电话：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WarehouseCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "WarehouseCtl";
            this.Size = new System.Drawing.Size(675, 584);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSourceWareEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHousePhone.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.MemoEdit txtWareHouseRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.TextEditEx txtWareHouseFax;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.TextEditEx txtWareHousePhone;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx txtWareHouseArea;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.TextEditEx txtWareHouseAddress;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx txtWareHouseName;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.TextEditEx txtWareHouseNo;
        private GARTEDOR.UtilityControls.LabelEx lblWarehouseNo;
        private System.Windows.Forms.BindingSource bindSourceWareEdit;
        private DevExpress.XtraEditors.ButtonEdit txtPrincipal;
        private GARTEDOR.UtilityControls.CheckEditEx checkEditEx4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.LinkLabel llCheckIsDup;
        private GARTEDOR.SelectData.AnnexControl.AnnexEx annexEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmb;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx lDepartMent;
        private GARTEDOR.UtilityControls.ButtonEditEx txtDeptName;
    }
}
