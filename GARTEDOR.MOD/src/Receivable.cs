/*
 * Holds one receivable record as an editable, change-notifying object. Every property setter trims
 * strings, skips values equal to the stored one, stores the new value and calls OnChange. OnChange
 * marks the object modified and raises PropertyChanged and then Changed. The IEditableObject
 * methods snapshot the fields into bak through Copy, and CancelEdit writes that snapshot back
 * without going through the setters. A list holding these records can subscribe to Changed to
 * learn of field edits and of the begin, end and cancel of an edit session, while equality
 * compares field values and the hash uses receivableId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Receivable")]
    public class Receivable : IEditableObject, INotifyPropertyChanged
    {
        private string auditedBy;
        private DateTime auditedTime;
        private string billNoOfI;
        private string bizBillTypeFlag;
        private string bizBillTypeNameOfB;
        private string companyId;
        private string createdBy;
        private DateTime createdTime;
        /// <summary>
        /// The amounts are doubles, so a result such as 0.1 + 0.2 compares unequal to 0.3 both in
        /// the setters and in Equals.
        /// </summary>
        private double currentMatchAmount;
        private string customerId;
        private string customerNameOfC;
        private string customerNoOfC;
        private double estaAmt;
        private DateTime estaDate;
        private bool isSelected;
        private DateTime lastPayDate;
        private string lastPayDateText;
        private double leftAmount;
        private double matchedAmt;
        private string matchedStateFlag;
        private string receivableId;
        private string receivableNo;
        private string remark;
        private string stateFlag;
        private string stateNameOfPs;
        private string stoBillId;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        [NonSerialized]
        private Receivable bak;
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
        /// Receives the record that changed and the flag saying what happened; handlers run
        /// synchronously inside the setter or edit method that raised them.
        /// </summary>
        public delegate void ChangedHandler(Receivable src, EventFlag flag);

        /// <summary>
        /// The first three members describe the edit session. Every other member is "Fld" followed
        /// by the exact property name, because OnChange derives the PropertyChanged name by
        /// dropping the first three characters, so a new field needs a member named that way.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldBillNoOfI,FldBizBillTypeFlag,FldBizBillTypeNameOfB,FldCompanyId,FldCreatedBy,FldCreatedTime,FldCurrentMatchAmount,FldCustomerId,FldCustomerNameOfC,FldCustomerNoOfC,FldEstaAmt,FldEstaDate,FldIsSelected,FldLastPayDate,FldLastPayDateText,FldLeftAmount,FldMatchedAmt,FldMatchedStateFlag,FldReceivableId,FldReceivableNo,FldRemark,FldStateFlag,FldStateNameOfPs,FldStoBillId,FldUpdatedBy,FldUpdatedTime,FldVersion
        }

        /// <summary>
        /// Raised for every flag, including BeginEdit, CancelEdit and EndEdit, and always after
        /// PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, with the property name taken from the flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// The string properties below all follow this pattern: trim, compare with the stored
        /// value, then store and notify through OnChange with the matching Fld flag.
        /// </summary>
        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Trimming happens before the comparison, so setting " A1 " when "A1" is stored
                // changes nothing and raises no event. Null stays null, and a blank string becomes
                // empty.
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
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind is treated as unchanged.
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public string BillNoOfI
        {
            get { return billNoOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfI, v))
                {
                    billNoOfI = v;
                    OnChange(EventFlag.FldBillNoOfI);
                }
            }
        }

        public string BizBillTypeFlag
        {
            get { return bizBillTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeFlag, v))
                {
                    bizBillTypeFlag = v;
                    OnChange(EventFlag.FldBizBillTypeFlag);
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

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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

        public double CurrentMatchAmount
        {
            get { return currentMatchAmount; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so NaN counts as equal
                // to NaN, and assigning NaN twice raises one change, not two.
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
                // Setting the same selection state again raises nothing; each real toggle marks
                // the record modified like any data field.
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

        /// <summary>
        /// Stored independently of LastPayDate; setting one never updates the other.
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

        /// <summary>
        /// Stored as given; nothing here derives it from EstaAmt or MatchedAmt.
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

        public string MatchedStateFlag
        {
            get { return matchedStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(matchedStateFlag, v))
                {
                    matchedStateFlag = v;
                    OnChange(EventFlag.FldMatchedStateFlag);
                }
            }
        }

        public string ReceivableId
        {
            get { return receivableId; }
            set
            {
                string v = value == null ? null : value.Trim();
                // ReceivableId feeds GetHashCode, so changing it while the record sits in a
                // hash-based collection leaves it filed under the old hash.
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

        public string StateFlag
        {
            get { return stateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateFlag, v))
                {
                    stateFlag = v;
                    OnChange(EventFlag.FldStateFlag);
                }
            }
        }

        public string StateNameOfPs
        {
            get { return stateNameOfPs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfPs, v))
                {
                    stateNameOfPs = v;
                    OnChange(EventFlag.FldStateNameOfPs);
                }
            }
        }

        public string StoBillId
        {
            get { return stoBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stoBillId, v))
                {
                    stoBillId = v;
                    OnChange(EventFlag.FldStoBillId);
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

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
                }
            }
        }

        /// <summary>
        /// Version is a DateTime with no special handling here; it is compared and copied like the
        /// other dates.
        /// </summary>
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
        /// Convenience overload that discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            // Receives only the out value, which is then dropped.
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Always reports success with both outputs null, so callers looking for a failing property
        /// get none.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance gets the field values only: its isModified is false, its bak is null
        /// and it has no subscribers.
        /// </summary>
        public Receivable Copy()
        {
            Receivable v = new Receivable();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes fields directly rather than through the setters, so no events fire and isModified
        /// is unchanged. A null src throws NullReferenceException at the first read.
        /// </summary>
        public void Copy(Receivable src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            billNoOfI = src.billNoOfI;
            bizBillTypeFlag = src.bizBillTypeFlag;
            bizBillTypeNameOfB = src.bizBillTypeNameOfB;
            companyId = src.companyId;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            currentMatchAmount = src.currentMatchAmount;
            customerId = src.customerId;
            customerNameOfC = src.customerNameOfC;
            customerNoOfC = src.customerNoOfC;
            estaAmt = src.estaAmt;
            estaDate = src.estaDate;
            isSelected = src.isSelected;
            lastPayDate = src.lastPayDate;
            lastPayDateText = src.lastPayDateText;
            leftAmount = src.leftAmount;
            matchedAmt = src.matchedAmt;
            matchedStateFlag = src.matchedStateFlag;
            receivableId = src.receivableId;
            receivableNo = src.receivableNo;
            remark = src.remark;
            stateFlag = src.stateFlag;
            stateNameOfPs = src.stateNameOfPs;
            stoBillId = src.stoBillId;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call of a session takes a snapshot; repeated BeginEdit calls keep the
            // original snapshot and raise nothing.
            if (bak == null)
            {
                bak = Copy();
                // Raised after the snapshot exists, so a handler reading the record sees exactly
                // the values the snapshot holds.
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores every field from the snapshot silently. PropertyChanged is not raised
                // for the reverted values, and isModified stays true if an edit set it, so
                // listeners learn of the revert only through the CancelEdit flag.
                Copy(bak);
                bak = null;
                // bak is cleared before the event, so a handler that calls BeginEdit again starts
                // a fresh session from the restored values.
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the current values and just drops the snapshot; without an open session
                // nothing is raised.
                bak = null;
                // The list classes in this program clear their pending newItem when they receive
                // this flag.
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Order matters here: isModified is set before any handler runs, so a list reacting to the
        /// event already sees the record as modified. For example, FldRemark.ToString() is
        /// "FldRemark", and Substring(3) gives "Remark".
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
            // Changed also fires for the edit-session flags, so subscribers must filter; the list
            // classes ignore BeginEdit.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // A null argument is unequal; instances of other types are rejected next, while a
            // subclass instance passes the type test.
            if (o == null)
                return false;
            if (!(o is Receivable))
                return false;
            // o is known to be a Receivable at this point, so b is never null.
            Receivable b = o as Receivable;
            // Compares values with object.Equals, so two null strings match and doubles follow
            // Double.Equals. The edit snapshot, the modified flag and the subscribers play no
            // part.
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(billNoOfI, b.billNoOfI)
                && object.Equals(bizBillTypeFlag, b.bizBillTypeFlag)
                && object.Equals(bizBillTypeNameOfB, b.bizBillTypeNameOfB)
                && object.Equals(companyId, b.companyId)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(currentMatchAmount, b.currentMatchAmount)
                && object.Equals(customerId, b.customerId)
                && object.Equals(customerNameOfC, b.customerNameOfC)
                && object.Equals(customerNoOfC, b.customerNoOfC)
                && object.Equals(estaAmt, b.estaAmt)
                && object.Equals(estaDate, b.estaDate)
                && object.Equals(isSelected, b.isSelected)
                && object.Equals(lastPayDate, b.lastPayDate)
                && object.Equals(lastPayDateText, b.lastPayDateText)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(matchedAmt, b.matchedAmt)
                && object.Equals(matchedStateFlag, b.matchedStateFlag)
                && object.Equals(receivableId, b.receivableId)
                && object.Equals(receivableNo, b.receivableNo)
                && object.Equals(remark, b.remark)
                && object.Equals(stateFlag, b.stateFlag)
                && object.Equals(stoBillId, b.stoBillId)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Equal records share receivableId and therefore this hash; records with a null id all
        /// hash to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (receivableId == null)
                return 0;
            // The id was trimmed by its setter, so ids that differed only in surrounding spaces
            // hash alike.
            return receivableId.GetHashCode();
        }
        #endregion object override

    }
}
