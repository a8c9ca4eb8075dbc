namespace GARTEDOR.UtilityControls
{
    partial class PagingNavigator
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

        private void InitializeComponent()
        {
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.edtPageNumber = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPageNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFirst
            // 
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirst.Image = global::GARTEDOR.UtilityControls.Properties.Resources.First;
            this.btnFirst.Location = new System.Drawing.Point(0, 0);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "第一页";
            // 
            // btnPre
            // 
            this.btnPre.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPre.Image = global::GARTEDOR.UtilityControls.Properties.Resources.Pre;
            this.btnPre.Location = new System.Drawing.Point(75, 0);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(75, 23);
            this.btnPre.TabIndex = 1;
            this.btnPre.Text = "上一页";
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Image = global::GARTEDOR.UtilityControls.Properties.Resources.Next;
            this.btnNext.Location = new System.Drawing.Point(150, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一页";
            // 
            // btnLast
            // 
            this.btnLast.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLast.Image = global::GARTEDOR.UtilityControls.Properties.Resources.Last;
            this.btnLast.Location = new System.Drawing.Point(225, 0);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 3;
            this.btnLast.Text = "最后一页";
            // 
            // edtPageNumber
            // 
            this.edtPageNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtPageNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPageNumber.Location = new System.Drawing.Point(300, 0);
            this.edtPageNumber.Name = "edtPageNumber";
            this.edtPageNumber.Properties.AutoHeight = false;
            this.edtPageNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPageNumber.Properties.IsFloatValue = false;
            this.edtPageNumber.Properties.Mask.EditMask = "N00";
            this.edtPageNumber.Size = new System.Drawing.Size(75, 23);
            this.edtPageNumber.TabIndex = 4;
            // 
            // PagingNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.edtPageNumber);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPre);
            this.Controls.Add(this.btnFirst);
            this.Name = "PagingNavigator";
            this.Size = new System.Drawing.Size(375, 23);
            ((System.ComponentModel.ISupportInitialize)(this.edtPageNumber.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnPre;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SpinEdit edtPageNumber;
    }
}
