/*
 * Grid page for a goods item's agreed purchase prices, one row per supplier. It binds to the
 * AgreedPurchPriceList on the GoodsInfoVO and creates an empty list when there is none. Each new
 * row gets a key, the goods id and the login company. The supplier is set only through the picker
 * button. Validation rejects the first row that has no supplier. The two price columns are kept in
 * fields so HiddenPurchPrice can hand them to the sensitive-data helper.
 */
using System.Collections;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 商品向各供应商的协议采购价
    /// </summary>
    public class AgreedPurchPriceEditCtl : GoodsGridCtl
    {
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementPurchPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSpePurchPrice;

        public AgreedPurchPriceEditCtl()
        {
            // The supplier number column is read-only, so the picker on the name column is the
            // only way to change the supplier; it writes id, number and name together.
            AddColumn("SupplierNoOfS", "供应商编号", false);
            AddButtonColumn("SupplierNameOfS", "供应商", btnSupplier_ButtonClick);
            colAgreementPurchPrice = AddColumn("AgreementPurchPrice", "协议采购价", true);
            colSpePurchPrice = AddColumn("SpePurchPrice", "特价", true);
            AddColumn("SpePurchPriceBegindate", "特价开始日期", true);
            AddColumn("SpePurchPriceEnddate", "特价结束日期", true);
            this.gvList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvList_InitNewRow);
        }

        public override string TabPageCaption
        {
            get { return "协议采购价"; }
        }

        protected override IList GetList(GoodsInfoVO vo)
        {
            // The new list is stored on the VO, not kept as a separate copy, so rows added in the
            // grid land in the VO itself.
            if (vo.AgreedPurchPriceList == null)
                vo.AgreedPurchPriceList = new AgreedPurchPriceList();
            return vo.AgreedPurchPriceList;
        }

        private void gvList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Runs as the grid creates the new-item object. GoodsId comes from the Goods set by
            // DistributeData, which binds the list before any row can be added.
            AgreedPurchPrice row = this.gvList.GetRow(e.RowHandle) as AgreedPurchPrice;
            row.PkId = Sequence.NewKey();
            row.GoodsId = this.Goods.GoodsId;
            row.CompanyId = Global.LoginInfo.CompInfo.ComId;
        }

        private void btnSupplier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AgreedPurchPrice row = this.gvList.GetFocusedRow() as AgreedPurchPrice;
            Supplier supplier;
            if (row != null && SelectSupplierForm.Get(out supplier))
            {
                row.SupplierId = supplier.SupplierId;
                row.SupplierNoOfS = supplier.SupplierNo;
                row.SupplierNameOfS = supplier.SupplierName;
            }
        }

        /// <summary>
        /// 每行都要选择供应商
        /// </summary>
        public override bool ValidateInput(out string property)
        {
            // The base call commits an open cell editor so the loop reads final values. property
            // stays empty, and only the first row without a supplier is reported.
            base.ValidateInput(out property);
            foreach (AgreedPurchPrice item in (AgreedPurchPriceList)this.bindingSource.DataSource)
            {
                if (string.IsNullOrEmpty(item.SupplierId))
                {
                    CommonTools.ShowWarning("协议采购价：请选择供应商。");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 采购价属于成本信息
        /// </summary>
        public override void HiddenPurchPrice()
        {
            SensitiveDataUtil.SetSensitiveColumn(new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> { colAgreementPurchPrice, colSpePurchPrice });
        }
    }
}
