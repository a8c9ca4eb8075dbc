/*
 * Holds one editable record of amounts, dates and identifiers, and reports every effective change
 * through two events. Each setter normalizes the incoming value, with strings trimmed, and ignores
 * writes that leave the stored value unchanged. Otherwise it stores the value and calls OnChange,
 * which marks the object modified, raises PropertyChanged with the property name and then raises
 * Changed with the field's flag. The IEditableObject methods keep a snapshot in bak: BeginEdit
 * takes it, CancelEdit writes it back over the fields, and EndEdit drops it, each reporting only
 * through Changed. Copy moves field values directly, so it never raises events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurPayMatchDetail")]
    public class PurPayMatchDetail : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string detailId;
        private string bizBillNo;
        private string bizTypeFlag;
        private string ioTypeNameOfI;
        private double bizAmount;
        private DateTime lastPayDate;
        private double matchAmount;
        private double currentPayableAmount;
        private double currentPaymentAmount;
        private string remark;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; it is non-null exactly while an edit is open, and serves
        /// both as the open-edit marker and as the values CancelEdit restores.
        /// </summary>
        [NonSerialized]
        private PurPayMatchDetail bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true on every field change, and nothing in this class clears it.
        /// Only a caller writing false here resets it, and CancelEdit leaves it as it was.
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
        /// Handlers receive the sending item along with the flag, so one handler method can serve
        /// many items, as the list classes do.
        /// </summary>
        public delegate void ChangedHandler(PurPayMatchDetail src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit-session steps. Each other member is the property name
        /// with a three-character Fld prefix, and OnChange strips exactly that prefix to build the
        /// PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldDetailId,FldBizBillNo,FldBizTypeFlag,FldIoTypeNameOfI,FldBizAmount,FldLastPayDate,FldMatchAmount,FldCurrentPayableAmount,FldCurrentPaymentAmount,FldRemark,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and other strings are trimmed before the comparison, so writing
                // " A1 " over "A1" stores nothing new and raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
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

        public double BizAmount
        {
            get { return bizAmount; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so writing NaN over NaN
                // counts as unchanged, unlike with the == operator.
                if (!object.Equals(bizAmount, v))
                {
                    bizAmount = v;
                    OnChange(EventFlag.FldBizAmount);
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
                    OnChange(EventFlag.FldLastPayDate);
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

        public double CurrentPayableAmount
        {
            get { return currentPayableAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentPayableAmount, v))
                {
                    currentPayableAmount = v;
                    OnChange(EventFlag.FldCurrentPayableAmount);
                }
            }
        }

        public double CurrentPaymentAmount
        {
            get { return currentPaymentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentPaymentAmount, v))
                {
                    currentPaymentAmount = v;
                    OnChange(EventFlag.FldCurrentPaymentAmount);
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
        /// The new instance has the same field values but no subscribers, no open edit, and
        /// IsModified false.
        /// </summary>
        public PurPayMatchDetail Copy()
        {
            PurPayMatchDetail v = new PurPayMatchDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly rather than through the setters, so no event fires and the
        /// target's isModified, bak and subscribers stay untouched. A null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(PurPayMatchDetail src)
        {
            billId = src.billId;
            detailId = src.detailId;
            bizBillNo = src.bizBillNo;
            bizTypeFlag = src.bizTypeFlag;
            ioTypeNameOfI = src.ioTypeNameOfI;
            bizAmount = src.bizAmount;
            lastPayDate = src.lastPayDate;
            matchAmount = src.matchAmount;
            currentPayableAmount = src.currentPayableAmount;
            currentPaymentAmount = src.currentPaymentAmount;
            remark = src.remark;
            version = src.version;
        }

        /// <summary>
        /// A second BeginEdit while an edit is open is ignored, so the snapshot always holds the
        /// values from the first call.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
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
                // Restoring through Copy raises no PropertyChanged for the reverted fields;
                // listeners learn of the rollback only from the CancelEdit flag on Changed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values and only discards the snapshot. Without an open edit it does
        /// nothing and raises nothing.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit-session flags skip the modified mark and PropertyChanged. All other flags set
            // isModified before any handler runs, so PropertyChanged handlers already see
            // IsModified as true.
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
            // Changed fires for every flag, including the edit-session ones, and always after
            // PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

    }
}
