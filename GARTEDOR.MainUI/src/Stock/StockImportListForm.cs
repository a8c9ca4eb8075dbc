/*
 * Lists imported opening-stock records in a read-only grid, filtered by a warehouse picker and an
 * import-date selector, and starts new imports. The private Entity holds the filter: the lookup
 * writes a warehouse id, Entity turns it into the stored number through its map, and the read-only
 * name box reads the name back. Query commits pending edits, maps the filter panel into a
 * StockImportRequest, calls Rpc and refills the one bound list on success. BeforeButtonClick can
 * refuse the import action by date, and Import opens the edit form with the current warehouse
 * number.
 */
using System;
using System.Collections.Generic;
using System.Data;

using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;

using DevExpress.Utils;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace GARTEDOR.MainUI.Stock
{
    /// <summary>
    /// 库存导入管理 窗口
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.系统初始化.库存导入管理", Sequence = 6.2, Image = "月结")]
    [Wizard(Caption = "库存导入管理", Sequence = 14, CheckBizDate = true)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,导入")]
    public class StockImportListForm : ListBaseForm
    {
        #region 查询条件实体类
        /// <summary>
        /// Query conditions bound to the filter panel through bsCondition. The warehouse number is
        /// the single stored value; the id, name and Warehouse properties are all derived from it
        /// through warehouseMap.
        /// </summary>
        private class Entity : NotifyPropertyAdapter
        {
            #region 仓库
            /// <summary>
            /// This is the only property that raises a change notification, so bound controls
            /// refresh the derived id and name from this one event. Example: if the map holds
            /// numbers "A1" and "A2", a WarehouseNo of "A" gives an empty WareHouseId, the
            /// fuzzy-search label as the name, and a null WareHouse.
            /// </summary>
            public string WarehouseNo
            {
                get { return warehouseNo; }
                set
                {
                    // Raises PropertyChanged only on a real change, so the OnPropertyChanged-bound
                    // lookup and name box don't bounce updates back and forth.
                    if (!string.Equals(warehouseNo, value))
                    {
                        warehouseNo = value;
                        OnPropertyChanged("WarehouseNo");
                    }
                }
            }

            public string WareHouseId
            {
                get
                {
                    Warehouse warehouse;
                    // Returns an empty string, never null, when no number is set or the number is
                    // not in the map.
                    if (warehouseNo == null || !warehouseMap.TryGetValue(warehouseNo, out warehouse))
                    {
                        return string.Empty;
                    }
                    return warehouse.WarehouseId;
                }
                set
                {
                    // Linear scan by id. A cleared lookup clears WarehouseNo; if no warehouse has
                    // this id, WarehouseNo keeps its previous value.
                    if (string.IsNullOrEmpty(value))
                    {
                        WarehouseNo = null;
                        return;
                    }
                    foreach (var pair in warehouseMap)
                    {
                        // Ids are not checked for uniqueness, so if two warehouses share an id,
                        // the first one the enumeration finds wins.
                        if (string.Equals(pair.Value.WarehouseId, value))
                        {
                            WarehouseNo = pair.Value.WarehouseNo;
                            break;
                        }
                    }
                }
            }

            public string WarehouseName
            {
                get
                {
                    if (string.IsNullOrEmpty(warehouseNo))
                    {
                        return string.Empty;
                    }
                    Warehouse warehouse;
                    // A number that is not in the map is treated as a partial number, so the name
                    // box shows the fuzzy-search label.
                    if (!warehouseMap.TryGetValue(warehouseNo, out warehouse))
                    {
                        return "模糊查找";
                    }
                    return warehouse.WarehouseName;
                }
            }

            public Warehouse WareHouse
            {
                get
                {
                    Warehouse warehouse = null;
                    if (warehouseNo != null)
                    {
                        // Null when nothing is selected or the number is unknown.
                        warehouseMap.TryGetValue(warehouseNo, out warehouse);
                    }
                    return warehouse;
                }
            }

            private string warehouseNo;

            /// <summary>
            /// Keyed by WarehouseNo and filled only in the constructor. Every derived property
            /// looks up its warehouse here.
            /// </summary>
            private readonly Dictionary<string, Warehouse> warehouseMap = new Dictionary<string, Warehouse>();
            #endregion
            #region 构造方法
            public Entity()
            {
                // The map is filled once per Entity, so warehouses added later are not seen until
                // the form is opened again. Dictionary.Add throws on a duplicate or null
                // WarehouseNo.
                warehouseMap.Clear();
                foreach (var w in WarehouseProxy.Select())
                {
                    warehouseMap.Add(w.WarehouseNo, w);
                }
            }
            #endregion
        }
        #endregion
        #region 变量
        /// <summary>
        /// Field initializers run before the constructor body, so WarehouseProxy.Select is called
        /// before InitializeComponent builds any control.
        /// </summary>
        private readonly Entity queryEntity = new Entity();
        /// <summary>
        /// This is the grid's item list. Query clears and refills it in place, so the grid's
        /// binding to this instance stays valid.
        /// </summary>
        private readonly StockImportList stockImportList = new StockImportList();
        #endregion
        #region 控件
        /// <summary>
        /// Disabled and read-only; it only displays Entity.WarehouseName.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtShopName;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private DevExpress.XtraGrid.GridControl grdControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private System.Windows.Forms.BindingSource bsCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateBy;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseNameOfWarehouse;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.DateSelector dsDate;
        /// <summary>
        /// Bound to Entity.WareHouseId by id, not by number, and it writes back on every property
        /// change.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseLookUpEdit txtWarehouseNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleTypeName;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造方法
        public StockImportListForm()
        {
            InitializeComponent();
            // This must come after InitializeComponent. That method sets DataSource to
            // typeof(Entity), and assigning the instance any earlier would be overwritten by that
            // type.
            bsCondition.DataSource = queryEntity;
            // The same list instance stays bound for the form's life; Query refills it rather than
            // replacing it.
            bindingSource.DataSource = stockImportList;
        }
        #endregion
        #region 按钮动作
        /// <summary>
        /// Only the import action is checked. Every other button, and an import that passes the
        /// check, returns whatever the base class decides.
        /// </summary>
        public override bool BeforeButtonClick(string btn)
        {
            switch (btn)
            {
                case "导入":
                    // The import is refused with a warning whenever IsValidDate returns true for
                    // the current time.
                    if (BizDateUtil.IsValidDate(Global.Now))
                    {
                        // The {0} placeholder is filled with the button text, so the message names
                        // the refused action.
                        CommonTools.ShowWarning("期初库存导入日期已过期，不允许{0}。", btn);
                        return false;
                    }
                    break;
            }
            return base.BeforeButtonClick(btn);
        }
        /// <summary>
        /// 查询
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        void Query()
        {
            // Moving focus away first makes the active editor commit its text, and EndEdit then
            // pushes it into queryEntity.
            lblTitle.Focus();
            bsCondition.EndEdit();
            // Map reads the Panel1 controls (warehouse lookup, name box and date selector) into a
            // new request.
            StockImportRequest request = ControlUtil.Map<StockImportRequest>(pnlBase.Panel1);
            request.ActionMode = StockImportRequest.Action.Query;
            // Set explicitly after Map so the entity's number is the one sent, even if it is
            // partial or null.
            request.WarehouseNo = queryEntity.WarehouseNo;
            // The using block disposes the dialog even if Rpc.Call throws. On the normal path it
            // is closed explicitly first.
            using (WaitDialogForm dlg = new WaitDialogForm("正在检索数据..."))
            {
                // The response carries either the result list in Value or an Exception, and IsDone
                // tells which one applies.
                Response<StockImportList> response = Rpc.Call<StockImportList>(request);
                // Closed before any error box so the wait dialog doesn't cover it.
                dlg.Close();
                if (response.IsDone)
                {
                    // Cleared only on success; on failure the previous rows stay on screen.
                    stockImportList.Clear();
                    // Rows are appended to the same bound instance, not assigned as a new list.
                    stockImportList.AddRange(response.Value);
                    // false: the item type is unchanged, so only values are refreshed.
                    bindingSource.ResetBindings(false);
                }
                else CommonTools.ShowError(response.Exception);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        [MethodProperty(MethodName = "导入", Image = "Export")]
        void Import()
        {
            // This uses the same focus-then-EndEdit sequence as Query, so a number typed but not
            // yet committed is the one passed to the edit form.
            lblTitle.Focus();
            bsCondition.EndEdit();
            // Passes the number as it stands, which may be null or not match any warehouse.
            StockImportEditForm.ShowImport(this, queryEntity.WarehouseNo);
        }
        #endregion
        #region 窗体设计
        /// <summary>
        /// components holds only designer-created components. The base class disposes the inherited
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel and the grid. Through gridStyleController the grid is read-only
        /// and shows its group panel; each column binds by FieldName to a property of the
        /// StockImportList items. The warehouse column's footer counts rows. bindingSource and
        /// bsCondition start with type data sources, which the constructor replaces with instances.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockImportListForm));
            this.txtShopName = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsCondition = new System.Windows.Forms.BindingSource();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseNameOfWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.dsDate = new GARTEDOR.UtilityControls.DateSelector();
            this.txtWarehouseNo = new GARTEDOR.SelectData.WarehouseLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdControl;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseNo);
            this.pnlBase.Panel1.Controls.Add(this.dsDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtShopName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            // 
            // pnlBase
            // 
            this.pnlBase.Size = new System.Drawing.Size(792, 46);
            this.pnlBase.TabIndex = 1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdControl);
            this.pnlGrid.Location = new System.Drawing.Point(0, 124);
            this.pnlGrid.Size = new System.Drawing.Size(792, 398);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.StockImportList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "库存导入管理";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.TabIndex = 0;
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
            // txtShopName
            // 
            this.txtShopName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCondition, "WarehouseName", true));
            this.txtShopName.Enabled = false;
            this.txtShopName.EnterMoveNextControl = true;
            this.txtShopName.Location = new System.Drawing.Point(233, 13);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtShopName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtShopName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShopName.Properties.ReadOnly = true;
            this.txtShopName.ReadOnly = true;
            this.txtShopName.Size = new System.Drawing.Size(161, 21);
            this.txtShopName.TabIndex = 2;
            // 
            // bsCondition
            // 
            this.bsCondition.DataSource = typeof(StockImportListForm.Entity);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(13, 12);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(110, 21);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "仓库/店铺编号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.Empty.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grdView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grdView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grdView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grdView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.OddRow.Options.UseBackColor = true;
            this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
            this.grdView.Appearance.OddRow.Options.UseForeColor = true;
            this.grdView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.grdView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grdView.Appearance.Preview.Options.UseBackColor = true;
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Preview.Options.UseForeColor = true;
            this.grdView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grdView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.Row.Options.UseBackColor = true;
            this.grdView.Appearance.Row.Options.UseForeColor = true;
            this.grdView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grdView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grdView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grdView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grdView.Appearance.VertLine.Options.UseBackColor = true;
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseNameOfWarehouse,
            this.colColor,
            this.colSizeValue,
            this.colQty,
            this.colPrice,
            this.colCreateBy,
            this.colSaleTypeName,
            this.colGoodsNameOfGoods,
            this.colCreateTime});
            this.grdView.GridControl = this.grdControl;
            this.grdView.IndicatorWidth = 42;
            this.grdView.Name = "grdView";
            this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.grdView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView.OptionsView.EnableAppearanceOddRow = true;
            this.grdView.OptionsView.ShowFooter = true;
            // 
            // colWarehouseNameOfWarehouse
            // 
            this.colWarehouseNameOfWarehouse.Caption = "仓库/店铺";
            this.colWarehouseNameOfWarehouse.FieldName = "WarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.Name = "colWarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfWarehouse.SummaryItem.DisplayFormat = "共：{0}行";
            this.colWarehouseNameOfWarehouse.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colWarehouseNameOfWarehouse.Visible = true;
            this.colWarehouseNameOfWarehouse.VisibleIndex = 0;
            this.colWarehouseNameOfWarehouse.Width = 120;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 86;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            this.colSizeValue.Width = 82;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            this.colQty.Width = 89;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colCreateBy
            // 
            this.colCreateBy.Caption = "导入人";
            this.colCreateBy.FieldName = "CreateBy";
            this.colCreateBy.Name = "colCreateBy";
            this.colCreateBy.OptionsColumn.ReadOnly = true;
            this.colCreateBy.Visible = true;
            this.colCreateBy.VisibleIndex = 7;
            this.colCreateBy.Width = 89;
            // 
            // colSaleTypeName
            // 
            this.colSaleTypeName.Caption = "经销方式";
            this.colSaleTypeName.FieldName = "SaleTypeName";
            this.colSaleTypeName.Name = "colSaleTypeName";
            this.colSaleTypeName.OptionsColumn.ReadOnly = true;
            this.colSaleTypeName.Visible = true;
            this.colSaleTypeName.VisibleIndex = 6;
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 91;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "导入时间";
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 8;
            this.colCreateTime.Width = 97;
            // 
            // grdControl
            // 
            this.grdControl.DataSource = this.bindingSource;
            this.grdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControl.EmbeddedNavigator.Name = "";
            this.grdControl.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdControl.Location = new System.Drawing.Point(2, 2);
            this.grdControl.MainView = this.grdView;
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new System.Drawing.Size(788, 394);
            this.grdControl.TabIndex = 0;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(407, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(74, 21);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "导入日期：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsDate
            // 
            this.dsDate.BeginDateFieldName = "BeginDate";
            this.dsDate.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.dsDate.EditValue = "";
            this.dsDate.EndDateFieldName = "EndDate";
            this.dsDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.dsDate.IsDateNull = true;
            this.dsDate.Location = new System.Drawing.Point(479, 13);
            this.dsDate.Name = "dsDate";
            this.dsDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dsDate.Properties.Appearance.Options.UseBackColor = true;
            this.dsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dsDate.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.dsDate.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.dsDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dsDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dsDate.ReadOnly = false;
            this.dsDate.Size = new System.Drawing.Size(211, 21);
            this.dsDate.TabIndex = 4;
            // 
            // txtWarehouseNo
            // 
            this.txtWarehouseNo.DataBindings.Add(new System.Windows.Forms.Binding("WarehouseId", this.bsCondition, "WareHouseId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtWarehouseNo.Location = new System.Drawing.Point(117, 12);
            this.txtWarehouseNo.Name = "txtWarehouseNo";
            this.txtWarehouseNo.ReadOnly = false;
            this.txtWarehouseNo.Size = new System.Drawing.Size(112, 21);
            this.txtWarehouseNo.TabIndex = 1;
            this.txtWarehouseNo.WarehouseId = null;
            // 
            // StockImportListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(792, 522);
            this.Name = "StockImportListForm";
            this.Text = "库存导入管理";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
