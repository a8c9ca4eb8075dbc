/*
 * Editable page of safety stock rows per warehouse for one goods item, bound to the
 * SafetyStockList on the VO. A button column picks the warehouse and copies its id, number and
 * name into the focused row. New rows get a key and the goods id, and validation rejects the first
 * row without a warehouse.
 */
using System.Collections;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 商品各仓库的安全库存（最低、最高库存）
    /// </summary>
    public class GoodsSafetyStockEditCtl : GoodsGridCtl
    {
        public GoodsSafetyStockEditCtl()
        {
            AddButtonColumn("WarehouseNameOfW", "仓库", btnWarehouse_ButtonClick);
            AddColumn("MinQty", "最低库存", true);
            AddColumn("MaxQty", "最高库存", true);
            AddColumn("Remark", "备注", true);
            this.gvList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvList_InitNewRow);
        }

        public override string TabPageCaption
        {
            get { return "安全库存"; }
        }

        protected override IList GetList(GoodsInfoVO vo)
        {
            // The new list is stored on the VO itself, so rows added in the grid stay in the
            // object the editor holds.
            if (vo.SafetyStockList == null)
                vo.SafetyStockList = new SafetyStockList();
            return vo.SafetyStockList;
        }

        private void gvList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // GetRow returns the object the grid has just added. Goods was set by DistributeData
            // before the new-item row became available.
            SafetyStock row = this.gvList.GetRow(e.RowHandle) as SafetyStock;
            row.SafetyId = Sequence.NewKey();
            row.GoodsId = this.Goods.GoodsId;
        }

        private void btnWarehouse_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SafetyStock row = this.gvList.GetFocusedRow() as SafetyStock;
            Warehouse warehouse;
            if (row != null && SelectWarehouseForm.Get(out warehouse))
            {
                row.WarehouseId = warehouse.WarehouseId;
                row.WarehouseNoOfW = warehouse.WarehouseNo;
                row.WarehouseNameOfW = warehouse.WarehouseName;
            }
        }

        /// <summary>
        /// 每行都要选择仓库
        /// </summary>
        public override bool ValidateInput(out string property)
        {
            base.ValidateInput(out property);
            // Only WarehouseId is checked, so the minimum and maximum quantities may be left at
            // their defaults.
            foreach (SafetyStock item in (SafetyStockList)this.bindingSource.DataSource)
            {
                if (string.IsNullOrEmpty(item.WarehouseId))
                {
                    CommonTools.ShowWarning("安全库存：请选择仓库。");
                    return false;
                }
            }
            return true;
        }
    }
}
