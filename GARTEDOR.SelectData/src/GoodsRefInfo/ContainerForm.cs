/*
 * Defines an empty, fixed tool-window form that is 312 pixels wide with no client height, and
 * whose component container is disposed along with it.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public class ContainerForm : XtraForm
    {
        public ContainerForm()
        {
            this.InitializeComponent();
        }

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
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 0);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ContainerForm";
            this.Text = "商品相关信息";
          


            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null because InitializeComponent adds no components, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


    }
}
