/*
 * Edits one safety stock record (warehouse, item, target quantity, lower and upper limit, remark)
 * held in the safety field and shown through bindingSource. The constructor that takes a parameter
 * keeps the FormParam and hooks the warehouse and item pickers, whose handlers copy the chosen
 * values into the record. Add and Modify each set the record, bind it and then clear IsModified.
 * Save validates and then branches on the form parameter's Action. The add branch first looks for
 * an existing row with the same warehouse and item and can turn into an update. Inserts and
 * updates go through Rpc.Call with a SafetyStockRequest, and on success the source list form is
 * updated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.BaseUI;
using GARTEDOR.SelectData;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.BLL;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 功能描述：安全库存单窗体
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.库存安全设定", IsShowInMenu = false, IsPop = true)]
    public class SafetyStockForm : SingleBaseForm, IUIFormat
    {
        /// <summary>
        /// Every handler, ValidateInput and QueryFormClosing read this record, so Add or Modify
        /// must have run before any of them.
        /// </summary>
        private SafetyStock safety; //安全库存
        /// <summary>
        /// Set only by the parameterised constructor; Save reads Action and SourceForm from it.
        /// </summary>
        private FormParam formParam;

        #region 构造--------------------------------------------------------

        /// <summary>
        /// 构造
        /// </summary>
        public SafetyStockForm()
        {
            // Builds the controls and binds each editor to a SafetyStock property through
            // bindingSource.
            InitializeComponent();
        }


        /// <summary>
        /// 构造
        /// </summary>        
        public SafetyStockForm(object formParam)
            : this()        
        {
            // The as cast yields null when the argument is not a FormParam.
            this.formParam = formParam as FormParam;

            //商品
            this.txtGoodsId.GoodsChanged += new GoodsButtonEdit.GoodsChangedHandler(txtGoodsId_GoodsChanged);
            //仓库
            this.txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(txtWarehouseId_WarehouseChanged);
        }


        /// <summary>
        /// Raised by the warehouse number editor; sender.Warehouse holds the warehouse that was
        /// picked, or null.
        /// </summary>
        void txtWarehouseId_WarehouseChanged(SelectData.WarehouseButtonEdit sender)
        {
            var war = sender.Warehouse;
            // A null warehouse leaves the record's current warehouse untouched.
            if (war != null)
            {
                // The number, id and name are copied together so the three warehouse fields always
                // describe the same warehouse.
                this.safety.WarehouseNameOfW = war.WarehouseName;
                this.safety.WarehouseId = war.WarehouseId;
                this.safety.WarehouseNoOfW = war.WarehouseNo;
            }            
        }

        /// <summary>
        /// Raised by the item number editor; sender.Goods holds the item that was picked, or null.
        /// </summary>
        void txtGoodsId_GoodsChanged(SelectData.GoodsButtonEdit sender)
        {
            var good = sender.Goods;
            // A null item leaves the record's current item fields untouched.
            if (good != null)
            {
                // Only items whose type flag is "0" may be given a safety stock here; any other
                // type is rejected and its id, number and name are cleared.
                if (good.GsTypeFlag.Equals("0"))
                {
                    this.safety.GoodsNameOfG = good.GoodsName;
                    this.safety.GoodsId = good.GoodsId;
                    this.safety.GoodsNoOfG = good.GoodsNo;
                }
                else
                {
                   // {0} is filled with the item number and {1} with the name of its type.
                   CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", good.GoodsNo, good.GsTypeNameOfGgt);
                   // The item fields are set to empty strings, not null, so the bound editors show
                   // blank boxes.
                   this.safety.GoodsNameOfG = "";
                   this.safety.GoodsId = "";
                   this.safety.GoodsNoOfG = "";
                   // Focus returns to the item box so the user can pick another item straight
                   // away.
                   this.txtGoodsId.Focus();
                }
             }
        }

        #endregion

        #region 操作状态-----------------------------------------------------

        ///<summary>
        ///添加
        ///</summary>           
        private void Add()
        {
            // A fresh record replaces whatever was bound before; SaveAdd also calls Add after a
            // successful insert to start the next entry.
            this.safety = new SafetyStock();
            // The key is drawn on the client before the first save, so SaveAdd sends a record that
            // already has its id.
            this.safety.SafetyId = Sequence.NewKey();
            
            // Binding also hooks Changed and sets the edit state, so it must run after the new
            // record exists.
            this.BindUI();

            //放在Bind后修改项才为false, Bind中会产生modify事件
            this.safety.IsModified = false;
        }


        /// <summary>
        /// 功        能 : 保存
        /// </summary>
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            //1.验证
            if (!ValidateInput())
                return;

            //2.按操作类型保存
            var action = this.formParam.Action.ToLower();
            // Lower-casing lets "Add" or "MODIFY" match; any other action matches no case, and
            // Save ends after validation.
            switch (action)
            {
                case "add":
                    {
                        //检查是否已经设定，如果已经设定，考虑是否直接修改
                        var where = string.Format("s.WAREHOUSE_ID = '{0}' AND s.GOODS_ID = '{1}'", SqlQuote(safety.WarehouseId), SqlQuote(safety.GoodsId));
                        // Warehouse and item ids go through SqlQuote before they are placed in the
                        // filter, so an id such as A'1 is sent as A''1.
                        var objCurr = SafetyStockProxy.SelectWith(where);
                        if (objCurr.Count > 0)
                        {
                            // The prompt names the warehouse from the record being entered, which
                            // matches the one found by the query.
                            var msg = string.Format("你选择的商品已经在{0}设定过安全库存, 要更新吗?", safety.WarehouseNameOfW);
                            if (CommonTools.Confirm(msg))
                            {
                                // Reusing the existing record's key turns this add into an update
                                // of that row, so the warehouse and item pair never gets a second
                                // safety stock record.
                                safety.SafetyId = objCurr[0].SafetyId;
                                // SaveModify closes this form and returns true only when the
                                // server accepts the update.
                                if (this.SaveModify())
                                {
                                    //刷新列表
                                    var list = this.formParam.SourceForm as SafetyStockListForm;
                                    // RefreshSafety is used instead of InsertToList because the
                                    // row is already in the list.
                                    list.RefreshSafety(safety);
                                }
                            }
                            // Whether the user confirms or declines, the add path stops here;
                            // declining leaves the form open with its input unchanged.
                            break;
                        }
                        else
                        {
                            // No row exists for this warehouse and item, so the record is inserted
                            // under the key drawn in Add.
                            this.SaveAdd();
                            break;
                        }
                    }

                case "modify":
                    {
                        // The modify path skips the duplicate check and updates the record under
                        // its current SafetyId.
                        this.SaveModify();
                        break;
                    }
            }
        }


        /// <summary>
        /// 功        能 : 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Each single quote is doubled; null is returned as null, and string.Format renders it
            // as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// 功        能 : 保存-增加
        /// </summary>
        private void SaveAdd()
        {
            //调用RPC处理
            var req = new SafetyStockRequest();
            // The bound record itself is sent, including the SafetyId drawn in Add.
            req.Safety = this.safety;

            req.Action = Actions.Insert;

            // The call returns a Response<bool> whose IsDone and Value are checked separately
            // below.
            Response<bool> resp = Rpc.Call<bool>(req);

            // IsDone false means the call itself failed; a false Value means the server ran it but
            // refused the save.
            if (resp.IsDone)
            {
                // After a successful insert the form stays open on a new blank record, whereas
                // SaveModify closes the form.
                if (resp.Value)
                {
                    //更改状态为未修改
                    this.AcceptChanges();

                    CommonTools.ShowMsg("保存成功");

                    //添加到列表
                    SafetyStockListForm list = this.formParam.SourceForm as SafetyStockListForm;
                    // The list form receives the record just saved; Add then replaces the form's
                    // own reference with a new record.
                    list.InsertToList(safety);

                    //打开一张新的新增单据
                    Add();
                }
                else
                {
                    CommonTools.ShowMsg("保存失败");
                }
            }
            else
            {
                // A failed call shows the exception carried in the response; the form and the
                // record are left as they were.
                CommonTools.ShowError(resp.Exception);
            }
        }


        /// <summary>
        /// 功        能 : 保存-修改
        /// </summary>
        private bool SaveModify()
        {
            //调用RPC处理
            var req = new SafetyStockRequest();
            // Update is keyed by SafetyId, the id Save copies from the existing row on the add
            // path.
            req.Action = Actions.Update;//修改
            req.Safety = this.safety;

            Response<bool> resp = Rpc.Call<bool>(req);

            // The same two-level check as SaveAdd: IsDone for the call, Value for the server's
            // result.
            if (resp.IsDone)
            {
                if (resp.Value)
                {
                    //更改状态为未修改
                    this.AcceptChanges();

                    CommonTools.ShowMsg("保存成功");

                    //关闭修改窗口
                    this.Close();

                    // Returning true tells the add path in Save to refresh the source list.
                    return true;
                }
                else
                {
                    CommonTools.ShowMsg("保存失败");
                }
            }
            else
            {
                CommonTools.ShowError(resp.Exception);
            }


            // Both a refused save and a failed call end here, so Save does not refresh the list.
            return false;
        }


        /// <summary>
        /// 功        能 : 检测输入
        /// </summary>
        private bool ValidateInput()
        {
            // Pushes any value still pending in the focused editor into the record, so the checks
            // below see what is on screen.
            this.bindingSource.EndEdit();

            string msg;
            // The initial value is always replaced, because Verify assigns it as an out parameter.
            string field = string.Empty;
            // Verify supplies the property name of the failing field, which is used to move focus
            // to its editor.
            if (!this.safety.Verify(out field, out msg))
            {
                CommonTools.ShowWarning(msg);
                // Focus takes the property name from Verify and moves to the editor bound to it.
                base.Focus(field);
                return false;
            }

            // Zero is rejected as well as negatives, so both limits must be strictly positive.
            if (safety.MinQty <= 0)
            {
                msg = "库存下限不能为负数";
                CommonTools.ShowWarning(msg);
                base.Focus("MinQty");
                return false;
            }

            if (safety.MaxQty <= 0)
            {
                msg = "库存上限不能为负数";
                CommonTools.ShowWarning(msg);
                base.Focus("MaxQty");
                return false;                
            }

            // The three quantities must satisfy MinQty <= Qty <= MaxQty, which also forces MinQty
            // <= MaxQty; for example 10, 20, 30 passes, while 10, 40, 30 fails.
            if (safety.MinQty > safety.Qty || safety.Qty > safety.MaxQty)
            {
                // No focus move here, because the failure involves three fields at once.
                msg = "安全库存应该介于库存下限与库存上限, 且库存下限应该小于等于库存上限";
                CommonTools.ShowWarning(msg);
                return false;
            }


            // Only input that passed Verify and all three quantity checks reaches the save step.
            return true;
        }


        /// <summary>
        /// 功        能 : 修改
        /// </summary>
        private void Modify(SafetyStock obj)
        {
            // The record passed in becomes the bound record, so later edits and saves act on that
            // object.
            this.safety = obj;
            this.BindUI();

            //放在Bind后修改项才为false, Bind中会产生modify事件
            this.safety.IsModified = false;
        }


        /// <summary>
        /// 功        能 : 绑定UI
        /// </summary>        
        private void BindUI()
        {
            // At run time the instance replaces the type that the designer set as DataSource.
            this.bindingSource.DataSource = this.safety;

            // Removing the handler before adding it keeps exactly one subscription when the same
            // record is bound again.
            this.safety.Changed -= new SafetyStock.ChangedHandler(safety_Changed);
            this.safety.Changed += new SafetyStock.ChangedHandler(safety_Changed);

            // SetEditState is called after the handler is attached, so it runs with the new record
            // already bound.
            this.SetEditState();
        }


        /// <summary>
        /// 功        能 : 单据修改事件
        /// </summary>
        private void safety_Changed(SafetyStock src, SafetyStock.EventFlag flag)
        {
            switch (flag)
            {                
                case SafetyStock.EventFlag.ChangeModifyState:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// 功        能 : 仓库注明中使用仓库选择帮助，改变仓库信息
        /// </summary>
        private void beWarehouseName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Warehouse war;
            // Get returns true only when a warehouse was chosen; on cancel the record keeps its
            // values.
            if (SelectWarehouseForm.Get(out war))
            {
                safety.WarehouseId = war.WarehouseId;
                safety.WarehouseNameOfW = war.WarehouseName;
            }
            // The binding is refreshed even when the picker is cancelled, so the editors show the
            // record's current values.
            this.ResetCurrentItem(this.bindingSource);

        }

        /// <summary>
        /// 功        能 : 商品编号中使用商品选择帮助，改变商品信息
        /// </summary>
        private void beGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods good;
            // Get returns true only when an item was chosen; id, number and name are then copied
            // together.
            if (SelectGoodsForm.Get(out good))
            {
                safety.GoodsId = good.GoodsId;
                safety.GoodsNoOfG = good.GoodsNo;
                safety.GoodsNameOfG = good.GoodsName;
            }
            // Fields set directly on the record do not reach the editors until the current item is
            // reset.
            this.ResetCurrentItem(this.bindingSource);
        }

        /// <summary>
        /// 功        能 : 商品名称中使用商品选择帮助，改变商品信息
        /// </summary>
        private void beGoodsName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The item name button opens the same picker as the item number button and fills the
            // same three fields.
            Goods good;
            if (SelectGoodsForm.Get(out good))
            {
                safety.GoodsId = good.GoodsId;
                safety.GoodsNoOfG = good.GoodsNo;
                safety.GoodsNameOfG = good.GoodsName;
            }
            this.ResetCurrentItem(this.bindingSource);
        }


        #endregion

        #region 单据窗体基类重载接口-----------------------------------------

        /// <summary>
        /// 功        能 : 重载是否保存提示
        /// </summary>
        protected override bool QueryFormClosing()
        {
            // The base prompt to save runs only when the record holds unsaved edits; otherwise
            // closing goes ahead without asking.
            if (this.safety.IsModified)
            {
                // The base form decides whether to prompt and what to return when there are
                // unsaved edits.
                return base.QueryFormClosing();
            }

            return false;
        }

        /// <summary>
        /// 功        能 : 更改状态为未修改
        /// </summary>
        private void AcceptChanges()
        {
            // A record counts as saved by clearing its modified flag; QueryFormClosing then stops
            // prompting.
            this.ResetModified(false);
        }


        /// <summary>
        /// 功        能 : 设定修改项
        /// </summary>
        private void ResetModified(bool modified)
        {
            // The flag lives on the record, so binding a new record in Add or Modify brings its
            // own flag with it.
            this.safety.IsModified = modified;
        }

        /// <summary>
        /// 功        能 : 数量的小数位格式化
        /// </summary>
        public void DecimalDigitsFormat()
        {

            // All three quantity boxes share the one quantity format setting, so their decimal
            // places stay consistent.
            GARTEDOR.CommonData.FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, this.txtQty);
            // FormatQty is read from the global business settings each time this runs.
            GARTEDOR.CommonData.FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, this.txtMinStock);
            GARTEDOR.CommonData.FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, this.txtMaxStock);

        }

        #endregion

        #region Dispose VS生成的代码-----------------------------------------

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtMaxStock;
        private GARTEDOR.UtilityControls.TextEditEx txtMinStock;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx txtQty;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsName;
        private GARTEDOR.UtilityControls.TextEditEx txtWarehouseName;
        /// <summary>
        /// Its Text is bound to the warehouse number (WarehouseNoOfW), while the id is filled in by
        /// the change handler.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtWarehouseId;
        /// <summary>
        /// Its Text is bound to the item number (GoodsNoOfG), while the id is filled in by the
        /// change handler.
        /// </summary>
        private GARTEDOR.SelectData.GoodsButtonEdit txtGoodsId;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container's components are disposed here; base.Dispose handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 设计器支持所需的方法 - 不要
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtMaxStock = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtMinStock = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtGoodsId = new GARTEDOR.SelectData.GoodsButtonEdit(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsName = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.txtWarehouseName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtWarehouseId = new GARTEDOR.SelectData.WarehouseButtonEdit(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.SafetyStock);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(590, 187);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "安全库存设定";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(590, 44);
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.panelControl1;
            this.tabIndexCtl1.Panel1 = this.pnlBase;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtMaxStock);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.txtMinStock);
            this.panelControl1.Controls.Add(this.txtGoodsId);
            this.panelControl1.Controls.Add(this.labelEx4);
            this.panelControl1.Controls.Add(this.txtGoodsName);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.txtWarehouseName);
            this.panelControl1.Controls.Add(this.labelEx7);
            this.panelControl1.Controls.Add(this.txtWarehouseId);
            this.panelControl1.Controls.Add(this.labelEx5);
            this.panelControl1.Controls.Add(this.labelEx3);
            this.panelControl1.Controls.Add(this.labelEx6);
            this.panelControl1.Controls.Add(this.labelEx1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(590, 187);
            this.panelControl1.TabIndex = 0;
            // 
            // txtMaxStock
            // 
            this.txtMaxStock.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaxQty", true));
            this.txtMaxStock.IsIntFormat = true;
            this.txtMaxStock.Location = new System.Drawing.Point(475, 72);
            this.txtMaxStock.Name = "txtMaxStock";
            this.txtMaxStock.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaxStock.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaxStock.ReadOnly = false;
            this.txtMaxStock.Size = new System.Drawing.Size(100, 21);
            this.txtMaxStock.TabIndex = 6;
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Qty", true));
            this.txtQty.IsIntFormat = true;
            this.txtQty.Location = new System.Drawing.Point(117, 72);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtQty.ReadOnly = false;
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 4;
            // 
            // txtMinStock
            // 
            this.txtMinStock.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MinQty", true));
            this.txtMinStock.IsIntFormat = true;
            this.txtMinStock.Location = new System.Drawing.Point(299, 72);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMinStock.Properties.Appearance.Options.UseBackColor = true;
            this.txtMinStock.ReadOnly = false;
            this.txtMinStock.Size = new System.Drawing.Size(100, 21);
            this.txtMinStock.TabIndex = 5;
            // 
            // txtGoodsId
            // 
            this.txtGoodsId.AlwaysShowButton = false;
            this.txtGoodsId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "GoodsNoOfG", true));
            this.txtGoodsId.Location = new System.Drawing.Point(117, 45);
            this.txtGoodsId.Name = "txtGoodsId";
            this.txtGoodsId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsId.Properties.MaxLength = 20;
            this.txtGoodsId.ReadOnly = false;
            this.txtGoodsId.Size = new System.Drawing.Size(100, 21);
            this.txtGoodsId.TabIndex = 2;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(17, 72);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(101, 21);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "安全库存数量：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsNameOfG", true));
            this.txtGoodsName.Location = new System.Drawing.Point(226, 45);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGoodsName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsName.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(349, 21);
            this.txtGoodsName.TabIndex = 3;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.txtRemark.EditValue = "";
            this.txtRemark.Location = new System.Drawing.Point(117, 99);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(458, 79);
            this.txtRemark.TabIndex = 7;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WarehouseNameOfW", true));
            this.txtWarehouseName.Location = new System.Drawing.Point(226, 18);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(349, 21);
            this.txtWarehouseName.TabIndex = 1;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(64, 99);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(54, 21);
            this.labelEx7.TabIndex = 0;
            this.labelEx7.Text = "备注：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouseId
            // 
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "WarehouseNoOfW", true));
            this.txtWarehouseId.Location = new System.Drawing.Point(117, 18);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouseId.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(223, 72);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(70, 21);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "预警下限：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(68, 18);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(51, 21);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "仓库：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(408, 72);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(70, 21);
            this.labelEx6.TabIndex = 0;
            this.labelEx6.Text = "预警上限：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(50, 45);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "商品编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // SafetyStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 265);
            this.Name = "SafetyStockForm";
            this.Text = "安全库存设定";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseId.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
