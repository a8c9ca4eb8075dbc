/*
 * Drives the retail checkout screen and links it to the shared PosContext singleton. The
 * constructor shrinks the layout on small monitors, registers this form and its views with the
 * context, and picks the online or offline key handler. It also subscribes to context events. On
 * load it fills in the title, creates a new bill, binds the message area and discovers handler
 * classes by reflection. When online it also uploads bills saved offline, and it opens the
 * customer display serial port. A key press is mapped to a PosActionEnu and raised on the context.
 * Closing the form resets the context and closes the display port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.Hardware.POS;
using GARTEDOR.PosUI.Pos;
using GARTEDOR.PosUI.Pos.INPUT.INPUTCTL;
using GARTEDOR.PosUI.Pos.Shortcuts;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using DevExpress.XtraLayout;

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 销售窗口UI
    /// </summary>
    public partial class RetailPosForm : BaseForm
    {
         /// <summary>
        /// 上下文信息
        /// </summary>
        PosContext context = Singleton<PosContext>.Instance;

        /// <summary>
        /// 热键处理器
        /// </summary>
        ShortcutsHandler ShortcutsMethod = null;
        /// <summary>
        /// 业务线员处理器集合
        /// </summary>
        Dictionary<string, IPosHandler> dctHandler = new Dictionary<string, IPosHandler>();

        /// <summary>
        /// 离线模式系业务员处理器集合
        /// </summary>
        Dictionary<string, IPosOffLineHandler> dctOffLineHandler = new Dictionary<string, IPosOffLineHandler>();

        /// <summary>
        /// 数据态处理器
        /// </summary>
        Dictionary<string, IPosDataListener> dctDataHandler = new Dictionary<string, IPosDataListener>();

        /// <summary>
        /// 构造器
        /// </summary>
        public RetailPosForm()
        {
            // This must come first, because the code below resizes controls that
            // InitializeComponent creates.
            InitializeComponent();
            //判断显示器尺寸大小
            if (Global.MonitorSize == Global.MonitorSizeType.小)
            {
                //窗口标题栏的显示
                lblTitle.Height = (int)(lblTitle.Height * Global.MonitorSizeMultiple);
                //调整右侧收银按钮区宽高
                posRightFastToolBarCtl1.Height = posRightFastToolBarCtl1.Height - 150;
                // These are fixed pixel offsets from the designer sizes. For example, the right
                // toolbar's 200x611 becomes 60x461, and the title height is multiplied by
                // Global.MonitorSizeMultiple.
                posRightFastToolBarCtl1.Width = posRightFastToolBarCtl1.Width - 140;
                //调整底联工具栏区高度
                posDownFastToolBarCtl1.Height = posDownFastToolBarCtl1.Height - 12;

                //商品录入区域的录入框高度
                this.goodsInputCtl1.Size = new Size(this.goodsInputCtl1.Width, this.goodsInputCtl1.Height - 10);
                // The designer font is Tahoma 14 bold, so the result is Tahoma 9 bold. Any style
                // other than exactly Bold falls back to Regular. The label is then moved up 13
                // pixels, from Y 36 to 23.
                this.lblBillType.Font = new System.Drawing.Font("Tahoma", 9.0F, (this.lblBillType.Font.Style == FontStyle.Bold) ? FontStyle.Bold : FontStyle.Regular);
                this.lblBillType.Location = new System.Drawing.Point(this.lblBillType.Location.X, this.lblBillType.Location.Y - 13); ;
                //商品录入区域的商品录入框区域高度
                this.groupControl2.Height = this.groupControl2.Height - 20;
            }
            // Setting the form on the shared context lets code that holds only the context reach
            // this form.
            context.RetailPosForm = this;

            //如果非离线模式，则加载在线按键处理方法
            if (!Global.Offline)
            {
                ShortcutsMethod = new ShortcutsHandler(OnLineShortcuts);//加载按键处理方法
            }
            else//离线模式，则切换为离线模式
            {
                // The offline suffix is appended while the caption still holds "{0}". OnLoad then
                // formats it into "<warehouse>零售开单 - 离线模式".
                OffLineModeChanged();
            }

            //注册业务窗体通讯
            if (!base.DesignMode)
            {
                // The views register with the context only outside the designer.
                RetailDetailView.Register(context);
                RetailMasterView.Register(context);
            }

            RegEvent();//注册按钮区按键事件
        }

        /// <summary>
        /// 模式切换系统信息处理
        /// </summary>
        private void OffLineModeChanged()
        {
            // This method also handles context.OffLineModeChanged, so switching to offline at run
            // time swaps the key handler. Each call appends the suffix to the caption again.
            ShortcutsMethod = new ShortcutsHandler(OffLineShortcus);//加载按键处理方法
            lblTitle.Caption += " - 离线模式";
        }

        /// <summary>
        ///  注册按钮区按键事件
        /// </summary>
        private void RegEvent()
        {
            // Removing each handler before adding it keeps exactly one subscription per event if
            // RegEvent runs more than once. Without the removal, every event would call the
            // handler once per registration.
            context.BizStateChanged -= new PosContext.BizStateChangedHandler(Instance_BizStateChanged);
            context.BizStateChanged += new PosContext.BizStateChangedHandler(Instance_BizStateChanged);

            context.OffLineModeChanged -= new PosContext.OffLineModeSwicthHandler(OffLineModeChanged);
            context.OffLineModeChanged += new PosContext.OffLineModeSwicthHandler(OffLineModeChanged);

            // KeyPreview is set in the designer, so this handler sees keys before the focused
            // child control does.
            this.KeyDown -= new KeyEventHandler(RetailPosForm_KeyDown);
            this.KeyDown += new KeyEventHandler(RetailPosForm_KeyDown);
        }


        /// <summary>
        /// 窗口激活事件
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Each time the window becomes active, the context is told to return to the
            // goods-input state.
            context.RaiseActionChanged(PosActionEnu.返回录入状态);
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, then the "{0}" placeholder in the caption is replaced by
            // the shop's warehouse name.
            base.OnLoad(e);
            //标题栏的显示
            lblTitle.Caption = string.Format(lblTitle.Caption, Global.Shop.WarehouseName); 
            // A fresh bill exists on the context before the UI is bound and before the handlers
            // are loaded.
            PosExecuteHandler.CreateNewBill(context);
            BindUI();
            LoadPosHandler();//加载业务员处理器
            LoadPosOffLineHandler();//加载离线模式业务处理器
            LoadPosDataHandler();//装载数据态处理器
            //收银员自定义的快捷键
            if (!Global.Offline) ShortcutsUtil.Instance.CustomShortcutsList = ShortcutsSettingForm.Query();
            //联机时上传离线时保存的零售单
            if (!Global.Offline && Global.NeedOfflineDB)
            {
                int uploaded = Pos.OffLineHandler.OffLineRetailDataUploader.Upload();
                // A message is shown only when at least one bill was uploaded. For example, 3
                // gives "已上传离线零售单 3 张；" in the message box bound to CountlimiteEnqueue.
                if (uploaded > 0) context.MsgVO.CountlimiteEnqueue = string.Format("已上传离线零售单 {0} 张；", uploaded);
            }

            //初始化串口
            try
            {
                // Closing the port first releases any port left open before reopening it with the
                // configured port and baud rate. Exceptions are swallowed, so a missing display
                // does not stop the form from loading.
                GARTEDOR.Hardware.POS.VFD.ComExit();
                GARTEDOR.Hardware.POS.VFD.ComInit(Global.PosConfig.ComPort, Global.PosConfig.Baud);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        private void BindUI()
        {
            // The designer binds bsMsg only to the MsgVO type, and here it is pointed at the live
            // instance on the context.
            this.bsMsg.DataSource = context.MsgVO;
            // 提示区和销售状态只显示消息：消息变化时读入，不写回
            meMessage.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;
            // A change to any MsgVO property re-reads both the message box and the bill-type
            // label, whichever property changed.
            context.MsgVO.PropertyChanged += delegate { meMessage.DataBindings[0].ReadValue(); lblBillType.DataBindings[0].ReadValue(); };
        }
        /// <summary>
        /// 加载业务员处理器
        /// </summary>
        private void LoadPosHandler()
        {
            // Only the assembly that declares IPosHandler is scanned.
            Type baseType = typeof(IPosHandler);
            Type[] arrTypes = baseType.Assembly.GetTypes();
            foreach(Type curType in arrTypes)
            {
                if (baseType.IsAssignableFrom(curType))
                {
                    if (curType.IsAbstract || curType.IsInterface) continue;
                    // Each concrete type is created through its public parameterless constructor.
                    IPosHandler handler = Activator.CreateInstance(curType) as IPosHandler;
                    handler.Register(Singleton<PosContext>.Instance);
                    // Handlers are keyed by the text of their Action, and the first type found for
                    // an action is stored. A later type with the same action is still registered
                    // with the context but is not stored.
                    if (!dctHandler.ContainsKey(handler.Action.ToString()))
                        dctHandler[handler.Action.ToString()] = handler;
                }
            }
        }

        /// <summary>
        /// 加载离线模式业务员处理器
        /// </summary>
        private void LoadPosOffLineHandler()
        {
            // This works like LoadPosHandler, but for offline handlers keyed by their Action.
            Type baseType = typeof(IPosOffLineHandler);
            Type[] arrTypes = baseType.Assembly.GetTypes();
            foreach (Type curType in arrTypes)
            {
                if (baseType.IsAssignableFrom(curType))
                {
                    if (curType.IsAbstract || curType.IsInterface) continue;
                    IPosOffLineHandler handler = Activator.CreateInstance(curType) as IPosOffLineHandler;
                    handler.Register(Singleton<PosContext>.Instance);
                    if (!dctOffLineHandler.ContainsKey(handler.Action.ToString()))
                        dctOffLineHandler[handler.Action.ToString()] = handler;
                }
            }
        }

        /// <summary>
        /// 装载数据态处理器
        /// </summary>
        private void LoadPosDataHandler()
        {
            Type baseType = typeof(IPosDataListener);
            Type[] arrTypes = baseType.Assembly.GetTypes();
            foreach (Type curType in arrTypes)
            {
                if (baseType.IsAssignableFrom(curType))
                {
                    if (curType.IsAbstract || curType.IsInterface) continue;
                    IPosDataListener handler = Activator.CreateInstance(curType) as IPosDataListener;
                    handler.Register(Singleton<PosContext>.Instance);
                    // Data listeners are keyed by their full type name rather than by an action,
                    // so each concrete type is kept.
                    if (!dctDataHandler.ContainsKey(handler.GetType().FullName))
                        dctDataHandler[handler.GetType().FullName] = handler;
                }
            }
        }

        /// <summary>
        /// 窗体键盘按下处理方法
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void RetailPosForm_KeyDown(object sender, KeyEventArgs e)
        {
            //屏蔽这些键盘事件
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Alt ||
                e.KeyCode == Keys.Shift || e.KeyCode == Keys.Menu) return;
            // The delegate is the online or offline method chosen in the constructor, or later by
            // OffLineModeChanged.
            if (ShortcutsMethod != null)
                ShortcutsMethod(e);
        }

        /// <summary>
        /// 在线按钮响应
        /// </summary>
        /// <param name="e">KeyEventArgs</param>
        private void OnLineShortcuts(KeyEventArgs e)
        {
            // In online mode the mapping can include the cashier's custom shortcuts loaded in
            // OnLoad.
            PosActionEnu action = ShortcutsUtil.Instance.GetActionByKeyEventArgs(e);

            switch (action)
            {
                // Keys without a mapped action raise nothing, and every other action is passed to
                // the context.
                case PosActionEnu.无: return;
                default:
                    break;
            }
            Singleton<PosContext>.Instance.RaiseActionChanged(action);
        }

        /// <summary>
        /// 离线模式按钮响应
        /// </summary>
        /// <param name="e">KeyEventArgs</param>
        private void OffLineShortcus(KeyEventArgs e)
        {
            PosActionEnu action = ShortcutsUtil.Instance.GetActionByKeyEventArgs(e);

            switch (action)
            {
                // In offline mode, an unmapped key and these four actions are dropped before they
                // reach the context.
                case PosActionEnu.无:
                case PosActionEnu.特殊折扣:
                case PosActionEnu.查询库存:
                case PosActionEnu.扣库存:
                case PosActionEnu.VIP开卡: return;
                default:
                    break;
            }
            Singleton<PosContext>.Instance.RaiseActionChanged(action);
        }


        /// <summary>
        /// 聚焦到指定框
        /// </summary>
        /// <param name="ctx">PosContext</param>
        /// <param name="property">属性</param>
        private void context_RetailCurrentInputChaned(PosContext ctx, string property)
        {
            // The master area is searched first, then the goods-input group. Only their direct
            // child controls are matched by Name.
            Control ctlControl = null;

            foreach (object objControl in splitContainer1.Panel1.Controls)
            {
                ctlControl = objControl as Control;
                //如果聚焦的框是单档信息区的
                if (string.Equals(ctlControl.Name, property))
                {
                    //获得焦点
                    ctlControl.Focus();
                    return;
                }
            }

            foreach (object objControl in groupControl2.Controls)
            {
                ctlControl = objControl as Control;
                //如果聚焦的框是商品录入区的
                if (string.Equals(ctlControl.Name, property))
                {
                    //获得焦点
                    ctlControl.Focus();
                    return;
                }
            }


            // When neither area has a control with that name, the name is passed to the base
            // form's Focus.
            base.Focus(property);
        }

        /// <summary>
        /// 业务状态改变事件
        /// </summary>
        /// <param name="ctx">PosContext</param>
        /// <param name="flag">标记</param>
        void Instance_BizStateChanged(PosContext ctx, PosContext.PropertyFlags flag)
        {
            // Only ResetFormSate is handled here, and all other flags are ignored.
            switch (flag)
            {
                case PosContext.PropertyFlags.ResetFormSate://重置业务
                    {
                        ResetFormState();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 重置窗口状态
        /// </summary>
        private void ResetFormState()
        {
            // Resetting the form makes the goods input editable again and puts focus on it.
            GoodsInputer.SetFocus();
            GoodsInputer.SetReadOnly(false);
            GoodsInputer.SetFocus();
        }

        public void SetDetailFocus()
        {
            // Focus moves to the detail grid only when the current bill has at least one line. An
            // empty bill leaves focus where it is.
            if (Singleton<PosContext>.Instance.VO.retaildetaillist.Count > 0)
            {
                retailDetailViewCtl1.Focus();
                this.RetailDetailView.Focus();
            }
        }

        private void RetailPosForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared context is reset first. Then the display is cleared and its port closed,
            // and any exception from the display is ignored.
            this.context.ResetPosContext();
            try
            {
                GARTEDOR.Hardware.POS.VFD.ClearVfd();
                GARTEDOR.Hardware.POS.VFD.ComExit();
            }
            catch
            {

            }
        }

        #region 键盘事件处理

        /// <summary>
        /// PosUI相关的键盘事件处理
        /// </summary>
        private delegate void ShortcutsHandler(KeyEventArgs e);

        #endregion
    }
}
