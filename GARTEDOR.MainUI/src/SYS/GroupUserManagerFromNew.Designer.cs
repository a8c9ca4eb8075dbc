namespace GARTEDOR.MainUI.SYS
{
    partial class GroupUserManagerFromNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupUserManagerFromNew));
            this.bsUserList = new System.Windows.Forms.BindingSource();
            this.gscUser = new GARTEDOR.UtilityControls.GridStyleController();
            this.deptUserTree = new GARTEDOR.SelectData.BizSelectControl.DeptUserTree();
            this.bsUser = new System.Windows.Forms.BindingSource();
            this.imageList = new System.Windows.Forms.ImageList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.userPurviewCtl2 = new GARTEDOR.MainUI.SYS.UserPurviewCtl();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptUserTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "用户权限管理";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1092, 51);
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
            // bsUserList
            // 
            this.bsUserList.DataSource = typeof(GARTEDOR.MOD.EmployeeList);
            // 
            // gscUser
            // 
            this.gscUser.Grid = null;
            this.gscUser.IsControlCellStyle = true;
            this.gscUser.IsEditable = true;
            this.gscUser.IsReadOnly = true;
            this.gscUser.IsShowFooter = false;
            // 
            // deptUserTree
            // 
            this.deptUserTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptUserTree.Location = new System.Drawing.Point(2, 2);
            this.deptUserTree.Name = "deptUserTree";
            this.deptUserTree.BeginUnboundLoad();
            this.deptUserTree.AppendNode(new object[] {
            "所有员工",
            ""}, -1);
            this.deptUserTree.EndUnboundLoad();
            this.deptUserTree.Size = new System.Drawing.Size(367, 412);
            this.deptUserTree.TabIndex = 8;
            this.deptUserTree.SelectedEmployeeChanged += new GARTEDOR.SelectData.BizSelectControl.DeptUserTree.SelectedEmployeeChangedHandler(this.deptUserTree_SelectedEmployeeChanged);
            // 
            // bsUser
            // 
            this.bsUser.DataSource = typeof(GARTEDOR.MOD.Employee);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.deptUserTree);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 90);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(371, 416);
            this.panelControl1.TabIndex = 8;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(371, 90);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 416);
            this.splitterControl1.TabIndex = 10;
            this.splitterControl1.TabStop = false;
            // 
            // userPurviewCtl2
            // 
            this.userPurviewCtl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPurviewCtl2.Location = new System.Drawing.Point(376, 90);
            this.userPurviewCtl2.Name = "userPurviewCtl2";
            this.userPurviewCtl2.Size = new System.Drawing.Size(716, 416);
            this.userPurviewCtl2.TabIndex = 11;
            // 
            // GroupUserManagerFromNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 506);
            this.Controls.Add(this.userPurviewCtl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "GroupUserManagerFromNew";
            this.Text = "用户权限管理";
            this.Load += new System.EventHandler(this.GroupUserManagerFrom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GroupUserManagerFrom_KeyDown);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.userPurviewCtl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptUserTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GARTEDOR.UtilityControls.GridStyleController gscUser;
        private System.Windows.Forms.BindingSource bsUserList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.BindingSource bsUser;
        private GARTEDOR.SelectData.BizSelectControl.DeptUserTree deptUserTree;
        private UserPurviewCtl userPurviewCtl2;
    }
}
