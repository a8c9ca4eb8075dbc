/*
 * Edits one goods item's barcode list and its directly assigned colour list on a tab page. The
 * host sets Goods, Action and IsSelfGoods, then calls DistributeData, which binds both lists,
 * applies the view-mode and non-self-goods locks, and subscribes to Goods.Changed so that group-id
 * changes swap the Color, Size and Property1 cell editors between a lookup or combo box and a
 * plain text box. Barcodes enter the list in three ways: typed new rows that InitNewRow pre-fills,
 * Excel import, and CreateBarcode, which multiplies colours, sizes and Property1 values and
 * assembles numbers from the chosen rule. The shared group lists filled by the editor-refresh
 * paths are what CreateBarcode later multiplies. ValidateInput is the save gate, ending in a
 * server-side duplicate check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;

using GARTEDOR.CommonData;
using GARTEDOR.BaseDocumentUI.Report;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    public partial class GoodsBarcodeEditCtl : UserControl, IGoodsHandler
    {
        /// <summary>
        /// Stored only, through the XtraTabPage property; nothing in this control reads it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage;
        /// <summary>
        /// Supplies GoodsId, GoodsNo, GoodsName and the three group ids to new rows, imports,
        /// generation and editor refreshes. BindUI and RefreshColorLookup dereference it without a
        /// null check, so it must be assigned through the Goods setter before DistributeData runs.
        /// </summary>
        private Goods goods;
        /// <summary>
        /// The list behind the main grid. Typed rows, imported rows and generated rows all end up
        /// here, and validation, printing and the delete-all button read it.
        /// </summary>
        private BarcodeList _barcodeList;
        /// <summary>
        /// Colours attached directly to the goods item. When it holds at least one entry,
        /// RefreshColorLookup and CreateBarcode use it in place of the colour group.
        /// </summary>
        private GoodsColorList _goodsColorList;

        /// <summary>
        /// Read by SetViewState and IsSelfBarcodeSet during DistributeData, so a value set
        /// afterwards has no effect until the next DistributeData call.
        /// </summary>
        private ActionType _action;
        /// <summary>
        /// Defaults to false, which locks the grid in Add and Update modes as well, unless the host
        /// sets IsSelfGoods to true before DistributeData.
        /// </summary>
        private bool _isSelfGoods = false;
        /// <summary>
        /// A copy of the focused barcode taken on bind and on every position change.
        /// GoodsBarcodeEditCtl_Changed compares edits against it and copies it back into the row
        /// when the user declines an edit to a used barcode.
        /// </summary>
        private Barcode bak = new Barcode();
        /// <summary>
        /// Colour choices for the lookup and for CreateBarcode. It stays null until a refresh loads
        /// it, and RefreshColorLookup resets it to null first. CreateBarcode may add a "-"
        /// placeholder entry that then stays in this field.
        /// </summary>
        private ColorGroupDetailList colorGroupDetailList = null;
        /// <summary>
        /// Size choices loaded by group id. CreateBarcode treats a null or empty list as a single
        /// "-" size.
        /// </summary>
        private SizeValueGroupDetailList sizeValueGroupDetailList = null;
        /// <summary>
        /// Property1 choices loaded by group id. CreateBarcode treats a null or empty list as a
        /// single "-" value.
        /// </summary>
        private Property1GroupDetailList property1GroupDetailList = null;

        /// <summary>
        /// Rule tokens. CreateBarcodeRule joins these with "+" to build the rule captions, and
        /// CreateBarcode splits the chosen caption on "+" and compares each part to these same
        /// strings exactly, so the two methods agree only while both read these fields.
        /// </summary>
        private string goodsNoName = "商品编号";
        private string colorName = "颜色"; 
        private string sizeName = "尺码";
        private string property1 = "杯型";

        public GoodsBarcodeEditCtl()
        {
            // RegEvent must follow InitializeComponent because it wires handlers onto the
            // designer-created bar items, grid and repository button.
            InitializeComponent();
            RegEvent();
            // Size and Property1 start with plain text editors. The combo boxes replace them only
            // after a group supplies values, in gvBarcodeList_DataSourceChanged or
            // goods_Changed_EditCtrl.
            colSize.ColumnEdit = new RepositoryItemTextEdit();
            colProperty1.ColumnEdit = new RepositoryItemTextEdit();
        }

        #region UI

        /// <summary>
        /// Locks the barcode grid when the goods item is not the user's own. View mode returns
        /// early because SetViewState has already applied the same lock, and DistributeData calls
        /// this method right after it.
        /// </summary>
        private void IsSelfBarcodeSet()
        {
            if (_action == ActionType.View)
            {
                return;
            }
            if (!_isSelfGoods)
            {
                // Removes the new-item row and the delete column and makes every column read-only.
                // Only the template and import buttons are hidden; print, generate and delete-all
                // stay visible.
                gvBarcodeList.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                colDelRow.Visible = false;

                ControlUtil.SetColumnEditable(false, gvBarcodeList);
                this.btDownLoad.Visibility = this.btImportExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Each handler is removed before it is added, so repeated calls keep a single subscription
        /// per event.
        /// </summary>
        private void RegEvent()
        {
            bntDelRow.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bntDelRow_ButtonClick);
            bntDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bntDelRow_ButtonClick);

            this.btDownLoad.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btDownLoad_ItemClick);
            this.btDownLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btDownLoad_ItemClick);

            this.btImportExcel.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btImportExcel_ItemClick);
            this.btImportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btImportExcel_ItemClick);

            this.btPrintBarcode.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(btPrintBarcode_ItemClick);
            this.btPrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btPrintBarcode_ItemClick);
            
            this.gvBarcodeList.InitNewRow -= new InitNewRowEventHandler(gvBarcodeList_InitNewRow);
            this.gvBarcodeList.InitNewRow += new InitNewRowEventHandler(gvBarcodeList_InitNewRow);

            // This subscription has no matching removal, so a second RegEvent call would attach
            // the handler twice.
            this.gvBarcodeList.DataSourceChanged += new EventHandler(gvBarcodeList_DataSourceChanged);
        }

        /// <summary>
        /// Runs when the main grid's data source changes, for example after BindUI or an import. It
        /// rebuilds the colour lookup and reloads the size and Property1 combo boxes from the
        /// server by group id. Unlike goods_Changed_EditCtrl, it attaches a combo box even when the
        /// group returns no entries.
        /// </summary>
        void gvBarcodeList_DataSourceChanged(object sender, EventArgs e)
        {
            RefreshColorLookup();

            // goods is dereferenced here, so the grid must not be bound before goods is set.
            if (!string.IsNullOrEmpty(goods.SizeValueGroupId))
            {
                sizeValueGroupDetailList = SizeValueGroupDetailProxy.SelectWithByGroupId(goods.SizeValueGroupId);
                // The items are cleared before they are refilled, so repeated reloads do not
                // accumulate duplicate entries.
                this.cmbSizeGroupSelect.Items.Clear();
                foreach (SizeValueGroupDetail detail in sizeValueGroupDetailList)
                {
                    this.cmbSizeGroupSelect.Items.Add(detail.SizeValueOfV);
                }
                colSize.ColumnEdit = cmbSizeGroupSelect;
            }
            else
            {
                colSize.ColumnEdit = new RepositoryItemTextEdit();
            }
            if (!string.IsNullOrEmpty(goods.Property1GroupId))
            {
                property1GroupDetailList = Property1GroupDetailProxy.SelectWithByGroupId(goods.Property1GroupId);
                this.cmbProperty1GroupSelect.Items.Clear();
                foreach (Property1GroupDetail detail in property1GroupDetailList)
                {
                    this.cmbProperty1GroupSelect.Items.Add(detail.Property1OfM);
                }
                colProperty1.ColumnEdit = cmbProperty1GroupSelect;
            }
            else
            {
                colProperty1.ColumnEdit = new RepositoryItemTextEdit();
            }
        }

        /// <summary>
        /// Binds both lists, hooks position tracking, snapshots the current row and runs the three
        /// editor refreshes directly. When the list is empty, Current is null and those refreshes
        /// are skipped; the editors then change only through DataSourceChanged or a goods change.
        /// </summary>
        private void BindUI()
        {
            bsBarcodeList.DataSource = _barcodeList;
            bsGoodsColor.DataSource = _goodsColorList;
            bsBarcodeList.PositionChanged -= new EventHandler(bsBarcodeList_PositionChanged);
            // The remove-then-add pair keeps one PositionChanged handler even when DistributeData
            // runs repeatedly.
            bsBarcodeList.PositionChanged += new EventHandler(bsBarcodeList_PositionChanged);
            if (bsBarcodeList.Current != null)
            {
                // bak receives a copy of the row's values rather than a reference, so later edits
                // to the row can be compared against it.
                bak.Copy(bsBarcodeList.Current as Barcode);
                (bsBarcodeList.Current as Barcode).Changed -= new Barcode.ChangedHandler(GoodsBarcodeEditCtl_Changed);
                (bsBarcodeList.Current as Barcode).Changed += new Barcode.ChangedHandler(GoodsBarcodeEditCtl_Changed);

                // This is the same handler that Goods.Changed calls. Invoking it with each flag
                // loads the three groups now instead of waiting for the goods item to raise
                // events.
                goods_Changed_EditCtrl(goods, Goods.EventFlag.UseColor);
                goods_Changed_EditCtrl(goods, Goods.EventFlag.UseSizeValue);
                goods_Changed_EditCtrl(goods, Goods.EventFlag.UseProperty1);
            }
            // The rule choices depend only on the global BizParamConfig flags, not on the goods
            // item.
            CreateBarcodeRule();
        }

        /// <summary>
        /// Keeps bak in step with the focused row and hooks that row's Changed event. Rows focused
        /// earlier keep their subscriptions, and the remove-then-add pair keeps it to one per row.
        /// </summary>
        private void bsBarcodeList_PositionChanged(object sender, EventArgs e)
        {
            if (bsBarcodeList.Current != null)
            {
                bak.Copy(bsBarcodeList.Current as Barcode);
                (bsBarcodeList.Current as Barcode).Changed -= new Barcode.ChangedHandler(GoodsBarcodeEditCtl_Changed);
                (bsBarcodeList.Current as Barcode).Changed += new Barcode.ChangedHandler(GoodsBarcodeEditCtl_Changed);
            }
        }

        /// <summary>
        /// Warns before an edit to a barcode that business documents already use. It acts only on
        /// the six spec flags, and only when bak and the row both have all six fields filled, bak's
        /// BarcodeId matches the row's, and at least one of Color, SizeValue or Property1-3 differs
        /// ignoring case. For example, bak Color "RED" and row Color "red" count as unchanged, so
        /// no query runs.
        /// </summary>
        private void GoodsBarcodeEditCtl_Changed(Barcode src, Barcode.EventFlag flag)
        {
            switch (flag)
            {
                case Barcode.EventFlag.GoodsId:
                case Barcode.EventFlag.Color:
                case Barcode.EventFlag.SizeValue:
                case Barcode.EventFlag.Property1:
                case Barcode.EventFlag.Property2:
                case Barcode.EventFlag.Property3:
                    if (this.bak == null || string.IsNullOrEmpty(this.bak.GoodsId) || string.IsNullOrEmpty(this.bak.Color) || string.IsNullOrEmpty(this.bak.SizeValue) || string.IsNullOrEmpty(this.bak.Property1) || string.IsNullOrEmpty(this.bak.Property2) || string.IsNullOrEmpty(this.bak.Property3)) { break; }
                    // A change raised by a row other than the snapshotted one, such as a row that
                    // is no longer focused, is ignored.
                    if (this.bak != null && bak.BarcodeId != src.BarcodeId) { break; }
                    if (src == null || string.IsNullOrEmpty(src.GoodsId) || string.IsNullOrEmpty(src.Color) || string.IsNullOrEmpty(src.SizeValue) || string.IsNullOrEmpty(src.Property1) || string.IsNullOrEmpty(src.Property2) || string.IsNullOrEmpty(src.Property3)) { break; }
                    if (bak.Color.Equals(src.Color, StringComparison.CurrentCultureIgnoreCase) && bak.SizeValue.Equals(src.SizeValue, StringComparison.CurrentCultureIgnoreCase) && bak.Property1.Equals(src.Property1, StringComparison.CurrentCultureIgnoreCase) && bak.Property2.Equals(src.Property2, StringComparison.CurrentCultureIgnoreCase) && bak.Property3.Equals(src.Property3, StringComparison.CurrentCultureIgnoreCase)) { break; }
                    // The usage query is built from the snapshot's values, because the old
                    // combination is the one stock detail rows could reference.
                    if (this.ValidIsUse(this.bak) > 0)
                    {
                        if (!CommonTools.Confirm("该条码已经在业务单据中使用过，确认要修改吗？"))
                        {
                            // Declining the prompt restores every snapshotted field into the row.
                            src.Copy(this.bak);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Counts rows through StoIoDetailProxy.CountWith, matching goods id and all five spec
        /// values, with the conditions chained through SqlBuilder.Add. A null GoodsId returns 0
        /// without a query, while an empty GoodsId still queries. The edit guard, the row delete
        /// and the delete-all button use this count.
        /// </summary>
        private int ValidIsUse(Barcode obj)
        {
            int num = 0;
            if (obj.GoodsId != null)
            {
                SqlBuilder builder = SqlBuilder.Equal("d.goods_id", obj.GoodsId).Add(SqlBuilder.Equal("d.color", obj.Color)).Add(SqlBuilder.Equal("d.size_value", obj.SizeValue)).Add(SqlBuilder.Equal("d.property1", obj.Property1)).Add(SqlBuilder.Equal("d.property2", obj.Property2)).Add(SqlBuilder.Equal("d.property3", obj.Property3));
                num = StoIoDetailProxy.CountWith(builder.ToString());
                return num;
            }
            return 0;
        }
        
        /// <summary>
        /// Pre-fills a typed new row with a Guid id, the goods identifiers and the creator and
        /// time. Each spec field is set to empty when its dimension is in use, so the user must
        /// enter it, or to the matching EMPTY_ constant when it is not, so unused dimensions never
        /// stay blank. Imported and generated rows use Sequence.NewKey for their ids instead.
        /// </summary>
        private void gvBarcodeList_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            Barcode model = this.gvBarcodeList.GetRow(e.RowHandle) as Barcode;

            model.BarcodeId = Guid.NewGuid().ToString();
            model.GoodsId = goods.GoodsId;

            model.GoodsNoOfG = goods.GoodsNo;
            model.GoodsNameOfG = goods.GoodsName;

            model.CreatedBy = Global.User.EmpName;
            model.CreatedTime = Global.Now;

            // The five ternaries read the Use* booleans, while the rule list and the size-group
            // check read the separate IsUse* integer flags.
            model.Color = Global.BizParamConfig.UseColor ? string.Empty : BarcodeInfoContant.EMPTY_COLOR;
            model.SizeValue = Global.BizParamConfig.UseSizeValue ? string.Empty : BarcodeInfoContant.EMPTY_SIZE_VALUE;
            model.Property1 = Global.BizParamConfig.UseProperty1 ? string.Empty : BarcodeInfoContant.EMPTY_PROPERTY1;
            model.Property2 = Global.BizParamConfig.UseProperty2 ? string.Empty : BarcodeInfoContant.EMPTY_PROPERTY2;
            model.Property3 = Global.BizParamConfig.UseProperty3 ? string.Empty : BarcodeInfoContant.EMPTY_PROPERTY3; 
        }
        #endregion

        #region IGoodsHandler Members

        /// <summary>
        /// Must be set before DistributeData, since the view state is applied only there.
        /// </summary>
        public ActionType Action
        {
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// Save-time check. EndEdit first commits the pending cell edit into its Barcode so the
        /// checks see it. It stops at the first failing row with a warning, then checks size-group
        /// membership, then local duplicate numbers, then the server. property is left as "" unless
        /// Verify sets it.
        /// </summary>
        public bool ValidateInput(out string property)
        {
            bsBarcodeList.EndEdit();
            property = "";
            if (_barcodeList != null && _barcodeList.Count > 0)
            {
                string propertyName;
                foreach (Barcode barcode in _barcodeList)
                {
                    if (string.IsNullOrEmpty(barcode.BarcodeNo))
                    {
                        // A blank number is built from the format's four placeholders: goods
                        // number, Color, SizeValue and Property1. Property2 and Property3 are
                        // passed but do not appear. For example, "A-01", "RED", "M" and "B" give
                        // "A-01REDMB".
                        barcode.BarcodeNo = string.Format("{0}{1}{2}{3}", barcode.GoodsNoOfG, barcode.Color, barcode.SizeValue, barcode.Property1, barcode.Property2, barcode.Property3);
                        // Removing hyphens turns "A-01REDMB" into "A01REDMB" and also strips any
                        // "-" placeholder values from the number.
                        barcode.BarcodeNo = barcode.BarcodeNo.Replace("-", "");
                    }
                    // Verify names the offending property, and the warning shows that name.
                    if (!barcode.Verify(out property, out propertyName))
                    {
                        CommonTools.ShowWarning(propertyName);
                        return false;
                    }
                    // Typed rows start with an empty string for each in-use dimension, so these
                    // checks catch rows the user never filled in.
                    if (Global.BizParamConfig.UseColor)
                    {
                        if (string.IsNullOrEmpty(barcode.Color))
                        {
                            CommonTools.ShowWarning("颜色为空，请重新输入。"); 
                            return false;
                        }
                    }
                    if (Global.BizParamConfig.UseSizeValue)
                    {
                        if (string.IsNullOrEmpty(barcode.SizeValue))
                        {
                            CommonTools.ShowWarning("尺码为空，请重新输入。");
                            return false;
                        }
                    }
                    if (Global.BizParamConfig.UseProperty1)
                    {
                        if (string.IsNullOrEmpty(barcode.Property1))
                        {
                            CommonTools.ShowWarning("{0}不能为空，请重新输入。", Global.BizParamConfig.Property1Name);
                            return false;
                        }
                    }
                    if (Global.BizParamConfig.UseProperty2)
                    {
                        if (string.IsNullOrEmpty(barcode.Property2))
                        {
                            CommonTools.ShowWarning("{0}不能为空，请重新输入。", Global.BizParamConfig.Property2Name);
                            return false;
                        }
                    }
                    if (Global.BizParamConfig.UseProperty3)
                    {
                        if (string.IsNullOrEmpty(barcode.Property3))
                        {
                            CommonTools.ShowWarning("{0}不能为空，请重新输入。", Global.BizParamConfig.Property3Name);
                            return false;
                        }
                    }
                }

                if (Global.BizParamConfig.IsUseColor == 1)
                {
                }
                // Size-group membership is the only group rule enforced at save, and only when
                // IsUseSizevalue equals 1.
                if (Global.BizParamConfig.IsUseSizevalue == 1)
                {
                    if (!ComfirmSizeGroupWithBarcode())
                    {
                        CommonTools.ShowWarning("当前条型码中有尺码不属于商品所指定的尺码组。");
                        return false;
                    }
                }
                if (Global.BizParamConfig.IsUseProperty1 == 1)
                {
                }
            }

            // The local duplicate check runs before the server round trip, so a clash inside the
            // grid is reported without a call.
            if (_barcodeList.IsBarcodeNoDuplicate())
            {
                CommonTools.ShowWarning("商品条码不能重复");
                return false;
            }
            // The server check runs last, after every local check has passed.
            if (!ValidateDuplice()) return false;
            return true;
        }

        /// <summary>
        /// Asks BarcodeList.IsDuplicate for two rows sharing goods id and all five spec values,
        /// using the delegate's array as the comparison key, and returns the first offending row
        /// through obj.
        /// </summary>
        private bool IsDetailPropertiesDuplicate(out Barcode obj)
        {
            return _barcodeList.IsDuplicate(out obj, delegate(Barcode item)
            {
                return new object[] { item.GoodsId, item.Color, item.SizeValue, item.Property1, item.Property2, item.Property3 };
            });

        }
        
        public string TabPageCaption
        {
            // A fixed caption that the host can use for the tab.
            get { return "辅助条形码"; }
        }

        public DevExpress.XtraTab.XtraTabPage XtraTabPage
        {
            get
            {
                return xtraTabPage;
            }
            set
            {
                xtraTabPage = value;
            }
        }

        /// <summary>
        /// The setter subscribes with += only. Setting the same object twice therefore reloads the
        /// groups twice per change, and a null value throws when it subscribes.
        /// </summary>
        public Goods Goods
        {
            get
            {
                return goods;
            }
            set
            {
                goods = value;
                goods.Changed += new Goods.ChangedHandler(goods_Changed_EditCtrl);
            }
        }

        /// <summary>
        /// Maps three Goods flags to editor reloads and ignores all other flags. It reads the goods
        /// field rather than src. A lookup or combo box is attached only when the group id is set
        /// and the server returns at least one entry; otherwise a fresh text editor is attached.
        /// For example, a size group with zero entries gets an empty combo list and a text editor.
        /// </summary>
        private void goods_Changed_EditCtrl(Goods src, Goods.EventFlag flag)
        {
            switch (flag)
            {

                case Goods.EventFlag.UseColor:
                    if (!string.IsNullOrEmpty(goods.ColorGroupId))
                    {
                        // This path loads the colour group even when _goodsColorList has entries.
                        // A later RefreshColorLookup call switches the lookup back to the goods
                        // colours.
                        colorGroupDetailList = ColorGroupDetailProxy.SelectWithByGroupId(goods.ColorGroupId);
                        // Casting to RepositoryItem gives both branches of the conditional a
                        // common type.
                        colColor.ColumnEdit = colorGroupDetailList.Count > 0 ? lookupColor : new RepositoryItemTextEdit() as RepositoryItem;
                        // The lookup writes ColorId into the cell (ValueMember) and shows ColorOfM
                        // (DisplayMember).
                        this.bindingColors.DataSource = colorGroupDetailList;
                    }
                    else
                    {
                        colColor.ColumnEdit = new RepositoryItemTextEdit();
                    }
                    break;
                case Goods.EventFlag.UseSizeValue:
                    if (!string.IsNullOrEmpty(goods.SizeValueGroupId))
                    {
                        sizeValueGroupDetailList = SizeValueGroupDetailProxy.SelectWithByGroupId(goods.SizeValueGroupId);
                        this.cmbSizeGroupSelect.Items.Clear();
                        foreach (SizeValueGroupDetail detail in sizeValueGroupDetailList)
                        {
                            this.cmbSizeGroupSelect.Items.Add(detail.SizeValueOfV);
                        }
                        colSize.ColumnEdit = sizeValueGroupDetailList.Count > 0 ? cmbSizeGroupSelect : new RepositoryItemTextEdit() as RepositoryItem;
                    }
                    else
                    {
                        colSize.ColumnEdit = new RepositoryItemTextEdit();
                    }
                    break;
                case Goods.EventFlag.UseProperty1:
                    if (!string.IsNullOrEmpty(goods.Property1GroupId))
                    {
                        property1GroupDetailList = Property1GroupDetailProxy.SelectWithByGroupId(goods.Property1GroupId);
                        this.cmbProperty1GroupSelect.Items.Clear();
                        foreach (Property1GroupDetail detail in property1GroupDetailList)
                        {
                            this.cmbProperty1GroupSelect.Items.Add(detail.Property1OfM);
                        }
                        colProperty1.ColumnEdit = property1GroupDetailList.Count > 0 ? cmbProperty1GroupSelect : new RepositoryItemTextEdit() as RepositoryItem;
                    }
                    else
                    {
                        colProperty1.ColumnEdit = new RepositoryItemTextEdit();
                    }
                    break;
            }
        }

        /// <summary>
        /// The host's entry point. It stores both lists, binds them through BindUI (which uses
        /// goods as set earlier by the Goods setter), applies the view and ownership locks, then
        /// switches goods to vo.Goods.
        /// </summary>
        public void DistributeData(GoodsInfoVO vo)
        {
            _barcodeList = vo.BarcodeList;
            _goodsColorList = vo.GoodsColorList;
            BindUI();
            SetViewState();
            IsSelfBarcodeSet();
            // If vo.Goods is a different object from the one given to the setter, that earlier
            // object keeps its subscription.
            goods = vo.Goods;
            // The remove-then-add pair leaves exactly one handler on vo.Goods from this method,
            // even if it is the same object the setter subscribed.
            goods.Changed -= new Goods.ChangedHandler(goods_Changed_EditCtrl);
            goods.Changed += new Goods.ChangedHandler(goods_Changed_EditCtrl);
        }

        /// <summary>
        /// Sends the whole list to the server with ValidateBarcodeAndColorSize. It returns true
        /// only when the call completes and the server reports success. A rejection shows the
        /// server's message, a transport failure shows the exception, and both block the save.
        /// </summary>
        bool ValidateDuplice()
        {
            Response<ResultValue> res = Rpc.Call<ResultValue>(new GoodsRequest() { Action = GoodsRequest.ActionType.ValidateBarcodeAndColorSize, BarcodeDetailList = _barcodeList });
            if (res.IsDone)
            {
                if (res.Value.IsSuccess)
                    return true;
                else
                {
                    CommonTools.ShowWarning(res.Value.Message);
                    return false;
                }
            }
            else
            {
                CommonTools.ShowError(res.Exception);
                return false;
            }
        }

        /// <summary>
        /// Passes when the goods item has no colour group, or when at least one barcode's Color
        /// equals some ColorOfM (ordinal ==). For example, barcodes "RED" and "XYZ" against the
        /// group {"RED"} pass.
        /// </summary>
        private bool ComfirmColorGroupWithBarcode()
        {
            if (string.IsNullOrEmpty(goods.ColorGroupId)) { }
            else
            {
                ColorGroupDetailList colDetailList = ColorGroupDetailProxy.SelectWithByGroupId(goods.ColorGroupId);
                bool flag = LinQ_VS_05.Any<Barcode>(_barcodeList, delegate(Barcode b)
                {
                    return LinQ_VS_05.Any<ColorGroupDetail>(colDetailList, delegate(ColorGroupDetail detail)
                    {
                        return detail.ColorOfM == b.Color;
                    });
                });
                if (!flag) return false;
            }
            return true;
        }

        private bool ComfirmSizeGroupWithBarcode()
        {
            if (string.IsNullOrEmpty(goods.SizeValueGroupId)) { }
            else
            {
                // For example, the group {"S","M"} with barcodes "M" and "L": "L" has no match, so
                // the outer Any is true, flag is false and the check fails. The == comparison is
                // case-sensitive, unlike the ignore-case comparison in the edit guard.
                SizeValueGroupDetailList colDetailList = SizeValueGroupDetailProxy.SelectWithByGroupId(goods.SizeValueGroupId);
                // This passes only when every barcode's size is in the group. With no group id it
                // always passes.
                bool flag = !LinQ_VS_05.Any<Barcode>(_barcodeList, delegate(Barcode b)
                {
                    return !LinQ_VS_05.Any<SizeValueGroupDetail>(colDetailList, delegate(SizeValueGroupDetail detail)
                    {
                        return detail.SizeValueOfV == b.SizeValue;
                    });
                });
                if (!flag) return false;
            }
            return true;
        }

        /// <summary>
        /// 判断所输入的杯型是否在商品指定的杯型组中。
        /// </summary>
        /// <returns></returns>
        private bool ComfirmPropertWithBarcode()
        {
            // Passes when the goods item has no Property1 group, or when at least one barcode's
            // Property1 equals some detail's Property1Id.
            if (string.IsNullOrEmpty(goods.Property1GroupId)) { }
            else
            {
                Property1GroupDetailList colDetailList = Property1GroupDetailProxy.SelectWithByGroupId(goods.Property1GroupId);
                bool flag = LinQ_VS_05.Any<Barcode>(_barcodeList, delegate(Barcode b)
                {
                    return LinQ_VS_05.Any<Property1GroupDetail>(colDetailList, delegate(Property1GroupDetail detail)
                    {
                        return detail.Property1Id == b.Property1;
                    });
                });

                if (!flag) return false;
            }
            return true;
        }

        #endregion

        #region 导入导出

        /// <summary>
        /// Exports the barcode grid through ExportToExcelUtil.ExportToExcelOleDB as a template.
        /// Import matches columns by these same grid captions. Failures are shown, not rethrown.
        /// </summary>
        private void btDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportToExcelUtil.ExportToExcelOleDB("商品条码模板", this.gvBarcodeList, false);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        private void btImportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null or row-less table ends the import without a message.
            DataTable dt = DataImportUtil.ImportExcel();
            if (dt != null && dt.Rows.Count > 0)
                ImportDataTable(dt);
        }

        /// <summary>
        /// Validates the columns, prepares an error table and fetches already-known barcodes by
        /// number. Each row is then checked for missing required values and for numbers already
        /// known from the server or from earlier rows in the file. Accepted rows become new Barcode
        /// objects appended to _barcodeList after the loop; rejected rows are copied with a reason
        /// and shown at the end.
        /// </summary>
        private void ImportDataTable(DataTable dt)
        {
            try
            {
                int errorRows = 0;
                int rows = 0;
                using (WaitDialogForm dlg = new WaitDialogForm())
                {
                    dlg.Caption = "正在导入条码资料，请稍候...";
                    // Returning here disposes the wait dialog through the using block, and the
                    // finally block still calls CloseWait.
                    if (!ValidateImport(dt)) return;
                    // The error column is added before Clone, so the error table also has it and
                    // copied ItemArrays fit its columns.
                    if (!dt.Columns.Contains("错误原因")) dt.Columns.Add("错误原因", typeof(string));
                    DataTable dtError = dt.Clone();

                    dlg.Caption = "正在从数据库检索数据，请稍候...";

                    // On an RPC failure GetBarcodeNo returns null after showing the error. The
                    // import then continues with only the in-file duplicate checks.
                    BarcodeList list = GetBarcodeNo(GetBarcodeNoList(dt));
                    BarcodeList barcodeList = new BarcodeList();
                    //把现有条码用列属性性列合成一个键值
                    Dictionary<string, Barcode> existedBarcodes = new Dictionary<string, Barcode>();
                    // Holds numbers from the server and from accepted rows. It is checked first,
                    // so any repeated number is rejected as already added even when its other
                    // fields differ. For example, "690001" appearing twice in the file is accepted
                    // once and rejected once.
                    List<string> existedBarcodeNoList = new List<string>();
                    if (list != null)
                    {
                        foreach (Barcode barcode in list)
                        {
                            // The key is a plain concatenation of the number and the five spec
                            // values, with no separator.
                            string key = barcode.BarcodeNo + barcode.Color + barcode.SizeValue + barcode.Property1 + barcode.Property2 + barcode.Property3;
                            if (!existedBarcodes.ContainsKey(key))
                                existedBarcodes.Add(key, barcode);
                            existedBarcodeNoList.Add(barcode.BarcodeNo);
                        }
                    }
                    //把Excel数据构整出条码对象，数据库中的和Excel导入的重复均为无效数据。
                    foreach (DataRow dr in dt.Rows)
                    {
                        Barcode barcode = new Barcode();
                        string key = null;
                        string message = string.Empty;
                        rows++;
                        #region 数据有效性验证
                        // Cells are read by the grid's column captions, so the Excel headers must
                        // equal those captions.
                        string BarcodeNo = DataImportUtil.GetColumnString(dr, this.colBarcodeNo.Caption);
                        string Color = DataImportUtil.GetColumnString(dr, this.colColor.Caption);
                        string SizeValue = DataImportUtil.GetColumnString(dr, this.colSize.Caption);
                        string Property1 = DataImportUtil.GetColumnString(dr, this.colProperty1.Caption);
                        string Property2 = DataImportUtil.GetColumnString(dr, this.colProperty2.Caption);
                        string Property3 = DataImportUtil.GetColumnString(dr, this.colProperty3.Caption);
                        if (Global.BizParamConfig.UseColor && string.IsNullOrEmpty(Color))
                        {
                            message += "请输入颜色，";
                        }
                        if (Global.BizParamConfig.UseSizeValue && string.IsNullOrEmpty(SizeValue))
                        {
                            message += "请输入尺码，";
                        }
                        if (Global.BizParamConfig.UseProperty1 && string.IsNullOrEmpty(Property1))
                        {
                            message += string.Format("请输入{0}", Global.BizParamConfig.Property1Name);
                        }
                        if (Global.BizParamConfig.UseProperty2 && string.IsNullOrEmpty(Property2))
                        {
                            message += string.Format("请输入{0}", Global.BizParamConfig.Property2Name);
                        }
                        if (Global.BizParamConfig.UseProperty3 && string.IsNullOrEmpty(Property3))
                        {
                            message += string.Format("请输入{0}", Global.BizParamConfig.Property3Name);
                        }
                        #endregion
                        //补齐空字段
                        Color = Global.BizParamConfig.UseColor ? Color : BarcodeInfoContant.EMPTY_COLOR;
                        // For unused dimensions, whatever the file holds is replaced by the EMPTY_
                        // constant before the key is built.
                        SizeValue = Global.BizParamConfig.UseSizeValue ? SizeValue : BarcodeInfoContant.EMPTY_SIZE_VALUE;
                        Property1 = Global.BizParamConfig.UseProperty1 ? Property1 : BarcodeInfoContant.EMPTY_PROPERTY1;
                        Property2 = Global.BizParamConfig.UseProperty2 ? Property2 : BarcodeInfoContant.EMPTY_PROPERTY2;
                        Property3 = Global.BizParamConfig.UseProperty3 ? Property3 : BarcodeInfoContant.EMPTY_PROPERTY3;
                        key = BarcodeNo + Color + SizeValue + Property1 + Property2 + Property3;

                        if (existedBarcodeNoList.Contains(BarcodeNo))
                        {
                            message += "此条形码已添加，";
                        }
                        else if (existedBarcodes.ContainsKey(key))
                            message += "导入条码资料重复或数据库中已有此条形码资料，";
                        //如果message有内容表示 此条为无效数据
                        if (!string.IsNullOrEmpty(message))
                        {
                            // Rows.Add copies the source values into a new error row, and the
                            // indexer on the returned row writes the accumulated reasons into the
                            // error column.
                            dtError.Rows.Add(dr.ItemArray)["错误原因"] = message;
                            errorRows++;
                        }
                        else
                        {
                            barcode.Color = Color;
                            barcode.SizeValue = SizeValue;
                            barcode.Property1 = Property1;
                            barcode.Property2 = Property2;
                            barcode.Property3 = Property3;
                            barcode.BarcodeNo = BarcodeNo;

                            // Imported rows get their ids from Sequence.NewKey and take only
                            // GoodsId from goods.
                            barcode.BarcodeId = Sequence.NewKey();
                            barcode.CreatedBy = Global.User.EmpName;
                            barcode.CreatedTime = Global.Now;

                            barcode.GoodsId = goods.GoodsId;
                            barcodeList.Add(barcode);
                            // Registering the accepted row in both lookups makes later rows in the
                            // same file with the same number fail.
                            existedBarcodes.Add(key, barcode);
                            existedBarcodeNoList.Add(BarcodeNo);
                        }

                        // Updates the wait dialog after every row with the running accepted and
                        // rejected counts.
                        dlg.Caption = string.Format("已导入{0}条，错误{1}条...", barcodeList.Count, errorRows);
                    }

                    // Rows are appended only after the loop, so an exception partway through
                    // leaves _barcodeList unchanged.
                    foreach (Barcode barcode in barcodeList)
                    {
                        this._barcodeList.Add(barcode);
                    }


                    // Reassigning the same list to the binding source makes the grid show the
                    // appended rows.
                    bsBarcodeList.DataSource = _barcodeList;

                    dlg.Close();
                    if (errorRows > 0)
                    {
                        CommonTools.ShowWarning("存在" + errorRows + "行无效数据，请浏览“备注”栏的错误提示！");
                        WarningListForm.Show(dtError);
                    }
                    // Both tables are emptied once the warning form has been shown.
                    dtError.Clear();
                    dt.Clear();
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Asks the server, in ListByNo mode, for existing Barcode records whose numbers are in the
        /// list. It returns null on failure after showing the error.
        /// </summary>
        private BarcodeList GetBarcodeNo(List<string> BarcodeNoList)
        {
            Response<BarcodeList> res = Rpc.Call<BarcodeList>(new BarcodeRequest()
            {
                BarcodeNoList = BarcodeNoList,
                ActionMode = BarcodeRequest.ActionType.ListByNo
            });
            if (res.IsDone)
            {
                return res.Value;
            }
            else
            {
                CommonTools.ShowError(res.Exception);
                return null;
            }
        }

        /// <summary>
        /// Collects every row's number, including blanks and repeats.
        /// </summary>
        private List<string> GetBarcodeNoList(DataTable dt)
        {
            List<string> list = new List<string>();
            string BarcodeNo;
            foreach (DataRow dr in dt.Rows)
            {
                BarcodeNo = DataImportUtil.GetColumnString(dr, colBarcodeNo.Caption);
                list.Add(BarcodeNo);
            }
            return list;
        }

        /// <summary>
        /// Always requires the barcode column, and also requires the colour column when IsUseColor
        /// equals 1. A table with fewer columns than that, or with a Rows.Count of 0 or 1, is
        /// rejected, so at least two data rows are needed.
        /// </summary>
        private bool ValidateImport(DataTable dt)
        {
            List<string> list = new List<string>();
            list.Add(colBarcodeNo.Caption);
            if (Global.BizParamConfig.IsUseColor == 1)
            {
                list.Add(colColor.Caption);
            }
            if (dt.Columns.Count < list.Count || dt.Rows.Count <= 1)
            {
                CommonTools.ShowWarning("选择的Excel文件内容和要导入的条码资料不符，请检查..");
                return false;
            }
            foreach (string name in list)
            {
                if (!dt.Columns.Contains(name))
                {
                    // The header that is missing is named in the warning.
                    CommonTools.ShowWarning("缺少列：{0}", name);
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Only View changes anything: it applies the same lock as IsSelfBarcodeSet. Add and Update
        /// keep the designer settings.
        /// </summary>
        private void SetViewState()
        {
            switch (_action)
            {
                case ActionType.Add:
                    break;
                case ActionType.Update:
                    break;
                case ActionType.View:
                    gvBarcodeList.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                    colDelRow.Visible = false;
                    ControlUtil.SetColumnEditable(false, gvBarcodeList);
                    this.btDownLoad.Visibility = this.btImportExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
            }
        }

        private void btPrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the entire _barcodeList, not only the visible or selected rows.
            BarcodePrintHelper.Print(_barcodeList);
        }

        private void bntDelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //新增行的时候不触发删除
            if (this.gvBarcodeList.IsNewItemRow(this.gvBarcodeList.FocusedRowHandle)) return;
            // Deletes the focused row. A row that ValidIsUse reports as used needs a confirmation
            // first; declining leaves it in place.
            Barcode model = this.gvBarcodeList.GetRow(this.gvBarcodeList.FocusedRowHandle) as Barcode;
            if (model == null) { return; }
            if (this.ValidIsUse(model) > 0)
            {
                if (!CommonTools.Confirm("该条码存在关联的库存数据，确认删除吗？"))
                {
                    return;
                }
            }
            this.gvBarcodeList.DeleteRow(this.gvBarcodeList.FocusedRowHandle);
        }

        public bool IsSelfGoods
        {
            // Write-only. It takes effect only when set before DistributeData.
            set { _isSelfGoods = value; }
        }

        public void HiddenPurchPrice()
        {
        }

        /// <summary>
        /// Wired to the generate button. After CreateBarcode it warns when the whole list,
        /// including rows that existed before, exceeds 200. For example, 5 colours × 8 sizes × 6
        /// Property1 values yields 240 generated rows.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateBarcode();

            //数据量偏大，做个提示
            if (_barcodeList.Count > 200)
            {
                CommonTools.ShowWarning("生成了太多的条码，将会给系统带来较大的压力！\r\n请在保存数据前核实数据的准确性。"); 
            }
        }

        private void CreateBarcodeRule()
        {
            List<string> listBarcodeRule = new List<string>();
            // Rules are offered only when both the colour and size flags equal 1. Otherwise the
            // combo stays empty and CreateBarcode returns at its empty-rule check.
            if (Global.BizParamConfig.IsUseColor == 1 && Global.BizParamConfig.IsUseSizevalue == 1)
            {
                if (Global.BizParamConfig.IsUseProperty1 == 1)
                {
                    // The goods number always comes first. The six formats cover every order of
                    // colour, size and Property1; for example, "{0}+{3}+{1}+{2}" gives goods
                    // number + Property1 + colour + size.
                    listBarcodeRule.Add(string.Format("{0}+{1}+{2}+{3}", goodsNoName, colorName, sizeName, property1));
                    listBarcodeRule.Add(string.Format("{0}+{1}+{3}+{2}", goodsNoName, colorName, sizeName, property1));
                    listBarcodeRule.Add(string.Format("{0}+{2}+{1}+{3}", goodsNoName, colorName, sizeName, property1));
                    listBarcodeRule.Add(string.Format("{0}+{2}+{3}+{1}", goodsNoName, colorName, sizeName, property1));
                    listBarcodeRule.Add(string.Format("{0}+{3}+{1}+{2}", goodsNoName, colorName, sizeName, property1));
                    listBarcodeRule.Add(string.Format("{0}+{3}+{2}+{1}", goodsNoName, colorName, sizeName, property1));
                }
                else
                {
                    // string.Format ignores the unused property1 argument, so only the two orders
                    // of colour and size are produced.
                    listBarcodeRule.Add(string.Format("{0}+{1}+{2}", goodsNoName, colorName, sizeName, property1));
                    listBarcodeRule.Add(string.Format("{0}+{2}+{1}", goodsNoName, colorName, sizeName, property1));
                }
            }
            foreach (string ruleItem in listBarcodeRule)
            {
                // Caption and value are both the rule text, so biBarcodeRule.EditValue holds the
                // same string that CreateBarcode splits.
                repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ruleItem, ruleItem));
            }
        }

        /// <summary>
        /// Reads the chosen rule, ensures each dimension has at least one entry, and picks goods
        /// colours over the colour group. It builds every colour × size × Property1 combination,
        /// skips combinations already in the grid, assembles each remaining number from the rule
        /// tokens, and appends the new rows to _barcodeList.
        /// </summary>
        private void CreateBarcode()
        {
            string ruleBarcode = this.biBarcodeRule.EditValue as string;
            // With no rule selected, nothing is generated.
            if (string.IsNullOrEmpty(ruleBarcode)) return;
            string[] strs = ruleBarcode.Split(new string[] { "+" }, StringSplitOptions.RemoveEmptyEntries);

            // The placeholders are written into the shared fields, so they stay until a reload
            // replaces those lists.
            if (colorGroupDetailList == null)
            {
                colorGroupDetailList = new ColorGroupDetailList();
            }
            // A "-" entry makes the nested loops run once for a missing dimension. For example, 3
            // colours and no sizes give 3 barcodes with SizeValue "-".
            if (colorGroupDetailList.Count == 0)
            {
                ColorGroupDetail detail = new ColorGroupDetail();
                detail.ColorId = "-";
                detail.ColorOfM = "-";
                colorGroupDetailList.Add(detail);
            }
            if (sizeValueGroupDetailList == null)
            {
                sizeValueGroupDetailList = new SizeValueGroupDetailList();
            }
            if (sizeValueGroupDetailList.Count == 0)
            {
                SizeValueGroupDetail detail = new SizeValueGroupDetail();
                detail.SizeValueId = "-";
                detail.SizeValueOfV = "-";
                sizeValueGroupDetailList.Add(detail);
            }
            if (property1GroupDetailList == null)
            {
                property1GroupDetailList = new Property1GroupDetailList();
            }
            if (property1GroupDetailList.Count == 0)
            {
                Property1GroupDetail detail =  new Property1GroupDetail();
                detail.Property1Id = "-";
                detail.Property1OfM = "-";
                property1GroupDetailList.Add(detail);
            }
            //颜色取值条件有两种 根据商品的指定颜色，根据颜色组设置的颜色
            //商品选择颜色组时，需要将colorGroupList替换，只保留商品选择的颜色
            ColorGroupDetailList colorGroupList = colorGroupDetailList;
            // When the goods item has its own colours, the colour group is ignored entirely for
            // generation.
            if (this._goodsColorList != null && _goodsColorList.Count > 0)
            {
                colorGroupList = new ColorGroupDetailList();
                foreach (GoodsColor goodsColor in _goodsColorList)
                {
                    ColorGroupDetail detail = new ColorGroupDetail();
                    detail.ColorId = goodsColor.ColorId;
                    detail.ColorOfM = goodsColor.ColorOfC;
                    detail.BarcodeOfM = goodsColor.BarcodeOfC;
                    colorGroupList.Add(detail);
                }
            }

            List<Barcode> barcodeGrid = new List<Barcode>();
            foreach (ColorGroupDetail color in colorGroupList)
            {
                foreach (SizeValueGroupDetail size in sizeValueGroupDetailList)
                {
                    foreach (Property1GroupDetail property in property1GroupDetailList)
                    {
                        Barcode barcode = new Barcode();
                        barcode.BarcodeId = Sequence.NewKey();
                        barcode.GoodsId = goods.GoodsId;
                        barcode.GoodsNoOfG = goods.GoodsNo;
                        barcode.GoodsNameOfG = goods.GoodsName;
                        #region 规格赋值
                        barcode.SizeValue = size.SizeValueOfV;
                        barcode.BarcodeOfSize = size.BarcodeOfV;
                        // Color takes ColorId, matching the lookup's ValueMember, while SizeValue
                        // and Property1 take display values.
                        barcode.Color = color.ColorId;
                        barcode.BarcodeOfColor = color.BarcodeOfM;
                        barcode.Property1 = property.Property1OfM;
                        barcode.BarcodeOfProperty1 = property.BarcodeOfM;
                        #endregion
                        barcode.CreatedBy = Global.User.EmpName;
                        barcode.CreatedTime = Global.Now;
                        barcodeGrid.Add(barcode);
                    }
                }
            }
            //检验商品的条码是否重复，如果重复条码将舍弃掉
            string check = "{0}-{1}-{2}-{3}-{4}-{5}";
            // Existing rows are keyed by goods id plus the five spec values joined with "-". Only
            // the first row for each key is kept, and that is enough for the membership test.
            Dictionary<string, Barcode> existBarcodes = new Dictionary<string, Barcode>();
            foreach (Barcode barcode in _barcodeList)
            {
                string existKey = string.Format(check, barcode.GoodsId, barcode.Color, barcode.SizeValue, barcode.Property1, barcode.Property2, barcode.Property3);
                if (!existBarcodes.ContainsKey(existKey))
                    existBarcodes.Add(existKey, barcode);
            }
            foreach (Barcode barcode in barcodeGrid)
            {
                string barcodeNo = "";
                string key = string.Format(check, barcode.GoodsId, barcode.Color, barcode.SizeValue, barcode.Property1, barcode.Property2, barcode.Property3);
                // A combination already present in the grid is dropped.
                if (existBarcodes.ContainsKey(key))
                {
                    continue;
                }
                else
                {
                    // Each token appends the goods number or the matching segment code, an empty
                    // code adds nothing, and an unknown token adds nothing. For example, goods
                    // number "A01", colour code "03" and an empty size code under
                    // goods+colour+size give "A01", then "A0103", then "A0103".
                    foreach (string str in strs)
                    {
                        if (str == goodsNoName)
                        {
                            barcodeNo += barcode.GoodsNoOfG;
                        }
                        else if (str == colorName)
                        {
                            barcodeNo += string.IsNullOrEmpty(barcode.BarcodeOfColor) ? "" : barcode.BarcodeOfColor;
                        }
                        else if (str == sizeName)
                        {
                            barcodeNo += string.IsNullOrEmpty(barcode.BarcodeOfSize) ? "" : barcode.BarcodeOfSize;
                        }
                        else if (str == property1)
                        {
                            barcodeNo += string.IsNullOrEmpty(barcode.BarcodeOfProperty1) ? "" : barcode.BarcodeOfProperty1;
                        }
                        // The number is written after every token, so the final value is the full
                        // concatenation.
                        barcode.BarcodeNo = barcodeNo;
                    }
                }
                _barcodeList.Add(barcode);
            }
        }

        /// <summary>
        /// When the stored ColorId has no match in the lookup's list, the raw value is shown
        /// instead of the empty NullText. An imported colour outside the group therefore stays
        /// visible.
        /// </summary>
        private void lookupColor_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (string.IsNullOrEmpty(e.DisplayText) && e.Value != null)
            {
                e.DisplayText = e.Value.ToString();
            }
        }

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New goods-colour rows get a Guid IdenId and the goods id; the user types the colour
            // fields.
            GoodsColor model = this.gridView1.GetRow(e.RowHandle) as GoodsColor;

            model.IdenId = Guid.NewGuid().ToString();
            model.GoodsId = goods.GoodsId;
        }

        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Walks from the last row to the first so that DeleteRow does not shift the indices
            // still to be visited. For example, with three rows where the middle one is used, rows
            // 2 and 0 are deleted, row 1 stays, and the warning is shown.
            for (int i = gvBarcodeList.RowCount - 1; i >= 0; i--)
            {
                Barcode model = this.gvBarcodeList.GetRow(i) as Barcode;
                // A null row ends the whole pass, including the final warning.
                if (model == null) { return; }
                if ((!string.IsNullOrEmpty(model.BarcodeOfSize) || !string.IsNullOrEmpty(model.BarcodeOfColor) || !string.IsNullOrEmpty(model.BarcodeOfProperty1)) && this.ValidIsUse(model) == 0)
                {
                    // Rows carrying any segment code, like other rows, are kept when ValidIsUse
                    // finds stock detail rows.
                    this.gvBarcodeList.DeleteRow(i);
                    continue;
                }
                // Rows without segment codes reach this point and follow the same rule: a positive
                // usage count keeps the row.
                if (this.ValidIsUse(model) > 0)
                {
                    continue;
                }
                else
                {
                    this.gvBarcodeList.DeleteRow(i);
                }
            }
            // Any remaining row means at least one barcode was kept because it is in use.
            if (gvBarcodeList.RowCount > 0)
            {
                CommonTools.ShowWarning("已经使用的条码未删除，如有需要，请手动删除。");
            }
        }

        /// <summary>
        /// Opens the colour picker and adds each picked colour whose ColorId is not already in
        /// _goodsColorList, copying ColorId, Color and Barcode and assigning a new IdenId.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ColorManageList list;
            SelectColorForm.Get(out list);
            if (list != null)
            {
                Dictionary<string, string> dicGoodsColorList = new Dictionary<string, string>();
                foreach (GoodsColor item in _goodsColorList)
                {
                    // The dictionary is filled with Add, so ColorIds in _goodsColorList must be
                    // distinct.
                    dicGoodsColorList.Add(item.ColorId, item.ColorId);
                }
                foreach (ColorManage colorManage in list)
                {
                    if (dicGoodsColorList.ContainsKey(colorManage.ColorId)) { continue; }
                    GoodsColor goodsColor = new GoodsColor()
                    {
                        IdenId = Sequence.NewKey(),
                        GoodsId = goods.GoodsId,
                        ColorId = colorManage.ColorId,
                        ColorOfC = colorManage.Color,
                        BarcodeOfC = colorManage.Barcode,
                    };
                    _goodsColorList.Add(goodsColor);
                }
            }
            // The lookup is rebuilt even when the picker returns nothing.
            RefreshColorLookup();
        }

        /// <summary>
        /// Rebuilds the colour choices. Goods colours take priority; otherwise the colour group is
        /// loaded by id; otherwise the list stays null. The lookup is attached only when at least
        /// one entry exists, and a text editor otherwise.
        /// </summary>
        private void RefreshColorLookup()
        {
            colorGroupDetailList = null;
            if (this._goodsColorList != null && _goodsColorList.Count > 0)
            {
                colorGroupDetailList = new ColorGroupDetailList();
                foreach (GoodsColor goodsColor in _goodsColorList)
                {
                    ColorGroupDetail detail = new ColorGroupDetail();
                    detail.ColorId = goodsColor.ColorId;
                    detail.ColorOfM = goodsColor.ColorOfC;
                    detail.BarcodeOfM = goodsColor.BarcodeOfC;
                    colorGroupDetailList.Add(detail);
                }
            }
            else
            {
                // goods is dereferenced without a null check, so it must be set before this runs.
                if (!string.IsNullOrEmpty(goods.ColorGroupId))
                {
                    colorGroupDetailList = ColorGroupDetailProxy.SelectWithByGroupId(goods.ColorGroupId);
                }
            }

            if (colorGroupDetailList != null && colorGroupDetailList.Count > 0)
            {
                bindingColors.DataSource = colorGroupDetailList;
                this.colColor.ColumnEdit = lookupColor;
            }
            else
            {
                this.colColor.ColumnEdit =  new RepositoryItemTextEdit();
            }
        }

        /// <summary>
        /// Deletes the focused goods-colour row without any usage check, unlike the barcode delete.
        /// The new-item row is skipped.
        /// </summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            //新增行的时候不触发删除
            if (this.gridView1.IsNewItemRow(this.gridView1.FocusedRowHandle)) return;
            GoodsColor model = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as GoodsColor;
            if (model == null) { return; }
            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
        }
    }
}
