/*
 * Holds one detail row of amounts, bill and goods references, a due date with its text form, and a
 * version stamp, as an editable and observable record. Every property setter trims strings,
 * ignores values that compare equal, and otherwise calls OnChange. OnChange sets the modified
 * flag, raises PropertyChanged with the property name and then raises the typed Changed event.
 * Binding code calls BeginEdit and then either EndEdit or CancelEdit; BeginEdit snapshots the
 * fields into a backup copy and CancelEdit writes them back. Copy, Equals and the EventFlag enum
 * each list the same fields, so a new field must be added to all of them.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceiveMatchDetail")]
    public class ReceiveMatchDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields. Copy and Equals read and write these directly, so those paths skip the
        /// trimming and change notification that the setters perform.
        /// </summary>
        private double amount;
        private string billId;
        private string billNoOfMaster;
        private double bizAmount;
        private string bizBillNo;
        private string bizTypeFlag;
        private string color;
        private double currentReceivableAmount;
        private double currentReceivedAmount;
        private string detaileId;
        private string goodsNameOfGoods;
        private string goodsNoOfGoods;
        private string ioTypeNameOfI;
        /// <summary>
        /// Kept in step with lastPayDateText only when the LastPayDate setter is used; setting
        /// LastPayDateText alone leaves this value unchanged.
        /// </summary>
        private DateTime lastPayDate;
        private string lastPayDateText;
        private double matchAmount;
        private double qty;
        private string remark;
        private double salePrice;
        private string sizeValue;
        private string stoBillIdOfRr;
        private StoIoDetailList stoIoDetail;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; a non-null value means an edit is in progress. Like
        /// isModified, it is marked NonSerialized, so it is left out of serialized state.
        /// </summary>
        [NonSerialized]
        private ReceiveMatchDetail bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true for every field change, and nothing in this class clears it,
        /// not even CancelEdit. Callers reset it through this setter.
        /// </summary>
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
        /// Receives the sender and the flag, including the three edit-lifecycle flags that
        /// PropertyChanged never reports.
        /// </summary>
        public delegate void ChangedHandler(ReceiveMatchDetail src, EventFlag flag);

        /// <summary>
        /// Field flags are named "Fld" followed by the property name, and OnChange relies on that
        /// prefix to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldBillNoOfMaster,FldBizAmount,FldBizBillNo,FldBizTypeFlag,FldColor,FldCurrentReceivableAmount,FldCurrentReceivedAmount,FldDetaileId,FldGoodsNameOfGoods,FldGoodsNoOfGoods,FldIoTypeNameOfI,FldLastPayDate,FldLastPayDateText,FldMatchAmount,FldQty,FldRemark,FldSalePrice,FldSizeValue,FldStoBillIdOfRr,FldStoIoDetail,FldVersion,BalanceAmountChanged
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Numeric setters compare with object.Equals, which boxes both values and uses
        /// Double.Equals. Reassigning the same value, NaN included, therefore raises no event.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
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
                // Strings are trimmed before the comparison, so assigning " X " when the field
                // holds "X" raises nothing. A null value stays null instead of throwing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNoOfMaster
        {
            get { return billNoOfMaster; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfMaster, v))
                {
                    billNoOfMaster = v;
                    OnChange(EventFlag.FldBillNoOfMaster);
                }
            }
        }

        public double BizAmount
        {
            get { return bizAmount; }
            set
            {
                double v = value;
                if (!object.Equals(bizAmount, v))
                {
                    bizAmount = v;
                    OnChange(EventFlag.FldBizAmount);
                }
            }
        }

        public string BizBillNo
        {
            get { return bizBillNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillNo, v))
                {
                    bizBillNo = v;
                    OnChange(EventFlag.FldBizBillNo);
                }
            }
        }

        public string BizTypeFlag
        {
            get { return bizTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizTypeFlag, v))
                {
                    bizTypeFlag = v;
                    OnChange(EventFlag.FldBizTypeFlag);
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

        public double CurrentReceivableAmount
        {
            get { return currentReceivableAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentReceivableAmount, v))
                {
                    currentReceivableAmount = v;
                    OnChange(EventFlag.FldCurrentReceivableAmount);
                }
            }
        }

        public double CurrentReceivedAmount
        {
            get { return currentReceivedAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentReceivedAmount, v))
                {
                    currentReceivedAmount = v;
                    OnChange(EventFlag.FldCurrentReceivedAmount);
                }
            }
        }

        public string DetaileId
        {
            get { return detaileId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detaileId, v))
                {
                    detaileId = v;
                    OnChange(EventFlag.FldDetaileId);
                }
            }
        }

        public string GoodsNameOfGoods
        {
            get { return goodsNameOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfGoods, v))
                {
                    goodsNameOfGoods = v;
                    OnChange(EventFlag.FldGoodsNameOfGoods);
                }
            }
        }

        public string GoodsNoOfGoods
        {
            get { return goodsNoOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGoods, v))
                {
                    goodsNoOfGoods = v;
                    OnChange(EventFlag.FldGoodsNoOfGoods);
                }
            }
        }

        public string IoTypeNameOfI
        {
            get { return ioTypeNameOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfI, v))
                {
                    ioTypeNameOfI = v;
                    OnChange(EventFlag.FldIoTypeNameOfI);
                }
            }
        }

        public DateTime LastPayDate
        {
            get { return lastPayDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(lastPayDate, v))
                {
                    lastPayDate = v;
                    // 约定收款日期的列读其文字
                    LastPayDateText = v.ToString("yyyy-MM-dd");
                    // Raised after the FldLastPayDateText notification from the line above, so
                    // handlers of this flag see both values already updated. The text is a
                    // four-digit year, two-digit month and two-digit day joined by hyphens.
                    OnChange(EventFlag.FldLastPayDate);
                }
            }
        }

        /// <summary>
        /// Can be set on its own, and doing so never touches lastPayDate.
        /// </summary>
        public string LastPayDateText
        {
            get { return lastPayDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(lastPayDateText, v))
                {
                    lastPayDateText = v;
                    OnChange(EventFlag.FldLastPayDateText);
                }
            }
        }

        public double MatchAmount
        {
            get { return matchAmount; }
            set
            {
                double v = value;
                if (!object.Equals(matchAmount, v))
                {
                    matchAmount = v;
                    OnChange(EventFlag.FldMatchAmount);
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

        public double SalePrice
        {
            get { return salePrice; }
            set
            {
                double v = value;
                if (!object.Equals(salePrice, v))
                {
                    salePrice = v;
                    OnChange(EventFlag.FldSalePrice);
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

        public string StoBillIdOfRr
        {
            get { return stoBillIdOfRr; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stoBillIdOfRr, v))
                {
                    stoBillIdOfRr = v;
                    OnChange(EventFlag.FldStoBillIdOfRr);
                }
            }
        }

        /// <summary>
        /// Change detection goes through the Equals of StoIoDetailList. Changes made inside the
        /// referenced object do not pass through this setter and raise no event here.
        /// </summary>
        public StoIoDetailList StoIoDetail
        {
            get { return stoIoDetail; }
            set
            {
                StoIoDetailList v = value;
                if (!object.Equals(stoIoDetail, v))
                {
                    stoIoDetail = v;
                    OnChange(EventFlag.FldStoIoDetail);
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
        /// Convenience overload that discards the property name from the two-output form.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Sets both outputs to null and returns true.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new instance filled by Copy(src). The result has no event subscribers, a false
        /// IsModified and no edit snapshot, whatever state the source is in.
        /// </summary>
        public ReceiveMatchDetail Copy()
        {
            ReceiveMatchDetail v = new ReceiveMatchDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every backing field straight from src without using the setters, so there is no
        /// trimming, no event and no change to isModified or bak. A null src throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void Copy(ReceiveMatchDetail src)
        {
            amount = src.amount;
            billId = src.billId;
            billNoOfMaster = src.billNoOfMaster;
            bizAmount = src.bizAmount;
            bizBillNo = src.bizBillNo;
            bizTypeFlag = src.bizTypeFlag;
            color = src.color;
            currentReceivableAmount = src.currentReceivableAmount;
            currentReceivedAmount = src.currentReceivedAmount;
            detaileId = src.detaileId;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfGoods = src.goodsNoOfGoods;
            ioTypeNameOfI = src.ioTypeNameOfI;
            lastPayDate = src.lastPayDate;
            lastPayDateText = src.lastPayDateText;
            matchAmount = src.matchAmount;
            qty = src.qty;
            remark = src.remark;
            salePrice = src.salePrice;
            sizeValue = src.sizeValue;
            stoBillIdOfRr = src.stoBillIdOfRr;
            stoIoDetail = src.stoIoDetail;
            version = src.version;
        }

        /// <summary>
        /// Only the first call takes a snapshot. Later calls are ignored while bak is set, so
        /// CancelEdit rolls back to the state at the outermost BeginEdit.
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
        /// Restores the fields through Copy, which raises no per-field events, so PropertyChanged
        /// listeners are not told about the restored values. Only the CancelEdit flag reaches
        /// Changed. isModified keeps the value the edits gave it.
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
        /// Commits by dropping the snapshot. Setters have already written the values, so nothing
        /// else has to be applied. Without a pending BeginEdit it does nothing and raises nothing.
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
        /// Edit-lifecycle flags skip the modified flag and PropertyChanged but still reach Changed.
        /// Every other flag marks the row modified and names the property by removing the first
        /// three characters of the flag name, so FldQty becomes "Qty".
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
                    // An event with no subscribers is null, and invoking it would throw, hence the
                    // check.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised after PropertyChanged and for every flag, so Changed subscribers also see the
            // edit-lifecycle flags.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares every field by value, using object.Equals so that null strings compare without
        /// throwing. bak, isModified and event subscribers are ignored, so a copy equals its source
        /// until one field differs.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ReceiveMatchDetail))
                return false;
            ReceiveMatchDetail b = o as ReceiveMatchDetail;
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(billNoOfMaster, b.billNoOfMaster)
                && object.Equals(bizAmount, b.bizAmount)
                && object.Equals(bizBillNo, b.bizBillNo)
                && object.Equals(bizTypeFlag, b.bizTypeFlag)
                && object.Equals(color, b.color)
                && object.Equals(currentReceivableAmount, b.currentReceivableAmount)
                && object.Equals(currentReceivedAmount, b.currentReceivedAmount)
                && object.Equals(detaileId, b.detaileId)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(ioTypeNameOfI, b.ioTypeNameOfI)
                && object.Equals(lastPayDate, b.lastPayDate)
                && object.Equals(lastPayDateText, b.lastPayDateText)
                && object.Equals(matchAmount, b.matchAmount)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(stoBillIdOfRr, b.stoBillIdOfRr)
                && object.Equals(stoIoDetail, b.stoIoDetail)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes only detaileId. This stays consistent with Equals, because objects equal in all
        /// fields have equal detaileId values. Every row whose detaileId is null hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (detaileId == null)
                return 0;
            return detaileId.GetHashCode();
        }
        #endregion object override

    }
}
