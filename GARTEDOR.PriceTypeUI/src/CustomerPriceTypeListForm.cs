/*
 * Lists wholesale price types in a grid. Query loads all price types and keeps only the wholesale
 * ones. Add and Modify open CustomerPriceTypeEditForm through LoadForm, passing the current row
 * for Modify.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PriceTypeUI
{
    /// <summary>
    /// 批发价格体系列表：新增、修改在编辑窗口中进行，保存后编辑窗口通知本窗口加入新行（MergeAdd）或刷新（RefreshData）
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.批发价格体系", Sequence = 9, RootModuleName = "批发管理")]
    public class CustomerPriceTypeListForm : ListBaseForm
    {
        private readonly GridView view;

        public CustomerPriceTypeListForm()
        {
            Text = lblTitle.Caption = "批发价格体系";
            pnlBase.Visible = false;
            // Columns are given as field-name and caption pairs, for example PriceTypeName shown
            // as "价格体系".
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, true, "PriceTypeName", "价格体系", "DiscountRate", "折扣率", "BeginDate", "开始日期",
                "EndDate", "结束日期", "CreatedBy", "创建人", "Remark", "备注");
            view = (GridView)grid.MainView;
            // Double-clicking a row does the same as the Modify toolbar action.
            view.DoubleClick += delegate { Modify(); };
            grid.DataSource = bindingSource;
            gridStyleController.Grid = grid;
            pnlGrid.Controls.Add(grid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so no server call is made at design time.
            if (!DesignMode) Query();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            PriceTypeList list = new PriceTypeList();
            try
            {
                // The "1 = 1" condition selects every price type; only those whose PriceTypeProp
                // equals the wholesale code are kept.
                foreach (PriceType priceType in PriceTypeProxy.Select("1 = 1"))
                {
                    if (priceType.PriceTypeProp == PriceTypePropsEnu.WholeSale.Code) list.Add(priceType);
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            // Bound even after an error, so the grid shows whatever rows were collected before the
            // failure, possibly none.
            bindingSource.DataSource = list;
        }

        [MethodProperty(MethodName = "新增", Sequence = 3, Separate = SeparatePos.Top)]
        private void Add()
        {
            LoadForm(typeof(CustomerPriceTypeEditForm), "Add");
        }

        [MethodProperty(MethodName = "修改", Sequence = 4)]
        private void Modify()
        {
            PriceType priceType = bindingSource.Current as PriceType;
            // Nothing happens when no row is selected.
            if (priceType == null) return;
            LoadForm(typeof(CustomerPriceTypeEditForm), "Modify", priceType);
        }

        /// <summary>
        /// 编辑窗口新增保存后加入新行
        /// </summary>
        private void MergeAdd(PriceType priceType)
        {
            // The saved object is copied into a new row, so the grid never shares an instance with
            // the edit form.
            PriceType row = new PriceType();
            row.Copy(priceType);
            bindingSource.Add(row);
            // The new row is selected after it is added.
            bindingSource.Position = bindingSource.IndexOf(row);
        }

        /// <summary>
        /// 编辑窗口修改保存后刷新该行
        /// </summary>
        private void RefreshData(PriceType priceType)
        {
            // The first row with the same PriceTypeId is updated in place and the grid redrawn; if
            // no row matches, nothing changes.
            foreach (PriceType row in bindingSource)
            {
                if (row.PriceTypeId == priceType.PriceTypeId)
                {
                    row.Copy(priceType);
                    bindingSource.ResetBindings(false);
                    return;
                }
            }
        }
    }
}
