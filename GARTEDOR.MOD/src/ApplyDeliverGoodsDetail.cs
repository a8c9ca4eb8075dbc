/*
 * Holds one detail row of a delivery application: a goods item with its color, size, property
 * columns, quantities and prices. It reports every change both to binders and to its owning list.
 * Each setter trims strings and stores the value only when it differs, then calls OnChange, which
 * sets isModified, raises PropertyChanged with the property name and raises Changed with the
 * field's flag. Setting Qty or HangPriceOfG recomputes Price, Amount and HangPriceAmtView through
 * CalcMoney. IEditableObject keeps a snapshot in bak from BeginEdit until CancelEdit restores it
 * or EndEdit drops it, and Copy moves field values without raising any events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ApplyDeliverGoodsDetail")]
    public class ApplyDeliverGoodsDetail : CrossModelBase, ICrossEntity, IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below; the setters keep every string field either
        /// trimmed or null. Copy and Equals each list every field by hand, so a new field must be
        /// added to both.
        /// </summary>
        private double amount;
        private string billId;
        private string color;
        private string colorGroupIdOfG;
        private double deliverQty;
        private string detailId;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string hangPriceAmtView;
        private double hangPriceOfG;
        private double price;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private string remark;
        private string sizeValue;
        private string sizeValueGroupIdOfG;
        private double stockQty;
        private DateTime version;
        [NonSerialized]
        private ApplyDeliverGoodsDetail bak;
        [NonSerialized]
        private bool isModified = false;

        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }
        /// <summary>
        /// Signature of Changed; the owning list subscribes Item_Changed with it and branches on
        /// the flag.
        /// </summary>
        public delegate void ChangedHandler(ApplyDeliverGoodsDetail src, EventFlag flag);

        /// <summary>
        /// The first three values mark edit transitions and carry no field change. For the
        /// Fld-prefixed values, OnChange builds the property name by cutting the first three
        /// characters, so FldQty becomes "Qty". Renaming a value therefore changes the name that
        /// binders receive.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldColor,FldColorGroupIdOfG,FldDeliverQty,FldDetailId,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldHangPriceAmtView,FldHangPriceOfG,FldPrice,FldProperty1,FldProperty2,FldProperty3,FldQty,FldRemark,FldSizeValue,FldSizeValueGroupIdOfG,FldStockQty,FldVersion,CalcMoney,Color
        }

        /// <summary>
        /// Raised for every flag, including BeginEdit, CancelEdit and EndEdit, whereas
        /// PropertyChanged is raised only for field flags.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Written either directly or by CalcMoney; setting it does not touch Price, Qty or
        /// HangPriceAmtView.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so writing NaN over NaN
                // counts as no change and raises nothing.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                // Trimming makes " A01 " and "A01" the same value, so re-assigning a padded copy
                // of the current id raises no event; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        public string ColorGroupIdOfG
        {
            get { return colorGroupIdOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorGroupIdOfG, v))
                {
                    colorGroupIdOfG = v;
                    OnChange(EventFlag.FldColorGroupIdOfG);
                }
            }
        }

        /// <summary>
        /// Unlike Qty, changing this does not recompute the money fields.
        /// </summary>
        public double DeliverQty
        {
            get { return deliverQty; }
            set
            {
                double v = value;
                if (!object.Equals(deliverQty, v))
                {
                    deliverQty = v;
                    OnChange(EventFlag.FldDeliverQty);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsNameOfG
        {
            get { return goodsNameOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfG, v))
                {
                    goodsNameOfG = v;
                    OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        public string GoodsNoOfG
        {
            get { return goodsNoOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfG, v))
                {
                    goodsNoOfG = v;
                    OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        /// <summary>
        /// The goods number under the name the size grid and the imports use; it is GoodsNoOfG.
        /// </summary>
        public string GoodsNoOfGoods
        {
            get { return GoodsNoOfG; }
            set { GoodsNoOfG = value; }
        }

        /// <summary>
        /// Explicit read-only ICrossEntity members that read the fields directly, so they return
        /// the same values as ColorGroupIdOfG and SizeValueGroupIdOfG.
        /// </summary>
        string ICrossEntity.ColorGroupIdOfGoods
        {
            get { return colorGroupIdOfG; }
        }

        string ICrossEntity.SizeValueGroupIdOfGoods
        {
            get { return sizeValueGroupIdOfG; }
        }

        /// <summary>
        /// Normally written by CalcMoney as Amount with two decimals. A direct write is overwritten
        /// at the next Qty or HangPriceOfG change.
        /// </summary>
        public string HangPriceAmtView
        {
            get { return hangPriceAmtView; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(hangPriceAmtView, v))
                {
                    hangPriceAmtView = v;
                    OnChange(EventFlag.FldHangPriceAmtView);
                }
            }
        }

        /// <summary>
        /// The field is stored before CalcMoney runs, so the recomputation uses the new price.
        /// FldHangPriceOfG is raised first, then the money field flags.
        /// </summary>
        public double HangPriceOfG
        {
            get { return hangPriceOfG; }
            set
            {
                double v = value;
                if (!object.Equals(hangPriceOfG, v))
                {
                    hangPriceOfG = v;
                    OnChange(EventFlag.FldHangPriceOfG);
                    // Runs only when the price actually changed, so assigning the same price
                    // leaves a hand-set Price or Amount alone.
                    CalcMoney();
                }
            }
        }

        /// <summary>
        /// CalcMoney overwrites this with HangPriceOfG. A direct write holds only until Qty or
        /// HangPriceOfG next changes, and it does not change Amount.
        /// </summary>
        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public string Property1
        {
            get { return property1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1, v))
                {
                    property1 = v;
                    OnChange(EventFlag.FldProperty1);
                }
            }
        }

        public string Property2
        {
            get { return property2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property2, v))
                {
                    property2 = v;
                    OnChange(EventFlag.FldProperty2);
                }
            }
        }

        public string Property3
        {
            get { return property3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property3, v))
                {
                    property3 = v;
                    OnChange(EventFlag.FldProperty3);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                    // qty is already stored, so the product uses the new quantity. For example,
                    // with hang price 59.9, changing Qty from 2 to 3 gives Amount of about 179.7
                    // and HangPriceAmtView "179.70".
                    CalcMoney();
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public string SizeValue
        {
            get { return sizeValue; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValue, v))
                {
                    sizeValue = v;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        public string SizeValueGroupIdOfG
        {
            get { return sizeValueGroupIdOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueGroupIdOfG, v))
                {
                    sizeValueGroupIdOfG = v;
                    OnChange(EventFlag.FldSizeValueGroupIdOfG);
                }
            }
        }

        public double StockQty
        {
            get { return stockQty; }
            set
            {
                double v = value;
                if (!object.Equals(stockQty, v))
                {
                    stockQty = v;
                    OnChange(EventFlag.FldStockQty);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// 申请按吊牌价：单价为吊牌价，金额（吊牌金额）为吊牌价 × 申请数量；再通知窗体重算单头
        /// </summary>
        private void CalcMoney()
        {
            // Each assignment goes through its setter, so each raises its own field event only if
            // its value actually changed.
            Price = hangPriceOfG;
            Amount = hangPriceOfG * qty;
            // Formats with the current culture's decimal separator and rounds to two places, so
            // 179.70000000000002 becomes "179.70".
            HangPriceAmtView = Amount.ToString("0.00");
            // Raised even when none of the three values changed, so listeners hear of every Qty or
            // HangPriceOfG change. Like any other non-edit flag, it also marks the row modified
            // and reaches the list's OnItemChange.
            OnChange(EventFlag.CalcMoney);
        }

        /// <summary>
        /// Convenience overload that discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Performs no checks: it always succeeds, leaving property and err null.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new row with the same field values. bak, isModified and event subscribers are
        /// not carried over, so the copy starts unmodified and unsubscribed.
        /// </summary>
        public ApplyDeliverGoodsDetail Copy()
        {
            ApplyDeliverGoodsDetail v = new ApplyDeliverGoodsDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly instead of through the setters, so no PropertyChanged or
        /// Changed is raised and isModified keeps its value. This is why CancelEdit's restore
        /// raises only the CancelEdit flag. src is then passed to CopyCrossView.
        /// </summary>
        public void Copy(ApplyDeliverGoodsDetail src)
        {
            amount = src.amount;
            billId = src.billId;
            color = src.color;
            colorGroupIdOfG = src.colorGroupIdOfG;
            deliverQty = src.deliverQty;
            detailId = src.detailId;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            hangPriceAmtView = src.hangPriceAmtView;
            hangPriceOfG = src.hangPriceOfG;
            price = src.price;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            remark = src.remark;
            sizeValue = src.sizeValue;
            sizeValueGroupIdOfG = src.sizeValueGroupIdOfG;
            stockQty = src.stockQty;
            version = src.version;
            CopyCrossView(src);
        }

        /// <summary>
        /// Throws InvalidCastException before copying anything when other is a different
        /// ICrossEntity type.
        /// </summary>
        void ICrossEntity.Copy(ICrossEntity other)
        {
            Copy((ApplyDeliverGoodsDetail)other);
        }

        /// <summary>
        /// Nested calls are ignored while bak is set, so CancelEdit always returns to the state at
        /// the first BeginEdit.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores every field from bak without per-field events, then raises only CancelEdit.
        /// isModified stays true if fields changed during the edit. Without an open edit this does
        /// nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values and discards the snapshot; does nothing when no edit is open.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags skip the modified mark and PropertyChanged but still go to Changed, where the
        /// list uses them to confirm or drop a pending new row.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // The property name is the flag name minus its first three characters; for
                    // example, FldDeliverQty gives "DeliverQty".
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        /// <summary>
        /// A size column (Property_n) of the size grid changed.
        /// </summary>
        protected override void OnChange(string propName)
        {
            // Raises only PropertyChanged, not Changed, so the owning list neither marks itself
            // modified nor calls OnItemChange for these changes.
            isModified = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares every field, including Version and the derived money fields, so two rows for
        /// the same goods with different Versions are unequal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ApplyDeliverGoodsDetail))
                return false;
            ApplyDeliverGoodsDetail b = o as ApplyDeliverGoodsDetail;
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(color, b.color)
                && object.Equals(colorGroupIdOfG, b.colorGroupIdOfG)
                && object.Equals(deliverQty, b.deliverQty)
                && object.Equals(detailId, b.detailId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(hangPriceAmtView, b.hangPriceAmtView)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(price, b.price)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(sizeValueGroupIdOfG, b.sizeValueGroupIdOfG)
                && object.Equals(stockQty, b.stockQty)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes DetailId alone, which stays consistent with Equals because equal rows share a
        /// DetailId. Rows without one all hash to 0. Changing DetailId changes the hash, so a row
        /// should not be re-keyed while it sits in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
