/*
 * Holds one row of receivable data as a bindable record. Each property setter trims strings and
 * ignores assignments that leave the stored value unchanged. Otherwise it calls OnChange, which
 * marks the record modified and raises PropertyChanged and then Changed. The IEditableObject
 * methods snapshot the fields into bak on the first BeginEdit, put them back on CancelEdit and
 * drop the snapshot on EndEdit, announcing each step through Changed only. Copy moves raw fields
 * without events, so neither the snapshot nor the rollback fires property notifications. Equals
 * compares every data field, while GetHashCode uses just bizBillTypeName.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivableAlterQuery")]
    public class ReceivableAlterQuery : IEditableObject, INotifyPropertyChanged
    {
        private string bizBillTypeName;
        private string customerName;
        private string customerNo;
        private double estaAmt;
        private string estaDateText;
        private string lastPayDateText;
        private int leftDate;
        private string matchStateName;
        private double matchedAmt;
        private string orderNo;
        private string receivableNo;
        private string remark;
        private string stoioBillNo;
        private double unMatchedMoney;
        /// <summary>
        /// Public field outside the notification scheme: assigning it raises no event and leaves
        /// isModified alone. Copy still carries it and Equals compares it, so a CancelEdit also
        /// rolls it back.
        /// </summary>
        public string colPriority;
        /// <summary>
        /// Snapshot taken by the first BeginEdit. A non-null value means an edit is open, and
        /// NonSerialized keeps it out of serialized state.
        /// </summary>
        [NonSerialized]
        private ReceivableAlterQuery bak;
        /// <summary>
        /// Set by OnChange on any field change and never cleared inside this class. Only the
        /// IsModified setter resets it, so it stays true after CancelEdit rolls values back.
        /// </summary>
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
        /// Handler type for Changed; the flag says which field changed or which edit step ran.
        /// </summary>
        public delegate void ChangedHandler(ReceivableAlterQuery src, EventFlag flag);

        /// <summary>
        /// Every member after EndEdit must be spelled Fld plus the exact property name. OnChange
        /// builds the PropertyChanged name by cutting the first three characters, so renaming one
        /// side alone would notify binders under a wrong name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBizBillTypeName,FldCustomerName,FldCustomerNo,FldEstaAmt,FldEstaDateText,FldLastPayDateText,FldLeftDate,FldMatchStateName,FldMatchedAmt,FldOrderNo,FldReceivableNo,FldRemark,FldStoioBillNo,FldUnMatchedMoney
        }

        /// <summary>
        /// Raised for every OnChange, including the three edit steps, after any PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BizBillTypeName
        {
            get { return bizBillTypeName; }
            set
            {
                // Strings are stored trimmed, so assigning " 0012 " when the field already holds
                // "0012" compares equal and raises nothing. Null is kept as null, not turned into
                // an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeName, v))
                {
                    bizBillTypeName = v;
                    OnChange(EventFlag.FldBizBillTypeName);
                }
            }
        }

        public string CustomerName
        {
            get { return customerName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerName, v))
                {
                    customerName = v;
                    OnChange(EventFlag.FldCustomerName);
                }
            }
        }

        public string CustomerNo
        {
            get { return customerNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNo, v))
                {
                    customerNo = v;
                    OnChange(EventFlag.FldCustomerNo);
                }
            }
        }

        public double EstaAmt
        {
            get { return estaAmt; }
            set
            {
                double v = value;
                // object.Equals on boxed doubles uses Double.Equals, so assigning NaN over NaN
                // counts as no change and fires nothing, and 0.0 over -0.0 also compares equal.
                if (!object.Equals(estaAmt, v))
                {
                    estaAmt = v;
                    OnChange(EventFlag.FldEstaAmt);
                }
            }
        }

        public string EstaDateText
        {
            get { return estaDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(estaDateText, v))
                {
                    estaDateText = v;
                    OnChange(EventFlag.FldEstaDateText);
                }
            }
        }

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

        public int LeftDate
        {
            get { return leftDate; }
            set
            {
                int v = value;
                if (!object.Equals(leftDate, v))
                {
                    leftDate = v;
                    OnChange(EventFlag.FldLeftDate);
                }
            }
        }

        public string MatchStateName
        {
            get { return matchStateName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(matchStateName, v))
                {
                    matchStateName = v;
                    OnChange(EventFlag.FldMatchStateName);
                }
            }
        }

        public double MatchedAmt
        {
            get { return matchedAmt; }
            set
            {
                double v = value;
                if (!object.Equals(matchedAmt, v))
                {
                    matchedAmt = v;
                    OnChange(EventFlag.FldMatchedAmt);
                }
            }
        }

        public string OrderNo
        {
            get { return orderNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(orderNo, v))
                {
                    orderNo = v;
                    OnChange(EventFlag.FldOrderNo);
                }
            }
        }

        public string ReceivableNo
        {
            get { return receivableNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receivableNo, v))
                {
                    receivableNo = v;
                    OnChange(EventFlag.FldReceivableNo);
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

        public string StoioBillNo
        {
            get { return stoioBillNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stoioBillNo, v))
                {
                    stoioBillNo = v;
                    OnChange(EventFlag.FldStoioBillNo);
                }
            }
        }

        public double UnMatchedMoney
        {
            get { return unMatchedMoney; }
            set
            {
                double v = value;
                if (!object.Equals(unMatchedMoney, v))
                {
                    unMatchedMoney = v;
                    OnChange(EventFlag.FldUnMatchedMoney);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a fresh record with the same data fields. The new one has no subscribers, no
        /// open edit and isModified false, and its string fields share references with this one.
        /// </summary>
        public ReceivableAlterQuery Copy()
        {
            ReceivableAlterQuery v = new ReceivableAlterQuery();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Overwrites the fields directly instead of going through the setters, so nothing is
        /// trimmed, no events fire and isModified is untouched. A null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(ReceivableAlterQuery src)
        {
            bizBillTypeName = src.bizBillTypeName;
            customerName = src.customerName;
            customerNo = src.customerNo;
            estaAmt = src.estaAmt;
            estaDateText = src.estaDateText;
            lastPayDateText = src.lastPayDateText;
            leftDate = src.leftDate;
            matchStateName = src.matchStateName;
            matchedAmt = src.matchedAmt;
            orderNo = src.orderNo;
            receivableNo = src.receivableNo;
            remark = src.remark;
            stoioBillNo = src.stoioBillNo;
            unMatchedMoney = src.unMatchedMoney;
            colPriority = src.colPriority;
        }

        /// <summary>
        /// Only the first call after a finished edit takes a snapshot. A second BeginEdit while bak
        /// is set is ignored, so nested begins do not move the rollback point.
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
        /// Restores every field, colPriority included, from the snapshot via Copy, so bound views
        /// get no PropertyChanged for the rollback and listeners see only the CancelEdit flag on
        /// Changed. Does nothing when no edit is open.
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
        /// Keeps the current values and discards the snapshot; with no open edit it raises nothing.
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
        /// Edit-step flags skip the modified mark and PropertyChanged and go to Changed alone. A
        /// field flag such as FldMatchedAmt sets isModified, raises PropertyChanged with
        /// "MatchedAmt" (the name minus its Fld prefix), then raises Changed with the flag.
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
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares each data field, colPriority included, with object.Equals, so nulls on both
        /// sides match. bak and isModified are ignored, and the is check also accepts instances of
        /// derived types.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ReceivableAlterQuery))
                return false;
            ReceivableAlterQuery b = o as ReceivableAlterQuery;
            return object.Equals(bizBillTypeName, b.bizBillTypeName)
                && object.Equals(customerName, b.customerName)
                && object.Equals(customerNo, b.customerNo)
                && object.Equals(estaAmt, b.estaAmt)
                && object.Equals(estaDateText, b.estaDateText)
                && object.Equals(lastPayDateText, b.lastPayDateText)
                && object.Equals(leftDate, b.leftDate)
                && object.Equals(matchStateName, b.matchStateName)
                && object.Equals(matchedAmt, b.matchedAmt)
                && object.Equals(orderNo, b.orderNo)
                && object.Equals(receivableNo, b.receivableNo)
                && object.Equals(remark, b.remark)
                && object.Equals(stoioBillNo, b.stoioBillNo)
                && object.Equals(unMatchedMoney, b.unMatchedMoney)
                && object.Equals(colPriority, b.colPriority)
                ;
        }
        /// <summary>
        /// Hashes only bizBillTypeName, returning 0 when it is null. Records that Equals treats as
        /// equal always share that field and so the hash, but assigning BizBillTypeName changes the
        /// value this returns.
        /// </summary>
        public override int GetHashCode()
        {
            if (bizBillTypeName == null)
                return 0;
            return bizBillTypeName.GetHashCode();
        }
        #endregion object override

    }
}
