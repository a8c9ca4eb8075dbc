/*
 * Holds one Received record as an editable object: identifiers, customer and bill fields, dates,
 * amounts and a selection flag. Property setters trim strings, skip unchanged values and report
 * each real change through OnChange. OnChange marks the object modified, raises PropertyChanged
 * with the property name and raises Changed with the field's EventFlag. IEditableObject support
 * keeps a full copy in bak at BeginEdit, restores it field by field on CancelEdit and drops it on
 * EndEdit. Equals compares every stored field, while the hash uses receivedId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Received")]
    public class Received : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing values for the properties. Copy and Equals each list all 36 of them, so a new
        /// field must be added to both, to EventFlag and to a property before it takes part in
        /// editing, comparison and change events.
        /// </summary>
        private string auditedBy;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue until set, because a DateTime cannot be null.
        /// </summary>
        private DateTime auditedTime;
        private string auditedTimeText;
        private DateTime billDate;
        private string billStateFlag;
        private string billStateNameOfS;
        private string billTypeFlag;
        private string billTypeNameOfT;
        private string bizBillTypeNameOfB;
        private string createdBy;
        private DateTime createdTime;
        private string createdTimeText;
        /// <summary>
        /// Amounts are plain doubles that start at 0; no setter derives one amount from another.
        /// </summary>
        private double currentMatchAmount;
        private string customerId;
        private string customerNameOfC;
        private string customerNoOfC;
        private double estaAmt;
        private DateTime estaDate;
        private bool isSelected;
        private DateTime lastPayDate;
        private double lastUnAmount;
        private double leftAmount;
        private double matchedAmt;
        private string paymentTypeNameOfP;
        private string receivableId;
        private string receivableNo;
        private double receivedAmt;
        private string receivedId;
        private string receivedNo;
        private string receivedPaymentType;
        private string remark;
        private string updatedBy;
        private string updatedTimeText;
        private DateTime version;
        private DateTime voucherDate;
        private string voucherDateText;
        /// <summary>
        /// Snapshot taken by BeginEdit; non-null means an edit is open. Neither it nor isModified
        /// is serialized, so a deserialized object starts with no open edit and unmodified.
        /// </summary>
        [NonSerialized]
        private Received bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange sets this to true here; nothing in this class sets it back to false except
        /// this setter, and CancelEdit leaves it as it is.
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
        public delegate void ChangedHandler(Received src, EventFlag flag);

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit come first and carry no property; every other name is
        /// Fld followed by the exact property name, because OnChange cuts off those three letters
        /// to name the changed property.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldAuditedTimeText,FldBillDate,FldBillStateFlag,FldBillStateNameOfS,FldBillTypeFlag,FldBillTypeNameOfT,FldBizBillTypeNameOfB,FldCreatedBy,FldCreatedTime,FldCreatedTimeText,FldCurrentMatchAmount,FldCustomerId,FldCustomerNameOfC,FldCustomerNoOfC,FldEstaAmt,FldEstaDate,FldIsSelected,FldLastPayDate,FldLastUnAmount,FldLeftAmount,FldMatchedAmt,FldPaymentTypeNameOfP,FldReceivableId,FldReceivableNo,FldReceivedAmt,FldReceivedId,FldReceivedNo,FldReceivedPaymentType,FldRemark,FldUpdatedBy,FldUpdatedTimeText,FldVersion,FldVoucherDate,FldVoucherDateText
        }

        /// <summary>
        /// Changed carries the EventFlag, edit flags included, while PropertyChanged carries only
        /// the property name and fires only for field flags.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Example: "  A01 " is stored as "A01", a whitespace-only value becomes an empty
                // string and null stays null. Setting "A01 " when "A01" is already stored compares
                // equal after trimming and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                DateTime v = value;
                // DateTime.Equals compares ticks only, so a value that differs only in Kind counts
                // as unchanged and the old Kind is kept.
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        /// <summary>
        /// Stored independently of AuditedTime; neither setter updates the other, so the two can
        /// disagree.
        /// </summary>
        public string AuditedTimeText
        {
            get { return auditedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedTimeText, v))
                {
                    auditedTimeText = v;
                    OnChange(EventFlag.FldAuditedTimeText);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
                }
            }
        }

        public string BillStateNameOfS
        {
            get { return billStateNameOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateNameOfS, v))
                {
                    billStateNameOfS = v;
                    OnChange(EventFlag.FldBillStateNameOfS);
                }
            }
        }

        public string BillTypeFlag
        {
            get { return billTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billTypeFlag, v))
                {
                    billTypeFlag = v;
                    OnChange(EventFlag.FldBillTypeFlag);
                }
            }
        }

        public string BillTypeNameOfT
        {
            get { return billTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billTypeNameOfT, v))
                {
                    billTypeNameOfT = v;
                    OnChange(EventFlag.FldBillTypeNameOfT);
                }
            }
        }

        public string BizBillTypeNameOfB
        {
            get { return bizBillTypeNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeNameOfB, v))
                {
                    bizBillTypeNameOfB = v;
                    OnChange(EventFlag.FldBizBillTypeNameOfB);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        /// <summary>
        /// Independent of CreatedTime in the same way: each setter writes only its own field.
        /// </summary>
        public string CreatedTimeText
        {
            get { return createdTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdTimeText, v))
                {
                    createdTimeText = v;
                    OnChange(EventFlag.FldCreatedTimeText);
                }
            }
        }

        public double CurrentMatchAmount
        {
            get { return currentMatchAmount; }
            set
            {
                double v = value;
                // object.Equals on doubles treats NaN as equal to NaN and 0.0 as equal to -0.0, so
                // setting either again raises no change.
                if (!object.Equals(currentMatchAmount, v))
                {
                    currentMatchAmount = v;
                    OnChange(EventFlag.FldCurrentMatchAmount);
                }
            }
        }

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public string CustomerNameOfC
        {
            get { return customerNameOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNameOfC, v))
                {
                    customerNameOfC = v;
                    OnChange(EventFlag.FldCustomerNameOfC);
                }
            }
        }

        public string CustomerNoOfC
        {
            get { return customerNoOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNoOfC, v))
                {
                    customerNoOfC = v;
                    OnChange(EventFlag.FldCustomerNoOfC);
                }
            }
        }

        public double EstaAmt
        {
            get { return estaAmt; }
            set
            {
                double v = value;
                if (!object.Equals(estaAmt, v))
                {
                    estaAmt = v;
                    OnChange(EventFlag.FldEstaAmt);
                }
            }
        }

        public DateTime EstaDate
        {
            get { return estaDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(estaDate, v))
                {
                    estaDate = v;
                    OnChange(EventFlag.FldEstaDate);
                }
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                bool v = value;
                // Selection is stored like any data field: it is copied by Copy, compared in
                // Equals and marks the object modified when toggled.
                if (!object.Equals(isSelected, v))
                {
                    isSelected = v;
                    OnChange(EventFlag.FldIsSelected);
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

        public double LastUnAmount
        {
            get { return lastUnAmount; }
            set
            {
                double v = value;
                if (!object.Equals(lastUnAmount, v))
                {
                    lastUnAmount = v;
                    OnChange(EventFlag.FldLastUnAmount);
                }
            }
        }

        /// <summary>
        /// Not recomputed from ReceivedAmt or MatchedAmt here; each amount changes only through its
        /// own setter.
        /// </summary>
        public double LeftAmount
        {
            get { return leftAmount; }
            set
            {
                double v = value;
                if (!object.Equals(leftAmount, v))
                {
                    leftAmount = v;
                    OnChange(EventFlag.FldLeftAmount);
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

        public string PaymentTypeNameOfP
        {
            get { return paymentTypeNameOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeNameOfP, v))
                {
                    paymentTypeNameOfP = v;
                    OnChange(EventFlag.FldPaymentTypeNameOfP);
                }
            }
        }

        public string ReceivableId
        {
            get { return receivableId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receivableId, v))
                {
                    receivableId = v;
                    OnChange(EventFlag.FldReceivableId);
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

        public double ReceivedAmt
        {
            get { return receivedAmt; }
            set
            {
                double v = value;
                if (!object.Equals(receivedAmt, v))
                {
                    receivedAmt = v;
                    OnChange(EventFlag.FldReceivedAmt);
                }
            }
        }

        /// <summary>
        /// This value alone feeds GetHashCode, so changing it while the object sits in a hashed
        /// collection changes its hash.
        /// </summary>
        public string ReceivedId
        {
            get { return receivedId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receivedId, v))
                {
                    receivedId = v;
                    OnChange(EventFlag.FldReceivedId);
                }
            }
        }

        public string ReceivedNo
        {
            get { return receivedNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receivedNo, v))
                {
                    receivedNo = v;
                    OnChange(EventFlag.FldReceivedNo);
                }
            }
        }

        public string ReceivedPaymentType
        {
            get { return receivedPaymentType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receivedPaymentType, v))
                {
                    receivedPaymentType = v;
                    OnChange(EventFlag.FldReceivedPaymentType);
                }
            }
        }

        /// <summary>
        /// Trim removes leading and trailing line breaks and tabs as well as spaces, so a remark
        /// that is only whitespace is stored as an empty string.
        /// </summary>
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

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public string UpdatedTimeText
        {
            get { return updatedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedTimeText, v))
                {
                    updatedTimeText = v;
                    OnChange(EventFlag.FldUpdatedTimeText);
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

        public DateTime VoucherDate
        {
            get { return voucherDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(voucherDate, v))
                {
                    voucherDate = v;
                    OnChange(EventFlag.FldVoucherDate);
                }
            }
        }

        /// <summary>
        /// Stored independently of VoucherDate; setting one never changes the other.
        /// </summary>
        public string VoucherDateText
        {
            get { return voucherDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(voucherDateText, v))
                {
                    voucherDateText = v;
                    OnChange(EventFlag.FldVoucherDateText);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Convenience overload: it forwards to the two-out version and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true with both outputs null for every object; no field is inspected.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public Received Copy()
        {
            Received v = new Received();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every data field directly, so no event is raised and isModified, bak and event
        /// subscribers are not copied. Strings are immutable, so sharing their references has the
        /// same effect as copying them.
        /// </summary>
        public void Copy(Received src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            auditedTimeText = src.auditedTimeText;
            billDate = src.billDate;
            billStateFlag = src.billStateFlag;
            billStateNameOfS = src.billStateNameOfS;
            billTypeFlag = src.billTypeFlag;
            billTypeNameOfT = src.billTypeNameOfT;
            bizBillTypeNameOfB = src.bizBillTypeNameOfB;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            createdTimeText = src.createdTimeText;
            currentMatchAmount = src.currentMatchAmount;
            customerId = src.customerId;
            customerNameOfC = src.customerNameOfC;
            customerNoOfC = src.customerNoOfC;
            estaAmt = src.estaAmt;
            estaDate = src.estaDate;
            isSelected = src.isSelected;
            lastPayDate = src.lastPayDate;
            lastUnAmount = src.lastUnAmount;
            leftAmount = src.leftAmount;
            matchedAmt = src.matchedAmt;
            paymentTypeNameOfP = src.paymentTypeNameOfP;
            receivableId = src.receivableId;
            receivableNo = src.receivableNo;
            receivedAmt = src.receivedAmt;
            receivedId = src.receivedId;
            receivedNo = src.receivedNo;
            receivedPaymentType = src.receivedPaymentType;
            remark = src.remark;
            updatedBy = src.updatedBy;
            updatedTimeText = src.updatedTimeText;
            version = src.version;
            voucherDate = src.voucherDate;
            voucherDateText = src.voucherDateText;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an open edit is ignored, so the snapshot keeps the state
            // from the first call.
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
                // Restores all fields at once without raising per-property events; listeners learn
                // of the rollback only through the CancelEdit flag, and isModified stays as it was
                // during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values are kept and only the snapshot is dropped, so a later
                // CancelEdit without a new BeginEdit does nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Example: FldCustomerNoOfC gives "FldCustomerNoOfC".Substring(3) =
                    // "CustomerNoOfC", which is the property's name.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised for every flag after the switch, so edit transitions reach Changed
            // subscribers even though they skip PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Instances of subclasses pass this test as well.
            if (!(o is Received))
                return false;
            Received b = o as Received;
            // Every field takes part, including IsSelected and the text forms of the dates. Two
            // objects with the same receivedId but different remarks are therefore unequal while
            // sharing a hash.
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(auditedTimeText, b.auditedTimeText)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(billStateNameOfS, b.billStateNameOfS)
                && object.Equals(billTypeFlag, b.billTypeFlag)
                && object.Equals(billTypeNameOfT, b.billTypeNameOfT)
                && object.Equals(bizBillTypeNameOfB, b.bizBillTypeNameOfB)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(createdTimeText, b.createdTimeText)
                && object.Equals(currentMatchAmount, b.currentMatchAmount)
                && object.Equals(customerId, b.customerId)
                && object.Equals(customerNameOfC, b.customerNameOfC)
                && object.Equals(customerNoOfC, b.customerNoOfC)
                && object.Equals(estaAmt, b.estaAmt)
                && object.Equals(estaDate, b.estaDate)
                && object.Equals(isSelected, b.isSelected)
                && object.Equals(lastPayDate, b.lastPayDate)
                && object.Equals(lastUnAmount, b.lastUnAmount)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(matchedAmt, b.matchedAmt)
                && object.Equals(paymentTypeNameOfP, b.paymentTypeNameOfP)
                && object.Equals(receivableId, b.receivableId)
                && object.Equals(receivableNo, b.receivableNo)
                && object.Equals(receivedAmt, b.receivedAmt)
                && object.Equals(receivedId, b.receivedId)
                && object.Equals(receivedNo, b.receivedNo)
                && object.Equals(receivedPaymentType, b.receivedPaymentType)
                && object.Equals(remark, b.remark)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                && object.Equals(voucherDate, b.voucherDate)
                && object.Equals(voucherDateText, b.voucherDateText)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects always share receivedId, so they get the same hash; a null id hashes
            // to 0.
            if (receivedId == null)
                return 0;
            return receivedId.GetHashCode();
        }
        #endregion object override

    }
}
