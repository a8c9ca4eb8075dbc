/*
 * Shows one goods id's per-warehouse prices from an RPC query in a read-only two-column grid, and
 * caches each successful result by id so a repeat load skips the call. Every LoadData and Reset
 * overload funnels into the single-argument LoadData, so colour, size and the extra property
 * arguments are ignored. The designer method binds the grid to a BindingSource, and each load just
 * swaps that source's DataSource. The constructor runs the designer method first, so the source
 * exists before any load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public class GoodsRefInfoBCtl : GoodsRefInfoBaseCtl, IGoodsRefInfo
    {
        private BindingSource bindingSource;
        private UtilityControls.GridStyleController gridStyleController;
        private DevExpress.XtraGrid.GridControl gcList;
        private GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;

        /// <summary>
        ///     备份表
        /// </summary>
        private Dictionary<string, WarehousePriceTypeQueryList> _bakDic = new Dictionary<string, WarehousePriceTypeQueryList>();

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Constructor
        /// </summary>
        public GoodsRefInfoBCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     当前参考信息类型
        /// </summary>
        public GoodsRefInfoType RefInfoType
        {
            // Fixed value: the control reports the same reference-info type whatever id it loads.
            get { return GoodsRefInfoType.GoodsRetailPriceinfo; }
        }

        /// <summary>
        ///     加载数据  仅商品
        /// </summary>
        /// <param name="goodsId"></param>
        public void LoadData(string goodsId)
        {
            // A null or empty id binds a new GoodsRefInfoQueryA instead of a price list and makes
            // no call.
            if (string.IsNullOrEmpty(goodsId))
            {
                bindingSource.DataSource = new GoodsRefInfoQueryA();
                return;
            }

            // Cache hit: loading id "A" twice calls the server once, and the second load binds the
            // stored list.
            if (_bakDic.ContainsKey(goodsId))
            {
                bindingSource.DataSource = _bakDic[goodsId];
                return;
            }

            {
                Response<WarehousePriceTypeQueryList> res =
                    Rpc.Call<WarehousePriceTypeQueryList>(new WarehousePriceTypeQueryRequest
                    {
                        ActionMode = WarehousePriceTypeQueryRequest.ActionType.WarehousePriceTypeQueryList,
                        GoodsId = goodsId
                    });
                // On failure the error is shown, nothing is cached, and the grid keeps whatever it
                // was bound to before.
                if (res.IsDone)
                {
                    _bakDic[goodsId] = res.Value;
                    bindingSource.DataSource = res.Value;
                }
                else
                {
                    CommonTools.ShowError(res.Exception);
                }
            }
        }

        /// <summary>
        ///     加载数据 不用查条码  联合主键才用到
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="colorId"></param>
        /// <param name="size"></param>
        /// <param name="prop1"></param>
        /// <param name="prop2"></param>
        /// <param name="prop3"></param>
        public void LoadData(string goodsId, string colorId, string size, string prop1, string prop2, string prop3)
        {
            // The extra key parts are dropped, so every combination of colour and size for the
            // same goods id shows the same list.
            LoadData(goodsId);
        }

        /// <summary>
        ///     重置数据  仅商品
        /// </summary>
        /// <param name="goodsId"></param>
        public void Reset(string goodsId)
        {
            // Goes through the same cache, so a reset after a successful load rebinds the stored
            // list rather than re-querying the server.
            LoadData(goodsId);
        }

        /// <summary>
        ///     重置数据 不用查条码  联合主键才用到
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="colorId"></param>
        /// <param name="size"></param>
        /// <param name="prop1"></param>
        /// <param name="prop2"></param>
        /// <param name="prop3"></param>
        public void Reset(string goodsId, string colorId, string size, string prop1, string prop2, string prop3)
        {
            LoadData(goodsId);
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gridStyleController = new UtilityControls.GridStyleController();
            gcList = new DevExpress.XtraGrid.GridControl();
            bindingSource = new BindingSource();
            gvList = new GridView();
            colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize) (groupControl)).BeginInit();
            groupControl.SuspendLayout();
            ((ISupportInitialize) (gcList)).BeginInit();
            ((ISupportInitialize) (bindingSource)).BeginInit();
            ((ISupportInitialize) (gvList)).BeginInit();
            SuspendLayout();
            // 
            // groupControl
            // 
            groupControl.Controls.Add(gcList);
            groupControl.Text = "商品零售价(价格体系)";
            groupControl.Controls.SetChildIndex(gcList, 0);
            // 
            // gridStyleController
            // 
            gridStyleController.Grid = gcList;
            gridStyleController.IsControlCellStyle = true;
            gridStyleController.IsEditable = true;
            gridStyleController.IsReadOnly = true;
            gridStyleController.IsShowFooter = false;
            // 
            // gcList
            // 
            gcList.DataSource = bindingSource;
            gcList.Dock = DockStyle.Fill;
            gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gcList.Location = new System.Drawing.Point(2, 23);
            gcList.MainView = gvList;
            gcList.Name = "gcList";
            gcList.Size = new System.Drawing.Size(318, 149);
            gcList.TabIndex = 2;
            gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gvList});
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof (WarehousePriceTypeQueryList);
            // 
            // gvList
            // 
            gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.Empty.Options.UseBackColor = true;
            gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.EvenRow.Options.UseBackColor = true;
            gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            gvList.Appearance.EvenRow.Options.UseForeColor = true;
            gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            gvList.Appearance.FixedLine.Options.UseBackColor = true;
            gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.GroupButton.Options.UseBackColor = true;
            gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.GroupRow.Options.UseBackColor = true;
            gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            gvList.Appearance.GroupRow.Options.UseForeColor = true;
            gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.HorzLine.Options.UseBackColor = true;
            gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.OddRow.Options.UseBackColor = true;
            gvList.Appearance.OddRow.Options.UseBorderColor = true;
            gvList.Appearance.OddRow.Options.UseForeColor = true;
            gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            gvList.Appearance.Preview.Options.UseBackColor = true;
            gvList.Appearance.Preview.Options.UseFont = true;
            gvList.Appearance.Preview.Options.UseForeColor = true;
            gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.Row.Options.UseBackColor = true;
            gvList.Appearance.Row.Options.UseForeColor = true;
            gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.VertLine.Options.UseBackColor = true;
            gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                {colWarehouseName, colPrice});
            gvList.GridControl = gcList;
            gvList.IndicatorWidth = 42;
            gvList.Name = "gvList";
            gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            gvList.OptionsNavigation.AutoFocusNewRow = true;
            gvList.OptionsNavigation.EnterMoveNextColumn = true;
            gvList.OptionsView.ColumnAutoWidth = false;
            gvList.OptionsView.EnableAppearanceEvenRow = true;
            gvList.OptionsView.EnableAppearanceOddRow = true;
            gvList.OptionsView.ShowGroupPanel = false;
            // 
            // colWarehouseName
            // 
            colWarehouseName.Caption = "店铺";
            colWarehouseName.FieldName = "WarehouseName";
            colWarehouseName.Name = "colWarehouseName";
            colWarehouseName.OptionsColumn.ReadOnly = true;
            colWarehouseName.Visible = true;
            colWarehouseName.VisibleIndex = 0;
            colWarehouseName.Width = 137;
            // 
            // colPrice
            // 
            colPrice.Caption = "单价";
            colPrice.FieldName = "Price";
            colPrice.Name = "colPrice";
            colPrice.OptionsColumn.ReadOnly = true;
            colPrice.Visible = true;
            colPrice.VisibleIndex = 1;
            colPrice.Width = 94;
            // 
            // GoodsRefInfoBCtl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Caption = "商品零售价(价格体系)";
            Name = "GoodsRefInfoBCtl";
            ((ISupportInitialize) (groupControl)).EndInit();
            groupControl.ResumeLayout(false);
            ((ISupportInitialize) (gcList)).EndInit();
            ((ISupportInitialize) (bindingSource)).EndInit();
            ((ISupportInitialize) (gvList)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
