/*
 * Holds one record of strings, amounts and DateTime values as a bindable, editable object. Setters
 * trim strings and compare against the stored value; on a difference they call OnChange, which
 * marks the record modified and raises PropertyChanged followed by Changed. For IEditableObject, a
 * Copy is kept in bak while an edit is open and put back with Copy(bak) on cancel, and the edit
 * steps are announced only through Changed. Verify reports success, Equals compares every data
 * field and GetHashCode keys on billId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceiveMatch")]
    public class ReceiveMatch : IEditableObject, INotifyPropertyChanged
    {
        private string applicant;
        private DateTime billDate;
        private string billId;
        private string billNo;
        private string createBy;
        private DateTime createTime;
        private string customerId;
        private string customerNameOfC;
        private string customerNoOfC;
        private string descriptionOfM;
        private string empNameOfE;
        private string empNoOfE;
        private double matcheAmount;
        private double paymentAmount;
        private string receivedTypeId;
        private string remark;
        private string statusFlag;
        private DateTime version;
        /// <summary>
        /// Snapshot from the first BeginEdit. It is kept out of serialization and is null when no
        /// edit is open.
        /// </summary>
        [NonSerialized]
        private ReceiveMatch bak;
        /// <summary>
        /// Becomes true on the first field change and stays so until a caller sets IsModified;
        /// neither Copy nor CancelEdit resets it.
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
        public delegate void ChangedHandler(ReceiveMatch src, EventFlag flag);

        /// <summary>
        /// OnChange turns a member into a property name by removing its first three characters, so
        /// FldEmpNoOfE gives "EmpNoOfE". Each field member must be Fld followed by its property's
        /// exact name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldApplicant,FldBillDate,FldBillId,FldBillNo,FldCreateBy,FldCreateTime,FldCustomerId,FldCustomerNameOfC,FldCustomerNoOfC,FldDescriptionOfM,FldEmpNameOfE,FldEmpNoOfE,FldMatcheAmount,FldPaymentAmount,FldReceivedTypeId,FldRemark,FldStatusFlag,FldVersion
        }

        /// <summary>
        /// Fires after PropertyChanged for field changes, and alone for the three edit steps.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Applicant
        {
            get { return applicant; }
            set
            {
                // Trimmed before comparison: " x" over "x" fires nothing, and null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(applicant, v))
                {
                    applicant = v;
                    OnChange(EventFlag.FldApplicant);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                // DateTime equality compares only ticks, so assigning the same instant with a
                // different Kind counts as no change and the stored Kind stays as it was.
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        public string CreateBy
        {
            get { return createBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createBy, v))
                {
                    createBy = v;
                    OnChange(EventFlag.FldCreateBy);
                }
            }
        }

        public DateTime CreateTime
        {
            get { return createTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(createTime, v))
                {
                    createTime = v;
                    OnChange(EventFlag.FldCreateTime);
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

        public string DescriptionOfM
        {
            get { return descriptionOfM; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(descriptionOfM, v))
                {
                    descriptionOfM = v;
                    OnChange(EventFlag.FldDescriptionOfM);
                }
            }
        }

        public string EmpNameOfE
        {
            get { return empNameOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, v))
                {
                    empNameOfE = v;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }

        public string EmpNoOfE
        {
            get { return empNoOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfE, v))
                {
                    empNoOfE = v;
                    OnChange(EventFlag.FldEmpNoOfE);
                }
            }
        }

        public double MatcheAmount
        {
            get { return matcheAmount; }
            set
            {
                double v = value;
                // Double.Equals treats NaN as equal to NaN, so re-assigning NaN raises nothing.
                if (!object.Equals(matcheAmount, v))
                {
                    matcheAmount = v;
                    OnChange(EventFlag.FldMatcheAmount);
                }
            }
        }

        public double PaymentAmount
        {
            get { return paymentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(paymentAmount, v))
                {
                    paymentAmount = v;
                    OnChange(EventFlag.FldPaymentAmount);
                }
            }
        }

        public string ReceivedTypeId
        {
            get { return receivedTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receivedTypeId, v))
                {
                    receivedTypeId = v;
                    OnChange(EventFlag.FldReceivedTypeId);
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

        public string StatusFlag
        {
            get { return statusFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Unset, this holds default(DateTime), which is DateTime.MinValue. As with the
                // other dates, only a difference in ticks triggers OnChange.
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
        /// Delegates to the two-output overload and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Performs no field checks: both outputs come back null and the result is true for any
        /// state, so callers that gate on it always proceed.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// New instance with copied data fields but no subscribers, no snapshot and isModified
        /// false.
        /// </summary>
        public ReceiveMatch Copy()
        {
            ReceiveMatch v = new ReceiveMatch();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields straight across, skipping the setters, so nothing is trimmed or
        /// announced. DateTime and double values are copied by value and strings share references.
        /// </summary>
        public void Copy(ReceiveMatch src)
        {
            applicant = src.applicant;
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            createBy = src.createBy;
            createTime = src.createTime;
            customerId = src.customerId;
            customerNameOfC = src.customerNameOfC;
            customerNoOfC = src.customerNoOfC;
            descriptionOfM = src.descriptionOfM;
            empNameOfE = src.empNameOfE;
            empNoOfE = src.empNoOfE;
            matcheAmount = src.matcheAmount;
            paymentAmount = src.paymentAmount;
            receivedTypeId = src.receivedTypeId;
            remark = src.remark;
            statusFlag = src.statusFlag;
            version = src.version;
        }

        /// <summary>
        /// A snapshot is taken only if none is open, so a second BeginEdit does not move the
        /// rollback point.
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
        /// Restores all eighteen fields from bak. Bound controls get no PropertyChanged for the
        /// restored values, only Changed with CancelEdit. Does nothing without an open edit.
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
        /// Accepts the current values by dropping the snapshot, and announces EndEdit only if an
        /// edit was open.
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
        /// For FldPaymentAmount this sets isModified, raises PropertyChanged("PaymentAmount") and
        /// then raises Changed with the flag. BeginEdit, CancelEdit and EndEdit skip the first two
        /// steps.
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
                    // isModified is set before either event, so handlers already read the record
                    // as modified.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed runs last, so its handlers observe the record after PropertyChanged
            // subscribers have run.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all data fields with object.Equals, so two null strings match and DateTime
        /// fields compare by ticks. bak and isModified take no part, and derived instances pass the
        /// type check.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ReceiveMatch))
                return false;
            // The is check has already excluded other types, so b is never null here.
            ReceiveMatch b = o as ReceiveMatch;
            return object.Equals(applicant, b.applicant)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(createBy, b.createBy)
                && object.Equals(createTime, b.createTime)
                && object.Equals(customerId, b.customerId)
                && object.Equals(customerNameOfC, b.customerNameOfC)
                && object.Equals(customerNoOfC, b.customerNoOfC)
                && object.Equals(descriptionOfM, b.descriptionOfM)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(empNoOfE, b.empNoOfE)
                && object.Equals(matcheAmount, b.matcheAmount)
                && object.Equals(paymentAmount, b.paymentAmount)
                && object.Equals(receivedTypeId, b.receivedTypeId)
                && object.Equals(remark, b.remark)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Only billId feeds the hash, with 0 for null. Since Equals requires equal billId values,
        /// equal records always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
