/*
 * Pops up an editor for one goods record whose data is split across tab pages, each filled and
 * checked by its own IGoodsHandler. The goods field (set by Add, Modify or View) must be non-null
 * before the form is shown, because OnShown calls InitializeControls, which reads its id and
 * company. InitializeControls builds the handlers, loads or creates a GoodsInfoVO, hands it to
 * every handler and shows either the short or the full set of tabs, with a last pseudo-tab that
 * switches between the two. Save and SaveAndNew validate each handler, send vo to the server
 * through Rpc, pass the returned record back to all handlers and then raise dataChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors.Customization;
using GARTEDOR.BaseDocumentUI.Report;
using ActionType = GARTEDOR.BaseDocumentUI.GoodsEdit.ActionType;

namespace GARTEDOR.BaseDocumentUI
{
    [ModuleInfo(ModuleName = "基础资料.编辑商品资料", IsShowInMenu = false, IsPop = true, Sequence = 10)]
    public partial class GoodsEditForm : SingleBaseForm
    {
        #region 私有变量
        /// <summary>
        /// The record the form was opened for: Add and Modify store a fresh Goods filled from the
        /// argument, while View keeps the argument itself. Print reads its barcode, and SaveAndNew
        /// points it at the new record.
        /// </summary>
        private Goods goods;        
        /// <summary>
        /// Decides what dataChanged reports after a save: Add gives ActionEnum.Add, any other value
        /// gives ActionEnum.Modify. SaveAndNew sets it to Add for the next record.
        /// </summary>
        private ActionType _action = ActionType.View;
        /// <summary>
        /// The whole record being edited. Every handler is filled from it, and a successful save
        /// replaces it with the server's result; it stays null when loading fails.
        /// </summary>
        private GoodsInfoVO vo = null;
        private FormParam formParam = null;

        /// <summary>
        /// Starts in the short view and is flipped each time the switch tab is clicked.
        /// </summary>
        private bool isSimple = true; //如果该标志位为TRUE，表示简要，否则为详细
        /// <summary>
        /// Set by HiddenPurchPrice, and read only in OnShown, so it must be set before the form is
        /// shown to have any effect.
        /// </summary>
        private bool hiddenPurchPrice = false;

        /// <summary>
        /// Every handler in tab order; validation runs in this order and stops at the first
        /// failure.
        /// </summary>
        private List<GoodsEdit.IGoodsHandler> list = new List<GoodsEdit.IGoodsHandler>();

        /// <summary>
        /// Handlers whose tabs stay visible in the short view; in the full view every tab in list
        /// shows.
        /// </summary>
        private List<GoodsEdit.IGoodsHandler> simpleList = new List<GoodsEdit.IGoodsHandler>();
        /// <summary>
        /// Links each handler to the tab page that holds it, so SwitchStyle can show or hide that
        /// page.
        /// </summary>
        private Dictionary<GoodsEdit.IGoodsHandler, XtraTabPage> pageDic = new Dictionary<GoodsEdit.IGoodsHandler, XtraTabPage>();

        #endregion

        public GoodsEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// GetAction reads formParam.Action, so the form needs a FormParam here to load.
        /// </summary>
        public GoodsEditForm(object formParam)
        {
            InitializeComponent();
            this.formParam = formParam as FormParam;
        }

        #region Event

        /// <summary>
        /// Tabs are built only once the form is shown. Grid settings are applied next, and then, if
        /// HiddenPurchPrice was called, each handler is told to hide purchase prices.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            InitializeControls();

            //禁止手动调整表格列顺序，以按模块初始化时的顺序显示
            this.ReLoadGridControlsAndPivotGridControls();
            this.InitGridColumnByBizParamConfig();//按业务模块进行设置

            ///设置成本信息
            if (hiddenPurchPrice)
            {
                foreach (GoodsEdit.IGoodsHandler handler in list)
                {
                    handler.HiddenPurchPrice();
                }
            }
        }

        /// <summary>
        /// Recreates the handlers, loads vo for the current action and builds one hidden tab page
        /// per handler, then lets SwitchStyle choose which pages to show. The wait dialog is closed
        /// in finally, so it also closes on the early return or on an exception.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                CommonTools.ShowWait("正在加载数据，请稍候...");

                ActionType action = GetAction();
                this.xtraTabControl1.TabPages.Clear();

                list.Clear();
                GoodsEdit.IGoodsHandler tmp = null;
                // The main edit control differs by edition; either one goes into both lists, so it
                // shows in the short view too.
                if (Global.HasJewelry)//珠宝版加载  GoodsEdit.GoodsEditCtlZB
                {
                    tmp = new GoodsEdit.GoodsEditCtlZB();
                }
                else
                {
                    tmp = new GoodsEdit.GoodsEditCtl();
                }
                list.Add(tmp);
                simpleList.Add(tmp);

                // The image tab is also always part of the short view.
                GoodsEdit.IGoodsHandler zp = new GoodsEdit.GoodsImageCtl();
                list.Add(zp);
                simpleList.Add(zp);

                GoodsEdit.IGoodsHandler tmp3 = new GoodsEdit.GoodsBarcodeEditCtl();
                list.Add(tmp3);

                // The barcode tab joins the short view only when colour, size or any of the three
                // properties is in use; with none of the five flags equal to 1 it shows only in
                // the full view.
                if (Global.BizParamConfig.IsUseColor == 1 || Global.BizParamConfig.IsUseSizevalue == 1
                    || Global.BizParamConfig.IsUseProperty1 == 1 || Global.BizParamConfig.IsUseProperty2 == 1
                    || Global.BizParamConfig.IsUseProperty3 == 1) 
                {
                    simpleList.Add(tmp3);
                }

                // The remaining five tabs appear only in the full view, which gives 8 tabs there
                // against 2 or 3 in the short view.
                list.Add(new GoodsEdit.GoodsSafetyStockEditCtl());
                list.Add(new GoodsEdit.AgreedPurchPriceEditCtl());

                list.Add(new GoodsEdit.GoodsWholeSaleSpePriceCtl());

                list.Add(new GoodsEdit.GoodsPriceInfoCtl());

                list.Add(new GoodsEdit.GoodsDetailListCtl());

                // Add builds an empty record from goods, while Update and View load it from the
                // server by id; GetAction returns only these three values.
                switch (action)
                {
                    case ActionType.Add:
                        vo = CreateGoodsInfoVO();
                        break;
                    case ActionType.Update:
                    case ActionType.View:
                        vo = GetGoodsInfoVO(goods.GoodsId);
                        break;
                }
                if (vo == null)
                {
                    // The load failed and has shown the server's message: nothing is shown, so nothing is offered.
                    this.Toolbar.HideButton(new string[] { "Save", "Print", "SaveAndNew" });
                    return;
                }
                foreach (GoodsEdit.IGoodsHandler h in list)
                {
                    // Each handler is also the control placed on its own page, where it fills the
                    // page.
                    Control c = h as Control;
                    c.Dock = DockStyle.Fill;
                    XtraTabPage page = new XtraTabPage();
                    page.Text = h.TabPageCaption;
                    // Action, Goods, the tab page and IsSelfGoods are set before DistributeData,
                    // so the handler can use them while filling its fields.
                    h.Action = action;
                    h.Goods = vo.Goods;
                    h.XtraTabPage = page;

                    if (!goods.CompanyId.Equals(Global.LoginInfo.CompInfo.ComId))//如果非自身商品 
                        h.IsSelfGoods = false;
                    else
                        h.IsSelfGoods = true;

                    h.DistributeData(vo);
                    page.Controls.Add(c);
                    // Pages start hidden; SwitchStyle below makes the right ones visible.
                    page.PageVisible = false;
                    this.xtraTabControl1.TabPages.Add(page);
                    pageDic.Add(h, page);
                }

                // The switch page is added last, so it sits after all real tabs as a clickable
                // toggle.
                this.xtraTabControl1.TabPages.Add(this.xtraTabPageSwitchStyle);

                // The selection is cleared and the changing handler attached only after all pages
                // exist, so page changes made during setup do not toggle the view.
                this.xtraTabControl1.SelectedTabPage = null;
                this.xtraTabControl1.SelectedPageChanging += new TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);

                SwitchStyle(isSimple);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Clicking the switch tab never selects it: the change is cancelled, and the view flips
        /// between short and full instead.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.Page == this.xtraTabPageSwitchStyle)
            {
                e.Cancel = true;
                this.isSimple = !this.isSimple;
                SwitchStyle(isSimple);
            }
        }

        /// <summary>
        /// Only sets a flag. OnShown applies it after the handlers exist, so it takes effect only
        /// when called before the form is shown.
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.Tag)]
        internal void HiddenPurchPrice()
        {
            this.hiddenPurchPrice = true;
        }

        /// <summary>
        /// Pages of handlers in simpleList are always shown, and the rest only in the full view.
        /// Example: with simple true and no colour, size or property in use, only the edit tab, the
        /// image tab and the switch tab are visible.
        /// </summary>
        private void SwitchStyle(bool simple)
        {
            foreach (GoodsEdit.IGoodsHandler handler in list)
            {
                if (pageDic.ContainsKey(handler))
                {
                    if (simpleList.Contains(handler))
                    {
                        pageDic[handler].PageVisible = true;
                    }
                    else
                    {
                        pageDic[handler].PageVisible = !simple;
                    }
                }
            }

            if (isSimple)
            {
                this.xtraTabPageSwitchStyle.Text = "详细>>";
            }
            else
            {
                this.xtraTabPageSwitchStyle.Text = "<<简要";
            }
        }

        /// <summary>
        /// Maps the FormParam action text to ActionType; any text other than Add or Modify gives
        /// View.
        /// </summary>
        private ActionType GetAction()
        {
            ActionType action = ActionType.View;
            if (this.formParam.Action == "Add")
            {
                action = ActionType.Add;
            }
            else if (this.formParam.Action == "Modify")
            {
                action = ActionType.Update;
            }
            else if (this.formParam.Action == "View")
            {
                action = ActionType.View;
            }
            return action;
        }

        /// <summary>
        /// A done call that returns no record falls back to a new record built from goods. OriName
        /// keeps the name as loaded, which DoSave compares with the description. On a failed call
        /// the error is shown and null is returned.
        /// </summary>
        private GoodsInfoVO GetGoodsInfoVO(string goodsId)
        {
            Response<GoodsInfoVO> response = Rpc.Call<GoodsInfoVO>(
                  new GoodsRequest()
                  {
                      Action = GoodsRequest.ActionType.GetGoodsInfoVO,
                      PkId = goodsId
                  });
            if (response.IsDone)
            {
                GARTEDOR.MOD.GoodsInfoVO vo = response.Value;
                if (null == vo)
                {
                    vo = CreateGoodsInfoVO();
                }
                vo.Goods.OriName = vo.Goods.GoodsName;
                return vo;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        /// <summary>
        /// Prepares a new record: goods becomes a fresh Goods filled from obj by Copy.
        /// </summary>
        private void Add(Goods obj)
        {
            _action = ActionType.Add;
            this.goods = new Goods();
            this.goods.Copy(obj);
        }

        /// <summary>
        /// Builds a record for goods not yet on the server: Goods is filled from goods, each child
        /// object carries goods' id, the creator is the current user, and the lists start empty.
        /// </summary>
        private GoodsInfoVO CreateGoodsInfoVO()
        {
            GoodsInfoVO vo = new GoodsInfoVO();
            vo = new GoodsInfoVO();
            vo.Goods = new Goods();
            vo.Goods.Copy(goods);

            vo.BizProperty = new GoodsBizProperty();
            vo.BizProperty.GoodsId = goods.GoodsId;

            vo.BizProperty.CreatedBy = Global.User.EmpName;
            vo.BizProperty.CreatedTime = Global.Now;

            vo.GoodsJewelry = new GoodsJewelry();
            vo.GoodsJewelry.GoodsId = vo.Goods.GoodsId;

            vo.Icon = new GoodsIcon();
            vo.Icon.GoodsId = vo.Goods.GoodsId;

            vo.Img = new GoodsImg();
            vo.Img.GoodsId = vo.Goods.GoodsId;

            vo.BarcodeList = new BarcodeList();

            vo.GoodsColorList = new GoodsColorList();

            vo.AgreedPurchPriceList = new AgreedPurchPriceList();

            vo.SafetyStockList = new SafetyStockList();

            vo.GoodsDetailList = new GoodsDetailList();

            return vo;
        }

        /// <summary>
        /// Used by SaveAndNew to seed the next entry from the record just saved; old must have
        /// Goods and BizProperty, since both are copied.
        /// </summary>
        private GoodsInfoVO CopyGoodsInfoVO(GoodsInfoVO old)
        {
            GoodsInfoVO vo = new GoodsInfoVO();
            vo = new GoodsInfoVO();
            vo.Goods = new Goods();
            vo.Goods.Copy(old.Goods);

            // The copy becomes a new record: it gets fresh keys, and the number, 助记码, barcode,
            // prices and child lists are cleared. The colour list is not set here, unlike in
            // CreateGoodsInfoVO.
            vo.Goods.GoodsId = Sequence.NewKey();
            vo.Goods.GoodsNo = "";
            vo.Goods.GoodsCode = "";
            vo.Goods.Barcode = "";
            vo.Goods.HangPrice = 0d;

            vo.BizProperty = new GoodsBizProperty();
            vo.BizProperty.Copy(old.BizProperty);
            vo.BizProperty.PropertyId = Sequence.NewKey();
            vo.BizProperty.GoodsId = vo.Goods.GoodsId;
            vo.BizProperty.PurchPrice = 0d;
            vo.BizProperty.RetailPrice = 0d;
            vo.BizProperty.VipRetailPrice = 0d;
            vo.BizProperty.WholesalePrice = 0d;
            vo.BizProperty.CreatedBy = Global.User.EmpName;
            vo.BizProperty.CreatedTime = Global.Now;

            vo.GoodsJewelry = new GoodsJewelry();
            vo.GoodsJewelry.GoodsId = vo.Goods.GoodsId;

            vo.Icon = new GoodsIcon();
            vo.Icon.GoodsId = vo.Goods.GoodsId;

            vo.Img = new GoodsImg();
            vo.Img.GoodsId = vo.Goods.GoodsId;

            vo.BarcodeList = new BarcodeList();

            vo.AgreedPurchPriceList = new AgreedPurchPriceList();

            vo.SafetyStockList = new SafetyStockList();

            vo.GoodsDetailList = new GoodsDetailList();

            return vo;
        }

        /// <summary>
        /// Same as Add, but marks the record as an update.
        /// </summary>
        private void Modify(Goods obj)
        {
            _action = ActionType.Update;
            this.goods = new Goods();
            this.goods.Copy(obj);
        }

        /// <summary>
        /// Keeps obj itself rather than a new Goods, and hides the save and print buttons.
        /// </summary>
        private void View(Goods obj)
        {
            this._action = ActionType.View;
            this.goods = obj;
            //隐藏不需要的按钮
            this.Toolbar.HideButton(new string[] { "Save", "Print", "SaveAndNew" });
        }

        /// <summary>
        /// Checks handlers in list order. The first one that fails gets its tab selected and the
        /// control it names focused, and the handlers after it are not checked.
        /// </summary>
        private bool ValidataInput()
        {
            this.lblTitle.Focus();//先让组件失去焦点

            //逐个组件进行输入验证
            string focusCtl;
            foreach (GoodsEdit.IGoodsHandler handler in list)
            {
                if (!handler.ValidateInput(out focusCtl))
                {
                    xtraTabControl1.SelectedTabPage = handler.XtraTabPage;
                    this.Focus(focusCtl);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Tool Bar Event

        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            // The form closes only when the save succeeded; on failure it stays open with the
            // input kept.
            if (DoSave(false))
                this.Close();
        }

        [MethodProperty(MethodName = "保存并新增", IsPrivilege = false, Image = "Save")]
        private void SaveAndNew()
        {
            // After a successful save the handlers are not switched to View. They receive a blank
            // copy of the saved record in Add mode and the first tab is selected, so the next
            // goods can be entered at once.
            if (DoSave(true))
            {
                //更新VO
                vo = CopyGoodsInfoVO(vo);
                goods = vo.Goods;
                //新增一个商品记录，
                _action = ActionType.Add;
                foreach (GoodsEdit.IGoodsHandler handler in list)
                {                    
                    handler.Action = ActionType.Add;                    
                    handler.DistributeData(vo);
                }
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        /// <summary>
        /// Fills in a missing description, validates, sends vo to the server and, on success, gives
        /// the saved record to every handler and raises dataChanged. With isCreatAfterSave false
        /// the handlers go to View mode.
        /// </summary>
        private bool DoSave(bool isCreatAfterSave)
        {

            lblTitle.Focus();//先让组件失去焦点

            // An empty description takes the name, and a description still equal to the name as
            // loaded follows a rename. Example: name and description both loaded as "A", name
            // changed to "B": the description becomes "B". A description the user changed is kept.
            if (string.IsNullOrEmpty(vo.Goods.GoodsDesc))
                vo.Goods.GoodsDesc = vo.Goods.GoodsName;
            vo.Goods.GoodsDesc = string.Equals(vo.Goods.GoodsDesc, vo.Goods.OriName) ? vo.Goods.GoodsName : vo.Goods.GoodsDesc;

            if (!ValidataInput())//鉴别保存之前输入信息是否有问题
            {
                return false;
            }

            // vo is replaced by the server result. A null means the call failed: vo and the
            // handlers keep the data typed, so the user can mend it and save again.
            GoodsInfoVO saved = SaveGoodsInfoVO();
            if (null == saved)
            {
                CommonTools.ShowWarning("保存失败!");
                return false;
            }
            else
            {
                vo = saved;
                foreach (GoodsEdit.IGoodsHandler handler in list)
                {
                    if (!isCreatAfterSave)
                        handler.Action = ActionType.View;

                    handler.DistributeData(vo);
                }

                if (isCreatAfterSave)
                {
                    CommonTools.ShowMsg("保存成功，并继续录入新的商品。");
                }
                else
                {
                    CommonTools.ShowMsg("保存成功。");
                }

                //通知刷新前面单据中的数据
                String tagName = "";
                // Reports Add for a record first saved in this form and Modify otherwise. After
                // SaveAndNew, _action is Add, so the next save reports Add.
                if (_action == ActionType.Add)
                {
                    if (dataChanged != null)
                    {
                        dataChanged(this.vo.Goods, ActionEnum.Add);
                    }
                }
                else
                {

                    if (dataChanged != null)
                    {
                        dataChanged(this.vo.Goods, ActionEnum.Modify);
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 打印条码
        /// </summary>
        [MethodProperty(MethodName = "打印条码", IsPrivilege = false)]
        private void Print()
        {
            try
            {
                // An empty barcode stops with a warning, and any error raised by printing is shown
                // instead of thrown.
                if (String.IsNullOrEmpty(goods.Barcode))
                {
                    CommonTools.ShowWarning("该商品没有输入条码，请检查!");
                    return;
                }

                BarcodePrintHelper.Print(goods);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
        #endregion

        #region Business Logic

        /// <summary>
        /// Sends the current vo to the server. A done call returns the server's record, which may
        /// itself be null, and DoSave treats null as failure either way. A failed call shows the
        /// error and returns null.
        /// </summary>
        private GoodsInfoVO SaveGoodsInfoVO()
        {
            Response<GoodsInfoVO> response = Rpc.Call<GoodsInfoVO>(
                new GoodsRequest()
                {
                    Action = GoodsRequest.ActionType.SaveGoodsInfoVO,
                    GoodsInfoVO = vo
                });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        #endregion
    }
}
