/*
 * Holds the POS context state tied to the checkout screen: the current form, the retail state, the
 * UIPO interaction object, the message object, the action events and the cash register. Assigning
 * a new RetailState calls UIPO.OnChange with the flag of the input that state works on, so the
 * screen re-reads that input's read-only state. RaiseActionChanged sends an action to one of two
 * events depending on Global.Offline. The cash register is created on first read from the config
 * object this class keeps.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.PosUI.Device;
using GARTEDOR.PosUI.Pos.PO;
using GARTEDOR.PosUI.Pos.INPUT;

namespace GARTEDOR.PosUI.Pos
{
    /// <summary>
    /// 零售POS业务上下文中随收银界面编译的部分：收银界面、收银状态、交互对象、动作事件和收银机设备
    /// </summary>
    public sealed partial class PosContext
    {
        #region 当前Pos界面(供浮动提示窗口定位使用)
        private RetailPosForm _form = null;
        /// <summary>
        /// 当前Pos界面对象
        /// </summary>
        public RetailPosForm RetailPosForm
        {
            get { return _form; }
            set { _form = value; }
        }
        #endregion

        #region 当前零售POS状态
        private RetailState _state;
        public RetailState RetailState
        {
            get { return _state; }
            set
            {
                // Assigning the current state again does nothing, so no repeated notification is
                // sent.
                if (!object.Equals(this._state, value))
                {
                    this._state = value;
                    // States with no case here change the state without notifying UIPO; 退货
                    // notifies the same goods-number input as 录入商品.
                    switch (value)
                    {
                        case RetailState.VIP刷卡:
                            this.UIPO.OnChange(UIPO.EventFlag.FldIsInputVipNoReadOnly);
                            break;
                        case RetailState.营业员刷卡:
                            this.UIPO.OnChange(UIPO.EventFlag.FldIsInputEmpNoReadOnly);
                            break;
                        case RetailState.录入商品:
                            this.UIPO.OnChange(UIPO.EventFlag.FldIsInputGoodsNoReadOnly);
                            break;
                        case RetailState.普通折扣:
                        case RetailState.特殊折扣:
                            //折扣在当前销售小票合计的显示区域进行输入
                            this.UIPO.OnChange(UIPO.EventFlag.FldIsInputDiscountReadOnly);
                            break;
                        case RetailState.退货:
                            this.UIPO.OnChange(UIPO.EventFlag.FldIsInputGoodsNoReadOnly);
                            break;
                    }
                }
            }
        }
        #endregion

        #region 用户交互对象 UIPO
        /// <summary>
        /// The RetailState setter notifies whichever UIPO is current, so after replacing this
        /// object the old one gets no more notifications.
        /// </summary>
        private UIPO _po = new UIPO();
        public UIPO UIPO
        {
            get { return _po; }
            set { _po = value; }
        }
        #endregion

        #region 消息对象VO
        public MsgVO MsgVO = new MsgVO();
        #endregion

        public event ActionChangedHander ActionChanged;
        public event ActionChangedHander OffLineActionChanged;

        public delegate void ActionChangedHander(PosContext ctx, PosActionEnu action);

        /// <summary>
        /// Exactly one event fires per call: ActionChanged when online, OffLineActionChanged when
        /// offline; a handler attached to only one of them misses actions in the other mode.
        /// </summary>
        public void RaiseActionChanged(PosActionEnu action)
        {
            if (!Global.Offline)
            {
                if (ActionChanged != null)
                {
                    ActionChanged(this, action);
                }
            }
            else
            {
                if (OffLineActionChanged != null)
                {
                    OffLineActionChanged(this, action);
                }
            }
        }

        private CashRegister cashRegister = null;
        private CashRegisterConfig cashRegisterConfig = new CashRegisterConfig();

        public CashRegister CashRegister
        {
            get
            {
                // Created lazily from cashRegisterConfig; setting CashRegister to null makes the
                // next read build a new one.
                if (this.cashRegister == null)
                {
                    this.cashRegister = new CashRegister(this.cashRegisterConfig);
                }
                return cashRegister;
            }
            set { cashRegister = value; }
        }

        /// <summary>
        /// The config object itself is never replaced, so callers change its contents rather than
        /// assigning a new one.
        /// </summary>
        public CashRegisterConfig CashRegisterConfig
        {
            get { return cashRegisterConfig; }
        }
    }
}
