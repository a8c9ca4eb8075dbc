namespace GARTEDOR.SelectData
{
    partial class SelectSupplierTypeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colSupplierTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAdd = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnOk = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // applicationCaption1
            // 
            this.applicationCaption1.Caption = "请选择供应商类别";
            this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption1.Name = "applicationCaption1";
            this.applicationCaption1.Size = new System.Drawing.Size(592, 60);
            this.applicationCaption1.TabIndex = 10;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 60);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnAdd);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.btnOk);
            this.splitContainer1.Size = new System.Drawing.Size(592, 352);
            this.splitContainer1.SplitterDistance = 297;
            this.splitContainer1.TabIndex = 13;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSupplierTypeName});
            this.treeList.DataSource = this.bindingSource;
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.KeyFieldName = "InsideId";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size(592, 297);
            this.treeList.TabIndex = 12;
            this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDown);
            this.treeList.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterFocusNode);
            this.treeList.DoubleClick += new System.EventHandler(this.treeList_DoubleClick);
            // 
            // colSupplierTypeName
            // 
            this.colSupplierTypeName.Caption = "类别名";
            this.colSupplierTypeName.FieldName = "SupplierTypeName";
            this.colSupplierTypeName.Name = "colSupplierTypeName";
            this.colSupplierTypeName.Visible = true;
            this.colSupplierTypeName.VisibleIndex = 0;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.SupplierTypeList);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnAdd.Location = new System.Drawing.Point(12, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.ToolTip = "增加一个新的供应商类型";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(505, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOk.Location = new System.Drawing.Point(424, 17);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SelectSupplierTypeForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 412);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.applicationCaption1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSupplierTypeForm";
            this.Text = "请选择供应商类别";
            this.Load += new System.EventHandler(this.SelectSupplierTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.ButtonEx btnOk;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSupplierTypeName;
        private System.Windows.Forms.BindingSource bindingSource;
        private GARTEDOR.UtilityControls.ButtonEx btnAdd;
    }
}
