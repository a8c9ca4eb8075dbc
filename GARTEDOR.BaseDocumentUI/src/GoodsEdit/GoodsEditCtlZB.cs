/*
 * A WinForms user control for editing a jewelry goods record, made of base goods data, business
 * properties and jewelry attributes, each bound through its own binding source. The host sets
 * Action, and IsSelfGoods where needed, then calls DistributeData with a GoodsInfoVO. That call
 * binds the three objects, hooks their Changed events, applies the read-only state and picks the
 * tab that matches the jewelry type. Edits to jewelry fields raise Changed events that recompute
 * the derived costs and amounts, then write the totals into the purchase and wholesale prices.
 * ValidateInput runs local checks, confirmations and a server-side check before a save.
 */
#define RpcTrain

using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 珠宝控件
    /// </summary>
    public partial class GoodsEditCtlZB : UserControl, IGoodsHandler, IUIFormat
    {
        # region - 私有成员 -
        /// <summary>
        /// Snapshots filled by the Goods, BizProperty and GoodsJewelry setters; bizProperty_Changed
        /// compares against bizProperty_bak to tell whether the stop flag was just switched on.
        /// </summary>
        private Goods goods_bak = new Goods();
        private GoodsBizProperty bizProperty_bak = new GoodsBizProperty();
        private GoodsJewelry goodsJewelry_bak = new GoodsJewelry();
        /// <summary>
        /// Nesting depth of GoodsJewelry_Changed, which calls itself with derived flags; the
        /// handler is re-subscribed only when the outermost call finishes and the depth returns to
        /// zero.
        /// </summary>
        private int jewelryChangedDepth = 0;
        private Goods goods;
        private GoodsBizProperty bizProperty;
        private GoodsJewelry goodsJewelry;
        /// <summary>
        /// SetViewState reads this inside DistributeData, so it must be set before DistributeData
        /// is called.
        /// </summary>
        private ActionType _action;
        /// <summary>
        /// Written only through IsSelfGoods and read by SelfGoodsSet when the action is Update.
        /// </summary>
        private bool _isSelfGoods;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage;
        # endregion

        #region - 构造函数 -
        public GoodsEditCtlZB()
        {
            InitializeComponent();
            // RegEvent unhooks each handler before hooking it, so calling it again never adds a
            // second subscription.
            RegEvent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // Fills the combo lists from proxy lookups after the base load. It reads Goods.Unit,
            // so Goods must be set before the control loads.
            base.OnLoad(e);

            // Units come from the "DW" public-code type, and each item's value is the code itself.
            PubCodeList pc = PubCodeProxy.SelectByType("DW");
            this.cmbUnit.Bind(pc, delegate(PubCode obj, out object value) { value = obj.Code; });

            GoodsGsTypeList gsTypes = GoodsGsTypeProxy.Select();
            // Each sale-type item stores GsTypeFlag as its value and shows GsTypeName as its text.
            this.cmbGSType.Bind(gsTypes, delegate(GARTEDOR.MOD.GoodsGsType obj, out object value, out string text) { value = obj.GsTypeFlag; text = obj.GsTypeName; });
                      
            #region - 珠宝属性 -

            // Each jewelry lookup list may come back null; the loop is skipped then and that combo
            // keeps no items from this source.
            VPubGoodsJewelryColorList goodsJewelryColorList = VPubGoodsJewelryColorProxy.Select();
            if (goodsJewelryColorList != null)
            {
                foreach (VPubGoodsJewelryColor goodsJewelryColor in goodsJewelryColorList)
                {
                    this.cmbColor.Properties.Items.Add(goodsJewelryColor.Color);
                }
            }

            VPubGoodsJewelrySizeValueList goodsJewelrySizeValueList = VPubGoodsJewelrySizeValueProxy.Select();
            if (goodsJewelrySizeValueList != null)
            {
                foreach (VPubGoodsJewelrySizeValue goodsJewelrySizeValue in goodsJewelrySizeValueList)
                {
                    this.cmbSizeValue.Properties.Items.Add(goodsJewelrySizeValue.SizeValue);
                }
            }

            VPubGoodsJewelryPurityList goodsJewelryPurityList = VPubGoodsJewelryPurityProxy.Select();
            if (goodsJewelryPurityList != null)
            {
                foreach (VPubGoodsJewelryPurity goodsJewelryPurity in goodsJewelryPurityList)
                {
                    this.cmbPurity.Properties.Items.Add(goodsJewelryPurity.Purity);
                }
            }

            VPubGoodsJewelryGoldFinenessList goodsJewelryGoldFinenessList = VPubGoodsJewelryGoldFinenessProxy.Select();
            if (goodsJewelryGoldFinenessList != null)
            {
                foreach (VPubGoodsJewelryGoldFineness goodsJewelryGoldFineness in goodsJewelryGoldFinenessList)
                {
                    this.cmbGoldFineness.Properties.Items.Add(goodsJewelryGoldFineness.GoldFineness);
                }
            }
#endregion

            #region - 处理手动输入计量单位 -
            // A unit typed by hand that is not among the "DW" codes would have no matching item.
            // When the goods unit is non-empty and matches no code, an extra item holding that
            // unit is added so the bound value can still display.
            bool isExist = false;
            if (string.IsNullOrEmpty(Goods.Unit))
            {
                isExist = true;
            }

            foreach (PubCode code in pc)
            {
                if (code.Code.Equals(Goods.Unit))
                {
                    isExist = true;
                    break;
                }
            }

            if (!isExist)
            {
                DevExpress.XtraEditors.Controls.ComboBoxItem item = new DevExpress.XtraEditors.Controls.ComboBoxItem();
                item.Value = Goods.Unit;

                cmbUnit.Properties.Items.Add(item);
            }
#endregion
            // Applied after the lists are filled, using the configured price format.
            DecimalDigitsFormat();
        }
        #endregion
        #region - 私有方法 - 

        /// <summary>
        /// Makes every IControlExpand in groupControl3 read-only unless the goods are the user's
        /// own. The supplier and remark editors are skipped and stay editable. The hang price
        /// editor sits outside that group and is handled on its own.
        /// </summary>
        private void SelfGoodsSet()
        {
            foreach (Control ctrl in this.groupControl3.Controls)
            {
                if(object.ReferenceEquals(ctrl, beSupplierName))
                {
                    continue;
                }
                if(object.ReferenceEquals(ctrl, memoRemark))
                {
                    continue;
                }
                if (ctrl is IControlExpand)
                {
                    (ctrl as IControlExpand).ReadOnly = !_isSelfGoods;
                }
            }
            spinHangPrice.ReadOnly = !_isSelfGoods;
        }
        private void RegEvent()
        {
            beBrandName.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beBrandName_ButtonClick);
            beBrandName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(beBrandName_ButtonClick);
            txtGoodsTypeNameOfT.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeNameOfT_ButtonClick);
            txtGoodsTypeNameOfT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsTypeNameOfT_ButtonClick);

        }
        #endregion

        # region - IGoodsHandler 接口实现 -
        public ActionType Action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }
        public bool ValidateInput(out string property)
        {
            // Ends the current edit so that values still in editors are pushed into the bound
            // objects before they are checked.
            bindingSource.EndEdit(); //置控件焦点,触发Validated事件,改变数据

            // property is cleared first so that it stays empty when every check passes.
            property = "";
            string message;

            // - 商品数据检查 -
            if (!goods.Verify(out property, out message))
            {
                CommonTools.ShowWarning(message);
                return false;
            }
            // - 数值转换检查 -
            if (!NumericUtil.Valid(goods, out property, out message))
            {
                CommonTools.ShowWarning(message);
                return false;
            }

            // Only the first zero price among retail, purchase and wholesale triggers a question.
            // For example, with retail 0 and purchase 0 the user is asked only about retail; once
            // they accept, isException suppresses the purchase and wholesale prompts.
            bool isException = false;

            // - 零售价 -
            if (bizProperty.RetailPrice == 0)
            {
                if (!CommonTools.Confirm("商品没有输入零售价，是否继续保存？"))
                {
                    return false;
                }

                isException = true;
            }

            // - 采购参考价 - 
            if (!isException && bizProperty.PurchPrice == 0)
            {
                if (!CommonTools.Confirm("商品没有输入采购参考价，是否继续保存？\r\n强烈建议输入采购参考价，否则，可能影响到后续的仓库业务的成本。"))
                {
                    return false;
                }

                isException = true;
            }

            // - 批发价 -  
            if (!isException && bizProperty.WholesalePrice == 0)
            {
                if (!CommonTools.Confirm("商品没有输入批发价，是否继续保存？"))
                {
                    return false;
                }

                isException = true;
            }

            // - 换购积分不能为负数 -
            if (bizProperty.BarterIntegral < 0)
            {
                CommonTools.ShowWarning("换购积分不能小于0。");
                return false;
            }

            // - 赠品并且未输入换购积分 -
            if (bizProperty.IsPresent == (int)YesNo.Yes && bizProperty.BarterIntegral == 0)
            {
                if (!CommonTools.Confirm("商品已设置为赠品，但未设置换购积分，是否继续保存？"))
                    return false;
            }
            // The server-side check runs last, after all local checks and confirmations have
            // passed.
            if (!ValidateGoods())
                return false;
            return true;
        }

        public string TabPageCaption
        {
            get
            {
                return "商品资料";
            }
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
        public Goods Goods
        {
            get
            {
                return goods;
            }
            // Setting Goods copies it into goods_bak. DistributeData assigns the field directly,
            // so no snapshot is taken on that path.
            set
            {
                goods = value;
                goods_bak.Copy(goods);
            }
        }
        public GoodsBizProperty BizProperty
        {
            get
            {
                return bizProperty;
            }
            // The copy taken here is the baseline that bizProperty_Changed uses to detect a stop
            // flag changing from No to Yes.
            set
            {
                bizProperty = value;
                bizProperty_bak.Copy(bizProperty);
            }
        }
        public GoodsJewelry GoodsJewelry
        {
            get
            {
                return goodsJewelry;
            }
            set
            {
                // A null value also replaces the snapshot with null; otherwise the snapshot is
                // filled by copying.
                goodsJewelry = value;
                
                if(value == null)
                {
                    goodsJewelry_bak = null; 
                }
                else
                {
                    goodsJewelry_bak.Copy(goodsJewelry);
                }
            }
        }
        public void DistributeData(GoodsInfoVO vo)
        {
            // The goods object is bound through the field, while the other two go through their
            // property setters and so get snapshotted.
            goods = vo.Goods;
            bindingSource.DataSource = goods;

            BizProperty = vo.BizProperty;
            bsBizProperty.DataSource = BizProperty;

            GoodsJewelry = vo.GoodsJewelry;
            bsJewelry.DataSource = GoodsJewelry;

            // Each handler is removed before it is added, so calling DistributeData again with the
            // same objects does not run handlers twice.
            goods.Changed -= new Goods.ChangedHandler(goods_Changed);
            goods.Changed += new Goods.ChangedHandler(goods_Changed);

            BizProperty.Changed -= new GoodsBizProperty.ChangedHandler(bizProperty_Changed);
            BizProperty.Changed += new GoodsBizProperty.ChangedHandler(bizProperty_Changed);

            // Jewelry data is optional, so its change handler is hooked only when it is present.
            if (GoodsJewelry != null)
            {
                GoodsJewelry.Changed -= new GoodsJewelry.ChangedHandler(GoodsJewelry_Changed);
                GoodsJewelry.Changed += new GoodsJewelry.ChangedHandler(GoodsJewelry_Changed);
            }

            // Read-only state is applied after binding and depends on the Action set beforehand.
            SetViewState();

            //若编辑珠宝属性选择tabPage
            if (goodsJewelry != null && goodsJewelry.JewelryType == "金类")
            {
                this.xtraTabControl1.SelectedTabPageIndex = 2;
            }
            else if (goodsJewelry != null && goodsJewelry.JewelryType == "裸钻")
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
            }
            else
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        private void GoodsJewelry_Changed(GoodsJewelry src, GoodsJewelry.EventFlag flag)
        {
            // The handler is unsubscribed so that its own property writes do not re-enter through
            // the event. Derived changes are pushed by direct recursive calls instead. For
            // example, a MAIN_STONE_CT change recomputes MainStoneCost, MainStoneAmount and
            // GoldWeight. Through recursion this then updates GoldCost, GoldAmount, TotalPrice,
            // PurchPrice and WholesalePrice.
            src.Changed -= new GoodsJewelry.ChangedHandler(GoodsJewelry_Changed);
            jewelryChangedDepth++;

            try
            {
                //- 主石成本 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.MAIN_STONE_COST:
                    case GoodsJewelry.EventFlag.MAIN_STONE_CT:
                        // Cost is the per-carat cost times the carats. The follow-up flag routes
                        // into the cost-subtotal block below.
                        src.MainStoneCost = src.MainStonePerCost * src.MainStoneCt;
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.MAIN_STONE_COST_SUM);
                        break;

                    case GoodsJewelry.EventFlag.AUX_STONE_COST:
                    case GoodsJewelry.EventFlag.AUX_STONE_CT:
                        src.AuxStoneCost = src.AuxStonePerCost * src.AuxStoneCt;
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.AUX_STONE_COST_SUM);
                        break;
                }
                //- 批发价 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.MAIN_STONE_CT:
                    case GoodsJewelry.EventFlag.MAIN_STONE_PERPRICE:
                        // The stone amount is the per-carat price times the carats. The follow-up
                        // flag routes into the wholesale subtotal block.
                        src.MainStoneAmount = src.MainStonePerPrice * src.MainStoneCt;
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.MAIN_STONE_AMOUNT);
                        break;
                    case GoodsJewelry.EventFlag.AUX_STONE_CT:
                    case GoodsJewelry.EventFlag.AUX_STONE_PERPRICE:
                        src.AuxStoneAmount = src.AuxStonePerPrice * src.AuxStoneCt;
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.AUX_STONE_AMOUNT);
                        break;
                    case GoodsJewelry.EventFlag.MAIN_STONE_AMOUNT:
                        break;
                }
                //- 黄金重量 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.FINISHED_WEIGHT:
                    case GoodsJewelry.EventFlag.MAIN_STONE_CT:
                    case GoodsJewelry.EventFlag.AUX_STONE_CT:
                        // Carats are divided by 5 to get their weight, which is then subtracted
                        // from the finished weight. For example, finished weight 10 with main 5 ct
                        // and auxiliary 10 ct gives 10 − 1 − 2 = 7.
                        src.GoldWeight = src.FinishedWeight - (src.MainStoneCt / 5) - (src.AuxStoneCt / 5);
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.GOLD_WEIGHT);
                        break;
                }
                //- 黄金成本 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.GOLD_WEIGHT:
                    case GoodsJewelry.EventFlag.GOLD_WAST:
                    case GoodsJewelry.EventFlag.GOLD_PERCOST:
                        // Wastage is applied as a fraction added to 1. For example, weight 7,
                        // wastage 0.1 and per-cost 300 give 7 × 1.1 × 300 = 2310.
                        src.GoldCost = (src.GoldWeight * (1 + src.GoldWastage)) * src.GoldPerCost;
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.GOLD_COST);
                        break;
                }
                //- 工费成本小计 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.WORK_FEE1:
                    case GoodsJewelry.EventFlag.WORK_FEE2:
                    case GoodsJewelry.EventFlag.WORK_FEE3:
                    case GoodsJewelry.EventFlag.WORK_FEE4:
                    case GoodsJewelry.EventFlag.WORK_FEE5:
                    case GoodsJewelry.EventFlag.WORK_FEE6:
                    case GoodsJewelry.EventFlag.WORK_FEE_TOTAL:
                    case GoodsJewelry.EventFlag.MAIN_STONE_COST_SUM:
                    case GoodsJewelry.EventFlag.AUX_STONE_COST_SUM:
                    case GoodsJewelry.EventFlag.GOLD_COST:
                    case GoodsJewelry.EventFlag.CERTIFICATION1FEE:
                    case GoodsJewelry.EventFlag.CERTIFICATION2FEE:
                        // WorkFeeTotal is always recomputed from the six fees, so a value typed
                        // directly into the total is overwritten. TotalPrice then becomes the new
                        // purchase price and replaces whatever the user entered there.
                        src.WorkFeeTotal = src.WorkFee1 + src.WorkFee2 + src.WorkFee3 + src.WorkFee4 + src.WorkFee5 + src.WorkFee6;
                        src.TotalPrice = src.MainStoneCost + src.AuxStoneCost + src.GoldCost + src.WorkFeeTotal + src.Certificate1Fee + src.Certificate2Fee;
                        bizProperty.PurchPrice = src.TotalPrice;
                        break;
                }
                //- 黄金零售价 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.GOLD_WEIGHT:
                    case GoodsJewelry.EventFlag.GOLD_WAST:
                    case GoodsJewelry.EventFlag.GOLD_PERPRICE:
                        // Same weight-times-wastage base as the gold cost, but priced with the
                        // per-gram selling price.
                        src.GoldAmount = (src.GoldWeight * (1 + src.GoldWastage)) * src.GoldPerPrice;
                        GoodsJewelry_Changed(src, GoodsJewelry.EventFlag.GOLD_AMOUNT);
                        break;
                }
                //- 工费零售价小计 -
                switch (flag)
                {
                    case GoodsJewelry.EventFlag.WORK_FEE1_AMOUNT:
                    case GoodsJewelry.EventFlag.WORK_FEE2_AMOUNT:
                    case GoodsJewelry.EventFlag.WORK_FEE3_AMOUNT:
                    case GoodsJewelry.EventFlag.WORK_FEE4_AMOUNT:
                    case GoodsJewelry.EventFlag.WORK_FEE5_AMOUNT:
                    case GoodsJewelry.EventFlag.WORK_FEE6_AMOUNT:
                    case GoodsJewelry.EventFlag.WORK_FEE_TOTAL_AMOUNT:
                    case GoodsJewelry.EventFlag.MAIN_STONE_AMOUNT:
                    case GoodsJewelry.EventFlag.AUX_STONE_AMOUNT:
                    case GoodsJewelry.EventFlag.GOLD_AMOUNT:
                    case GoodsJewelry.EventFlag.CERTIFICATION1FEE_PRICE:
                    case GoodsJewelry.EventFlag.CERTIFICATION2FEE_PRICE:
                        // The wholesale price is rebuilt from the stone amounts, gold amount,
                        // work-fee amounts and certificate prices, replacing any earlier value.
                        src.WorkFeeTotalAmount = src.WorkFee1Amount + src.WorkFee2Amount + src.WorkFee3Amount + src.WorkFee4Amount + src.WorkFee5Amount + src.WorkFee6Amount;
                        bizProperty.WholesalePrice = src.MainStoneAmount + src.AuxStoneAmount + src.GoldAmount + src.WorkFeeTotalAmount + src.Certificate1FeePrice + src.Certificate2FeePrice;
                        break;
                    case GoodsJewelry.EventFlag.MAIN_STONE_PERPRICE:
                        break;
                    case GoodsJewelry.EventFlag.AUX_STONE_PERPRICE:
                        break;
                }
            }
            finally
            {
                // The handler is restored in finally so that an exception in any block still
                // leaves the event hooked once the outermost call ends.
                jewelryChangedDepth--;
                if (jewelryChangedDepth == 0)
                {
                    src.Changed += new GoodsJewelry.ChangedHandler(GoodsJewelry_Changed);
                }
            }
        }

        /// <summary>
        /// Handles only ISSTOP changes. When stop goes from No in the snapshot to Yes, the goods
        /// are looked up for stock with non-zero on-hand, en-route or out-route quantity. If any
        /// stock exists, a warning is shown and IsStopB is reset to false. Any exception is shown
        /// to the user, and the handler is re-hooked in finally.
        /// </summary>
        private void bizProperty_Changed(GoodsBizProperty src, GoodsBizProperty.EventFlag flag)
        {
            try
            {
                src.Changed -= new GoodsBizProperty.ChangedHandler(bizProperty_Changed);
                switch (flag)
                {
                    case GoodsBizProperty.EventFlag.ISSTOP:

                        if (src.IsStop == (int)YesNo.Yes && bizProperty_bak.IsStop == (int)YesNo.No)
                        {
                            // Both values pass through SqlText before being placed inside the
                            // quoted filter text.
                            StockList stocks = StockProxy.Select(string.Format("company_id = '{0}' and goods_id = '{1}' and (qty <> 0 or en_route_qty <> 0 or out_route_qty <> 0 )", SqlText(Global.LoginInfo.CompInfo.ComId), SqlText(src.GoodsId)));
                            if (stocks != null && stocks.Count > 0)
                            {
                                CommonTools.ShowWarning("该商品有库存，不允许停用。");
                                src.IsStopB = false;
                                break;
                            }
                        }

                        break;
                }

            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
            finally
            {
                src.Changed += new GoodsBizProperty.ChangedHandler(bizProperty_Changed);
            }
        }

        private static string SqlText(object value)
        {
            // Null becomes an empty string, and each single quote is doubled. For example, ab'c
            // becomes ab''c.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Reacts only to goods name changes. In initial-letter code mode, the code is regenerated
        /// from the name, and an empty name clears it. The description is filled from the name only
        /// while it is empty, so a description the user entered is kept.
        /// </summary>
        private void goods_Changed(Goods src, Goods.EventFlag flag)
        {
            switch (flag)
            {
                case Goods.EventFlag.GOODSNAME:

                    switch (Global.BizParamConfig.GoodsCodeFlag)
                    {
                        case (int)GoodsCodeFlag.首拼: // - 系统自动编码 - 拼音转换
                            if (string.IsNullOrEmpty(src.GoodsName))
                            {
                                src.GoodsCode = string.Empty;
                            }
                            else
                            {
                                src.GoodsCode = ChineseCodeUtil.Convert2En(src.GoodsName);
                            }
                            break;
                    }
                    if (string.IsNullOrEmpty(src.GoodsDesc))
                    {
                        src.GoodsDesc = src.GoodsName;
                    }
                    break;
            }
        }
        private void txtGoodsTypeNameOfT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GoodsType d;
            // The goods type id and name are written only when the picker returns a selection; a
            // cancelled pick leaves both unchanged.
            if (SelectGoodsTypeForm.Get(out d))
            {
                goods.GoodsTypeId = d.GoodsTypeId;
                goods.GoodsTypeNameOfT = d.GoodsTypeName;
            }
        }
        private void beBrandName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Brand b;
            // Brand id and name are updated together, and only when the picker returns a
            // selection.
            if (SelectBrandForm.Get(out b))
            {
                goods.BrandId = b.BrandId;
                goods.BrandNameOfB = b.BrandName;
            }
        }
        /// <summary>
        /// In Update mode, a supplier whose sale type differs from the goods sale type is rejected
        /// and the supplier fields are cleared. In other modes, or when the types match, the goods
        /// sale type is taken from the supplier and the supplier fields are copied. Clearing the
        /// supplier empties the three supplier fields.
        /// </summary>
        private void beSupplierName_SupplierChanged(SelectData.SupplierButtonEdit sender)
        {
            // - 供应商经销方式与款式经销方式不匹配 -
            if (sender.Supplier != null)
            {
                switch (this.Action)
                {
                    case ActionType.Update:
                        if (sender.Supplier.SaleType != goods.SaleType)
                        {
                            CommonTools.ShowWarning("所选择的默认供应商的经销方式必须是：[{0}]。", goods.SaleTypeName);
                            // - 清空默认供应商 -
                            bizProperty.DefaultSupplierId = "";
                            bizProperty.SupplierNoOfS = "";
                            bizProperty.SupplierNameOfS = "";
                            return;
                        }
                        break;
                }
                // - 设置款式经销方式 -
                goods.SaleType = sender.Supplier.SaleType;
                bizProperty.DefaultSupplierId = sender.Supplier.SupplierId;
                bizProperty.SupplierNoOfS = sender.Supplier.SupplierNo;
                bizProperty.SupplierNameOfS = sender.Supplier.SupplierName;
            }
            else
            {
                bizProperty.DefaultSupplierId = "";
                bizProperty.SupplierNoOfS = "";
                bizProperty.SupplierNameOfS = "";
            }
        }
        /// <summary>
        /// Add leaves every editor editable. Update applies the own-goods rule and locks the sale
        /// type, which must then match any chosen supplier. View locks every expandable editor.
        /// </summary>
        private void SetViewState()
        {
            switch (_action)
            {
                case ActionType.Add:
                    break;
                case ActionType.Update:
                    SelfGoodsSet();
                    this.cmbSaleType.ReadOnly = true;
                    break;
                case ActionType.View:
                    SetViewState(this);
                    break;
            }
        }
        /// <summary>
        /// Recurses only into PanelControl and GroupControl containers, so editors nested in any
        /// other container type keep their state.
        /// </summary>
        private void SetViewState(Control parentCtl)
        {
            foreach (Control c in parentCtl.Controls)
            {
                if (c is PanelControl) SetViewState(c);
                if (c is GroupControl) SetViewState(c);
                if (c is IControlExpand)
                {
                    (c as IControlExpand).ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Sends the goods to the server for validation. IsDone tells whether the call itself
        /// completed, and IsSuccess carries the server's verdict. A failed call shows its
        /// exception, while a rejected check shows the server message; both return false.
        /// </summary>
        private bool ValidateGoods()
        {
            Response<ResultValue> rsp = Rpc.Call<ResultValue>(new GoodsRequest { Goods = goods, Action = GoodsRequest.ActionType.ValidateGoods });
            if (rsp.IsDone)
            {
                if (rsp.Value.IsSuccess)
                    return true;
                CommonTools.ShowWarning(rsp.Value.Message);
                return false;
            }
            CommonTools.ShowError(rsp.Exception);
            return false;
        }

        #endregion

        # region - IUIFormat 接口实现 -
        public void DecimalDigitsFormat()
        {
            // Applies the configured price format to the five price editors.
            string digits = Global.BizParamConfig.FormatPrice;
            FormatHelper.KeepDecimalDigits(digits, spinHangPrice, spinPurchPrice, spinWholeSalePrice, spinRetailPrice, spinVipPrice);
        }
        #endregion

        /// <summary>
        /// Write-only. It must be set before DistributeData, because SelfGoodsSet reads it during
        /// SetViewState.
        /// </summary>
        public bool IsSelfGoods
        {
            set{_isSelfGoods = value;}
        }

        public void HiddenPurchPrice()
        {
            // Hides the purchase price editor's text so that the purchase cost is not shown.
            SensitiveDataUtil.SetSensitiveText(spinPurchPrice);
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Writes the jewelry type that matches the selected tab, using the same index mapping
            // as DistributeData. An index above 2 leaves the type unchanged.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                goodsJewelry.JewelryType = "珠宝";
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                goodsJewelry.JewelryType = "裸钻";
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 2)
            {
                goodsJewelry.JewelryType = "金类";
            }
        }
    }
}
