/*
 * Shows one GoodsWarehouse record in a modal dialog whose fields are bound to it, so it can be
 * edited before import; ConfirmGoodsInfo creates the form, hands it the record, binds it and
 * reports whether OK was chosen.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    public partial class GetAspGoodsForm2 : BaseForm
    {
        GoodsWarehouse goods;

        public GetAspGoodsForm2()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; Cancel or closing the window returns
        /// false, and the form is disposed either way.
        /// </summary>
        public static bool ConfirmGoodsInfo(ref GoodsWarehouse obj)
        {
            using (GetAspGoodsForm2 f = new GetAspGoodsForm2())
            {
                f.goods = obj;
                f.BindUI();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
            }

            return false;
        }

        private void BindUI()
        {
            txtCustomerName.Focus();

            // Replaces the designer's type-only data source with the record itself, so every bound
            // field shows and edits its values.
            bindingSource.DataSource = goods;
        }
    }
}
