namespace GARTEDOR.SelectData
{
	partial class OrgTree
	{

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrgTree));
            this.orgNodeDS1 = new GARTEDOR.SelectData.OrgFramework.OrgNodeDS();
            this.imageList1 = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.orgNodeDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // orgNodeDS1
            // 
            this.orgNodeDS1.DataSetName = "OrgNodeDS";
            this.orgNodeDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // OrgTree
            // 
            this.KeyFieldName = "NodeId";
            this.ParentFieldName = "ParentId";
            this.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.OrgTree_BeforeDragNode);
            this.AfterDragNode += new DevExpress.XtraTreeList.NodeEventHandler(this.OrgTree_AfterDragNode);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.OrgTree_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.newTree_DragDrop);
            ((System.ComponentModel.ISupportInitialize)(this.orgNodeDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
        private System.ComponentModel.IContainer components = null;
        private OrgFramework.OrgNodeDS orgNodeDS1;
        private System.Windows.Forms.ImageList imageList1;
	}
}
