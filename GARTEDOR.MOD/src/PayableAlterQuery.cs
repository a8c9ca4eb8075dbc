/*
 * Holds one row of payable query results and tracks changes to it the same way Payable does:
 * trimmed, equality-gated setters feed OnChange, which marks the row modified and raises
 * PropertyChanged and Changed. BeginEdit, CancelEdit and EndEdit keep a Copy snapshot in bak. The
 * public colPriority field sits outside that pattern, with no property or event, yet Copy and
 * Equals still carry it. GetHashCode keys on bizBillTypeName alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PayableAlterQuery")]
    public class PayableAlterQuery : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields. Strings hold trimmed text or null, and numbers start at 0 until set.
        /// </summary>
        private string bizBillTypeName;
        private string estaDateText;
        private double estaMoney;
        private string lastPayDateText;
        private int leftDate;
        private string matchStateName;
        private double matchedMoney;
        private string orderNo;
        private string payableNo;
        private string remark;
        private string stoioBillNo;
        private string supplierName;
        private string supplierNo;
        private double unMatchedMoney;
        /// <summary>
        /// Public field written directly, so assigning it never trims, never sets isModified and
        /// raises no event. It is still copied into snapshots and compared in Equals.
        /// </summary>
        public string colPriority;
        /// <summary>
        /// Snapshot held between BeginEdit and EndEdit or CancelEdit, and skipped by serialization.
        /// </summary>
        [NonSerialized]
        private PayableAlterQuery bak;
        /// <summary>
        /// OnChange sets this for field flags; only the IsModified setter clears it.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Lets callers clear the mark after saving, since nothing in this class resets it.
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
        /// Handler type for Changed, passing the row and the flag.
        /// </summary>
        public delegate void ChangedHandler(PayableAlterQuery src, EventFlag flag);

        /// <summary>
        /// Each field flag must be Fld plus the exact property name, since OnChange cuts the first
        /// three characters to get the PropertyChanged name; for example, FldUnMatchedMoney gives
        /// "UnMatchedMoney".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBizBillTypeName,FldEstaDateText,FldEstaMoney,FldLastPayDateText,FldLeftDate,FldMatchStateName,FldMatchedMoney,FldOrderNo,FldPayableNo,FldRemark,FldStoioBillNo,FldSupplierName,FldSupplierNo,FldUnMatchedMoney
        }

        /// <summary>
        /// Changed fires for every flag, while PropertyChanged fires only for field flags.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// String setters trim, keep null as null and act only on a real difference, so assigning "
        /// Purchase" over "Purchase" raises nothing.
        /// </summary>
        public string BizBillTypeName
        {
            get { return bizBillTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeName, v))
                {
                    bizBillTypeName = v;
                    OnChange(EventFlag.FldBizBillTypeName);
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

        /// <summary>
        /// Double setters compare with Double.Equals. NaN over NaN counts as no change, while
        /// values that differ in their bits, such as 0.1 + 0.2 over 0.3, count as a change.
        /// </summary>
        public double EstaMoney
        {
            get { return estaMoney; }
            set
            {
                double v = value;
                if (!object.Equals(estaMoney, v))
                {
                    estaMoney = v;
                    OnChange(EventFlag.FldEstaMoney);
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

        /// <summary>
        /// Integer setter with the same equality gate, raising FldLeftDate.
        /// </summary>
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

        public double MatchedMoney
        {
            get { return matchedMoney; }
            set
            {
                double v = value;
                if (!object.Equals(matchedMoney, v))
                {
                    matchedMoney = v;
                    OnChange(EventFlag.FldMatchedMoney);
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

        public string PayableNo
        {
            get { return payableNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payableNo, v))
                {
                    payableNo = v;
                    OnChange(EventFlag.FldPayableNo);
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

        public string SupplierName
        {
            get { return supplierName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierName, v))
                {
                    supplierName = v;
                    OnChange(EventFlag.FldSupplierName);
                }
            }
        }

        public string SupplierNo
        {
            get { return supplierNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNo, v))
                {
                    supplierNo = v;
                    OnChange(EventFlag.FldSupplierNo);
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
        /// Returns a new row with equal fields, including colPriority, but with no subscribers, no
        /// snapshot and no modified mark.
        /// </summary>
        public PayableAlterQuery Copy()
        {
            PayableAlterQuery v = new PayableAlterQuery();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields straight from src, bypassing the setters, so nothing is trimmed and no
        /// events fire. Any new field must be added here for CancelEdit to restore it.
        /// </summary>
        public void Copy(PayableAlterQuery src)
        {
            bizBillTypeName = src.bizBillTypeName;
            estaDateText = src.estaDateText;
            estaMoney = src.estaMoney;
            lastPayDateText = src.lastPayDateText;
            leftDate = src.leftDate;
            matchStateName = src.matchStateName;
            matchedMoney = src.matchedMoney;
            orderNo = src.orderNo;
            payableNo = src.payableNo;
            remark = src.remark;
            stoioBillNo = src.stoioBillNo;
            supplierName = src.supplierName;
            supplierNo = src.supplierNo;
            unMatchedMoney = src.unMatchedMoney;
            colPriority = src.colPriority;
        }

        /// <summary>
        /// Opens an edit session only if none is open, keeping the earliest snapshot when BeginEdit
        /// is called again.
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
        /// Rolls back silently through Copy, colPriority included, and leaves isModified as it was.
        /// Listeners learn of the rollback only through the CancelEdit flag on Changed.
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
        /// Accepts the current values by dropping the snapshot; outside a session it does nothing.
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
        /// Edit flags reach only Changed. Field flags also set isModified and raise PropertyChanged
        /// before Changed.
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
        /// True only for a non-null PayableAlterQuery, or subclass, whose fields, colPriority
        /// included, all match by object.Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PayableAlterQuery))
                return false;
            PayableAlterQuery b = o as PayableAlterQuery;
            return object.Equals(bizBillTypeName, b.bizBillTypeName)
                && object.Equals(estaDateText, b.estaDateText)
                && object.Equals(estaMoney, b.estaMoney)
                && object.Equals(lastPayDateText, b.lastPayDateText)
                && object.Equals(leftDate, b.leftDate)
                && object.Equals(matchStateName, b.matchStateName)
                && object.Equals(matchedMoney, b.matchedMoney)
                && object.Equals(orderNo, b.orderNo)
                && object.Equals(payableNo, b.payableNo)
                && object.Equals(remark, b.remark)
                && object.Equals(stoioBillNo, b.stoioBillNo)
                && object.Equals(supplierName, b.supplierName)
                && object.Equals(supplierNo, b.supplierNo)
                && object.Equals(unMatchedMoney, b.unMatchedMoney)
                && object.Equals(colPriority, b.colPriority)
                ;
        }
        /// <summary>
        /// Hash comes from bizBillTypeName only, or 0 when it is null. Rows that are Equal always
        /// share that name and so the hash, while many distinct rows with the same type name land
        /// in one bucket.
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
