/*
 * Holds the shared state of one retail POS sale as a singleton: the bill data, price and goods
 * caches, a permission list and a set of sale flags. Each flag setter compares the old and new
 * value and, only on a real change, stores it and raises BizStateChanged with the PropertyFlags
 * value for that flag. Subscribers then read the new value back from the context. Offline mode has
 * its own event, raised through RaiseChanged2OffLineMode, and ResetFormState raises a reset notice
 * without storing anything.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine;

namespace GARTEDOR.PosUI.Pos
{
    /// <summary>
    /// 零售POS业务上下文类
    /// </summary>
    public sealed partial class PosContext : Singleton<PosContext>
    {
        #region 零售POS业务上下文对象实现
        #region 转脱机模式事件
        public delegate void OffLineModeSwicthHandler();
        /// <summary>
        /// Handlers take no arguments, so they must read whatever they need from the context
        /// themselves.
        /// </summary>
        public event OffLineModeSwicthHandler OffLineModeChanged;
        #endregion

        #region 零售业务事件

        /// <summary>
        /// Subscribers to BizStateChanged switch on this value to learn which part of the sale
        /// changed. ResetFormSate is the flag sent by the ResetFormState setter, whose name is
        /// spelled differently.
        /// </summary>
        public enum PropertyFlags
        {
            IsDiscount,
            IsSpeDiscount,
            IsPresent,
            IsVip,
            IsSpecialVIP,
            StoIoVO,
            Return,
            IsNewVip,
            PriorBillId,
            ResetFormSate,//恢复当前的销售窗体状态
            IsStock,//是否入库标志位需要判断，零售POS只能单品入库，零售业务和商场平库均可以
            IsRedemptionPoints,//是否进行了兑换积分
        }
        /// <summary>
        /// The flag only says what changed, not the new value; a handler reads that from ctx.
        /// </summary>
        public delegate void BizStateChangedHandler(PosContext ctx, PropertyFlags flag);
        public event BizStateChangedHandler BizStateChanged;
        #endregion

        #region 商品缓存
        //提高商品获取速度，在内存商品缓存，通过查询将商品缓存，如果缓存不存在，
        //则从POS终端数据库获取商品，如果POS终端数据库不存在，则从总部商品库中取数据

        /// <summary>
        /// 获取或设置商品缓存
        /// </summary>
        /// <returns>当前的商品缓存字典</returns>
        public Dictionary<String, GoodsForPosVO> GoodsCache
        {
            // The setter replaces the whole dictionary rather than merging into it, and a null
            // assigned here is returned as is.
            get { return goodsCache; }
            set { goodsCache = value; }
        }
        #endregion

        #region 收银机动作事件的处理

        /// <summary>
        /// With no subscribers this does nothing. The switch itself is left to the handlers.
        /// </summary>
        public void RaiseChanged2OffLineMode()
        {
            //处理单机模式转换
            if (OffLineModeChanged != null)
            {
                // Handlers run synchronously on the caller's thread, so an exception in one
                // reaches the caller of RaiseChanged2OffLineMode.
                OffLineModeChanged();
            }
        }

        #endregion

        /// <summary>
        /// 零售业务数据.
        /// </summary>
        public StoIoVO VO
        {
            // There is no setter, so callers change the bill by writing into this object.
            // EmpInputCtl, for example, sets the employee fields on VO.StoIo.
            get { return vo; }
        }

        /// <summary>
        /// 商品临时价格缓存
        /// </summary>
        public Dictionary<String, PricePack> DCT
        {
            get
            {
                return dct;
            }
            set
            {
                dct = value;
            }
        }

        public Dictionary<String, Boolean> ModifyPriceDct
        {
            get { return modifyPriceDct; }
            set { modifyPriceDct = value; }
        }

        /// <summary>
        /// 零售业务员权限缓存
        /// </summary>
        public UserPosActionsQueryList VUserPosActionsList
        {
            // It is read-only and starts as an empty list created with the context.
            get { return vUserPosActionsList; }
        }

        private Goods _lastGoods;
        /// <summary>
        /// 最近扫描的商品对象
        /// </summary>
        public Goods LastGoods
        {
            get { return _lastGoods; }
            set { _lastGoods = value; }
        }

        /// <summary>
        /// This flag and the ones below raise BizStateChanged only when the value really changes.
        /// Assigning the same value again is silent, so a subscriber that needs a repeat must see
        /// the flag toggled.
        /// </summary>
        private bool _isDiscount = false;
        /// <summary>
        /// 零售销售是否是折扣销售.
        /// </summary>
        public bool IsDiscount
        {
            get { return _isDiscount; }
            set
            {
                // For bools the comparison is by value. In PosOffLineDiscount, a user without the
                // right sets IsDiscount to false; if it was already false, no event fires.
                if (!object.Equals(this._isDiscount, value))
                {
                    this._isDiscount = value;
                    if (this.BizStateChanged != null)
                    {
                        // The field is updated before the event is raised, so a handler that reads
                        // ctx.IsDiscount sees the new value.
                        this.BizStateChanged(this, PropertyFlags.IsDiscount);
                    }
                }
            }
        }

        private bool _isSpeDiscount = false;
        /// <summary>
        /// 零售销售是否是特殊折扣销售.
        /// </summary>
        public bool IsSpeDiscount
        {
            get { return _isSpeDiscount; }
            set
            {
                if (!object.Equals(this._isSpeDiscount, value))
                {
                    this._isSpeDiscount = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.IsSpeDiscount);
                    }
                }
            }
        }

        private bool _isPresent = false;
        /// <summary>
        /// 零售销售是否是赠品销售.
        /// </summary>
        public bool IsPresent
        {
            get { return _isPresent; }
            set
            {
                if (!object.Equals(this._isPresent, value))
                {
                    this._isPresent = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.IsPresent);
                    }
                }
            }
        }

        /// <summary>
        /// This flag starts true, while the other sale flags start false.
        /// </summary>
        private bool _isStock = true;
        /// <summary>
        /// 零售销售是否是入库销售
        /// </summary>
        public bool IsStock
        {
            get { return _isStock; }
            set
            {
                // Because the field starts true, assigning true to a fresh context raises nothing;
                // only the first switch to false raises IsStock.
                if (!object.Equals(this._isStock, value))
                {
                    this._isStock = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.IsStock);
                    }
                }
            }
        }

        private bool _isVip = false;
        /// <summary>
        /// 零售销售是否是VIP销售.
        /// </summary>
        public bool IsVip
        {
            get { return _isVip; }
            set
            {
                if (!object.Equals(this._isVip, value))
                {
                    this._isVip = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.IsVip);
                    }
                }
            }
        }

        private bool _return = false;
        /// <summary>
        /// 零售销售是否是卖货还是退货
        /// </summary>
        public bool Return
        {
            get { return _return; }
            set
            {
                // Handlers for the Return flag fire on both sale-to-return and return-to-sale
                // changes, since any change raises the event.
                if (!object.Equals(this._return, value))
                {
                    this._return = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.Return);
                    }
                }
            }
        }


        private bool _isNewVip = false;
        /// <summary>
        /// 用于判断当前是老用户刷卡还是新用户完全模式下的入会.
        /// </summary>
        public bool IsNewVip
        {
            get { return _isNewVip; }
            set
            {
                if (!object.Equals(this._isNewVip, value))
                {
                    this._isNewVip = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.IsNewVip);
                    }
                }
            }
        }

        private string _priorBillId = null;
        /// <summary>
        /// 原销售小票ID
        /// </summary>
        public string PriorBillId
        {
            get { return _priorBillId; }
            set
            {
                // object.Equals compares strings by content, so assigning an equal string held in
                // another instance stays silent. Two nulls also count as equal, while null against
                // a non-null id raises the event.
                if (!object.Equals(this._priorBillId, value))
                {
                    this._priorBillId = value;
                    if (this.BizStateChanged != null)
                    {
                        this.BizStateChanged(this, PropertyFlags.PriorBillId);
                    }
                }
            }
        }


        /// <summary>
        /// This is static, so it belongs to the type. Replacing the context instance does not clear
        /// it.
        /// </summary>
        private static PubCodeList _paytypeList = null;
        public static PubCodeList PaytypeList
        {
            get { return _paytypeList; }
            set { _paytypeList = value; }
        }

        /// <summary>
        /// 恢复销售界面状态到初始状态.
        /// </summary>
        public bool ResetFormState
        {
            // The property has no getter and ignores the assigned value. Every assignment, even of
            // false, raises ResetFormSate.
            set
            {
                if (this.BizStateChanged != null)
                {
                    this.BizStateChanged(this, PropertyFlags.ResetFormSate);
                }
            }
        }

        /// <summary>
        /// 重置零售POS上下文
        /// </summary>
        public void ResetPosContext()
        {
            // The reset is left entirely to RenewSingleton from the Singleton base class; this
            // method adds no clearing of its own.
            RenewSingleton();
        }

        /// <summary>
        /// These fields are set by initializers for each instance, so a new context starts with
        /// empty dictionaries, a new StoIoVO and an empty permission list.
        /// </summary>
        private Dictionary<string, PricePack> dct = new Dictionary<string, PricePack>();
        private Dictionary<String, Boolean> modifyPriceDct = new Dictionary<string, Boolean>();
        private StoIoVO vo = new StoIoVO();
        private UserPosActionsQueryList vUserPosActionsList = new UserPosActionsQueryList();
        #endregion

        #region 销售POS 收银机对象

        /// <summary>
        /// The cache is keyed by string and starts empty; the DCT and ModifyPriceDct dictionaries
        /// above are also keyed by string.
        /// </summary>
        private Dictionary<string, GoodsForPosVO> goodsCache = new Dictionary<string, GoodsForPosVO>();
        #endregion

    }
}
