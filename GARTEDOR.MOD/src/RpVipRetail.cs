/*
 * Holds one row of customer retail statistics: per-sale values such as amount, bill date and
 * quantity, and running totals of amount, gaps in days and purchase times. Setters trim strings
 * and skip unchanged values, then report the change through OnChange, which marks the row modified
 * and raises PropertyChanged and Changed. AvgAmount and AvgSpanDays derive rounded figures from
 * the totals on every read. BeginEdit, CancelEdit and EndEdit keep a snapshot in bak so an edit
 * can be rolled back. Equals compares all data fields, and RpVipRetailList subscribes to Changed
 * to follow edits.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpVipRetail")]
    public class RpVipRetail : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        /// <summary>
        /// billDate and billDateText are stored separately, and no code in this class keeps them in
        /// step, so setting one leaves the other as it was.
        /// </summary>
        private DateTime billDate;
        private string billDateText;
        private int buyTimes;
        private int count;
        private string ioTypeNameOfType;
        private double qty;
        private double spanDays;
        private double totalAmount;
        private double totalSpanDays;
        /// <summary>
        /// The averages below divide by totalTimes, not by buyTimes or count.
        /// </summary>
        private int totalTimes;
        private string vipName;
        private string vipNo;
        private string vipTypeName;
        private string warehouseName;
        /// <summary>
        /// Snapshot for an open edit, skipped by serialization like isModified.
        /// </summary>
        [NonSerialized]
        private RpVipRetail bak;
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
        public delegate void ChangedHandler(RpVipRetail src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name without its three-letter prefix is the property name reported through
            /// PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldAvgAmount,FldBillDate,FldBillDateText,FldBuyTimes,FldCount,FldIoTypeNameOfType,FldQty,FldSpanDays,FldTotalAmount,FldTotalSpanDays,FldTotalTimes,FldVipName,FldVipNo,FldVipTypeName,FldWarehouseName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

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

        /// <summary>
        /// 平均消费：该 VIP 的消费金额除以消费次数
        /// </summary>
        public double AvgAmount
        {
            // A totalTimes of 0 returns 0 instead of dividing by zero. Example: totalAmount 1000
            // and totalTimes 3 give 333.333…, rounded to 333.33. Math.Round rounds exact midpoints
            // to the even digit. The value is read-only and worked out on every get, so no event
            // of its own announces that it changed.
            get { return totalTimes == 0 ? 0 : Math.Round(totalAmount / totalTimes, 2); }
        }

        /// <summary>
        /// 消费周期：相邻两次消费平均相隔的天数
        /// </summary>
        public double AvgSpanDays
        {
            // n purchases leave n - 1 gaps between them, hence the division by totalTimes - 1.
            // Example: totalSpanDays 60 with totalTimes 4 gives 60 / 3 = 20.0. A totalTimes of 0
            // or 1 gives 0, since there is no gap to average.
            get { return totalTimes > 1 ? Math.Round(totalSpanDays / (totalTimes - 1), 1) : 0; }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and raises nothing.
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                // Trims before comparing; null stays null, and whitespace around the text never
                // counts as a change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
                }
            }
        }

        public int BuyTimes
        {
            get { return buyTimes; }
            set
            {
                int v = value;
                // Equal integers box to equal values, so assigning the current count again raises
                // no event.
                if (!object.Equals(buyTimes, v))
                {
                    buyTimes = v;
                    OnChange(EventFlag.FldBuyTimes);
                }
            }
        }

        public int Count
        {
            get { return count; }
            set
            {
                int v = value;
                if (!object.Equals(count, v))
                {
                    count = v;
                    OnChange(EventFlag.FldCount);
                }
            }
        }

        public string IoTypeNameOfType
        {
            get { return ioTypeNameOfType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfType, v))
                {
                    ioTypeNameOfType = v;
                    OnChange(EventFlag.FldIoTypeNameOfType);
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

        public double SpanDays
        {
            get { return spanDays; }
            set
            {
                double v = value;
                if (!object.Equals(spanDays, v))
                {
                    spanDays = v;
                    OnChange(EventFlag.FldSpanDays);
                }
            }
        }

        public double TotalAmount
        {
            get { return totalAmount; }
            set
            {
                double v = value;
                if (!object.Equals(totalAmount, v))
                {
                    totalAmount = v;
                    OnChange(EventFlag.FldTotalAmount);
                }
            }
        }

        public double TotalSpanDays
        {
            get { return totalSpanDays; }
            set
            {
                double v = value;
                if (!object.Equals(totalSpanDays, v))
                {
                    totalSpanDays = v;
                    OnChange(EventFlag.FldTotalSpanDays);
                }
            }
        }

        public int TotalTimes
        {
            get { return totalTimes; }
            set
            {
                int v = value;
                if (!object.Equals(totalTimes, v))
                {
                    totalTimes = v;
                    OnChange(EventFlag.FldTotalTimes);
                }
            }
        }

        public string VipName
        {
            get { return vipName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipName, v))
                {
                    vipName = v;
                    OnChange(EventFlag.FldVipName);
                }
            }
        }

        public string VipNo
        {
            get { return vipNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNo, v))
                {
                    vipNo = v;
                    OnChange(EventFlag.FldVipNo);
                }
            }
        }

        public string VipTypeName
        {
            get { return vipTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipTypeName, v))
                {
                    vipTypeName = v;
                    OnChange(EventFlag.FldVipTypeName);
                }
            }
        }

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseName, v))
                {
                    warehouseName = v;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RpVipRetail Copy()
        {
            RpVipRetail v = new RpVipRetail();
            v.Copy(this);
            return v;
        }
        public void Copy(RpVipRetail src)
        {
            // Copies every data field straight into the backing fields, so no events fire and
            // isModified and bak keep their values.
            amount = src.amount;
            billDate = src.billDate;
            billDateText = src.billDateText;
            buyTimes = src.buyTimes;
            count = src.count;
            ioTypeNameOfType = src.ioTypeNameOfType;
            qty = src.qty;
            spanDays = src.spanDays;
            totalAmount = src.totalAmount;
            totalSpanDays = src.totalSpanDays;
            totalTimes = src.totalTimes;
            vipName = src.vipName;
            vipNo = src.vipNo;
            vipTypeName = src.vipTypeName;
            warehouseName = src.warehouseName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of an open edit takes the snapshot and raises BeginEdit.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores the data fields from bak before clearing it. Listeners see only the
                // CancelEdit flag, and isModified stays set if a field changed during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the edited values and drops the snapshot. Calling this with no open edit
                // does nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags bypass the modified mark and PropertyChanged. A field flag such as
            // FldVipNo yields the property name "VipNo" by dropping the "Fld" prefix.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised last and for every flag, so a subscriber sees field changes after
            // PropertyChanged listeners do.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all fifteen data fields and ignores bak, isModified and subscribers, so a copy
        /// made by Copy() is equal to its source. Doubles compare with Double.Equals, so NaN
        /// matches NaN here.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also accepts subclasses, which are then compared on the fields declared
            // here only.
            if (!(o is RpVipRetail))
                return false;
            RpVipRetail b = o as RpVipRetail;
            return object.Equals(amount, b.amount)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(buyTimes, b.buyTimes)
                && object.Equals(count, b.count)
                && object.Equals(ioTypeNameOfType, b.ioTypeNameOfType)
                && object.Equals(qty, b.qty)
                && object.Equals(spanDays, b.spanDays)
                && object.Equals(totalAmount, b.totalAmount)
                && object.Equals(totalSpanDays, b.totalSpanDays)
                && object.Equals(totalTimes, b.totalTimes)
                && object.Equals(vipName, b.vipName)
                && object.Equals(vipNo, b.vipNo)
                && object.Equals(vipTypeName, b.vipTypeName)
                && object.Equals(warehouseName, b.warehouseName)
                ;
        }
        public override int GetHashCode()
        {
            // Objects that are equal share amount, so hashing on amount alone keeps hash codes
            // consistent with Equals. The hash changes whenever Amount is set.
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
