/*
 * Holds one record of twenty-five values (amounts, dates, bill and supplier identifiers, names,
 * audit stamps and a version) as an editable object that reports its own changes. Strings are
 * trimmed and numbers and dates are taken as given; each setter compares the result with the
 * stored field. Only on a real change does it store the value and send the field's Fld flag
 * through OnChange. OnChange marks the record modified and raises PropertyChanged with the
 * property name. It then raises Changed, replacing a field flag with its named XxxChanged flag
 * where the enum defines one. BeginEdit, CancelEdit and EndEdit share one snapshot, bak, built by
 * Copy.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurInquiry")]
    public class PurInquiry : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string applicant;
        private string auditedBy;
        private DateTime auditedTime;
        private DateTime beginDate;
        private DateTime billDate;
        private string billId;
        private string billNo;
        private string billStateFlag;
        private string createdBy;
        private DateTime createdTime;
        private int efficiency;
        private string empNameOfE;
        private DateTime expiresDate;
        private double qty;
        private string remark;
        private int saleTypeOfS;
        private string stateNameOfO;
        private string suppSaleTypeName;
        private string supplierId;
        private string supplierNameOfS;
        private string supplierNoOfS;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        /// <summary>
        /// Snapshot from the first BeginEdit, held until CancelEdit or EndEdit and excluded from
        /// serialization like the modified flag.
        /// </summary>
        [NonSerialized]
        private PurInquiry bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true after any real field change through a setter. The edit calls leave it alone
        /// and nothing in this class clears it, so a record restored by CancelEdit still reports
        /// true if a field changed during the edit.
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
        /// The flag passed is an edit flag, a field flag, or one of the named flags that OnChange
        /// sends in place of FldBeginDate and FldExpiresDate.
        /// </summary>
        public delegate void ChangedHandler(PurInquiry src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The first three values are edit notices; each Fld value names one field, and its
            /// text after Fld is the property name. BeginDateChanged and ExpiresDateChanged are
            /// sent instead of the matching Fld flags. IsUsePriceTypeChanged has no field here, so
            /// OnChange never produces it from a setter. The values carry implicit numbers, so
            /// inserting or reordering entries renumbers everything after them.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldApplicant,FldAuditedBy,FldAuditedTime,FldBeginDate,FldBillDate,FldBillId,FldBillNo,FldBillStateFlag,FldCreatedBy,FldCreatedTime,FldEfficiency,FldEmpNameOfE,FldExpiresDate,FldQty,FldRemark,FldSaleTypeOfS,FldStateNameOfO,FldSuppSaleTypeName,FldSupplierId,FldSupplierNameOfS,FldSupplierNoOfS,FldUpdatedBy,FldUpdatedTime,FldVersion,BeginDateChanged,ExpiresDateChanged,IsUsePriceTypeChanged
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
                // Boxed doubles compare through Double.Equals, so 0.0 and -0.0 count as equal and
                // storing NaN over NaN raises nothing.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string Applicant
        {
            get { return applicant; }
            set
            {
                // Null stays null and other text is trimmed before comparing. Writing " x1 " over
                // "x1" is no change, and input made only of spaces is stored as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(applicant, v))
                {
                    applicant = v;
                    OnChange(EventFlag.FldApplicant);
                }
            }
        }

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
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
                // DateTime equality looks at ticks only, so a value that differs just in Kind
                // counts as unchanged and is not stored.
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    // PropertyChanged names this BeginDate, but Changed listeners receive
                    // BeginDateChanged rather than FldBeginDate.
                    OnChange(EventFlag.FldBeginDate);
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

        public int Efficiency
        {
            get { return efficiency; }
            set
            {
                int v = value;
                // Boxed ints compare by value, so rewriting the same number raises nothing.
                if (!object.Equals(efficiency, v))
                {
                    efficiency = v;
                    OnChange(EventFlag.FldEfficiency);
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

        public DateTime ExpiresDate
        {
            get { return expiresDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(expiresDate, v))
                {
                    expiresDate = v;
                    // Changed listeners receive ExpiresDateChanged for this field, not
                    // FldExpiresDate.
                    OnChange(EventFlag.FldExpiresDate);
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
                    // Reported as FldQty: the enum has no QtyChanged, so the flag goes to Changed
                    // unchanged.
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

        public int SaleTypeOfS
        {
            get { return saleTypeOfS; }
            set
            {
                int v = value;
                if (!object.Equals(saleTypeOfS, v))
                {
                    saleTypeOfS = v;
                    OnChange(EventFlag.FldSaleTypeOfS);
                }
            }
        }

        public string StateNameOfO
        {
            get { return stateNameOfO; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfO, v))
                {
                    stateNameOfO = v;
                    OnChange(EventFlag.FldStateNameOfO);
                }
            }
        }

        public string SuppSaleTypeName
        {
            get { return suppSaleTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(suppSaleTypeName, v))
                {
                    suppSaleTypeName = v;
                    OnChange(EventFlag.FldSuppSaleTypeName);
                }
            }
        }

        public string SupplierId
        {
            get { return supplierId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierId, v))
                {
                    supplierId = v;
                    OnChange(EventFlag.FldSupplierId);
                }
            }
        }

        public string SupplierNameOfS
        {
            get { return supplierNameOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfS, v))
                {
                    supplierNameOfS = v;
                    OnChange(EventFlag.FldSupplierNameOfS);
                }
            }
        }

        public string SupplierNoOfS
        {
            get { return supplierNoOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfS, v))
                {
                    supplierNoOfS = v;
                    OnChange(EventFlag.FldSupplierNoOfS);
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
        /// Overload that discards the property name and returns the same result as the two-output
        /// form.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Sets both outputs to null and returns true for every state of the record, so a check of
        /// its result always passes.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a detached duplicate with the same field values, IsModified false, no snapshot
        /// and no subscribers.
        /// </summary>
        public PurInquiry Copy()
        {
            PurInquiry v = new PurInquiry();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the backing fields directly, bypassing the setters, so there is no trimming and
        /// no event. IsModified, bak and subscribers stay as they were, and a null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(PurInquiry src)
        {
            amount = src.amount;
            applicant = src.applicant;
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            beginDate = src.beginDate;
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            billStateFlag = src.billStateFlag;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            efficiency = src.efficiency;
            empNameOfE = src.empNameOfE;
            expiresDate = src.expiresDate;
            qty = src.qty;
            remark = src.remark;
            saleTypeOfS = src.saleTypeOfS;
            stateNameOfO = src.stateNameOfO;
            suppSaleTypeName = src.suppSaleTypeName;
            supplierId = src.supplierId;
            supplierNameOfS = src.supplierNameOfS;
            supplierNoOfS = src.supplierNoOfS;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; repeated calls before EndEdit or
            // CancelEdit neither refresh it nor raise an event.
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
                // Restores through Copy, so the reverted fields raise no PropertyChanged;
                // listeners learn of the revert only from the CancelEdit flag on Changed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Keeps the current values and discards the snapshot; without a snapshot nothing
            // happens and no event is raised.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags go only to Changed. Field flags also set isModified and raise
            // PropertyChanged with the flag text minus its three-character prefix, e.g. FldBillNo
            // gives BillNo.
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
            // 窗体按标志名（BeginDateChanged...）监听，有对应字段的同名标志时以它通知
            EventFlag named;
            // The text after Fld plus Changed is looked up in EventFlag: FldExpiresDate becomes
            // ExpiresDateChanged, while FldAmount finds no AmountChanged and is sent unchanged.
            // The lookup is case-sensitive and runs only when Changed has subscribers; edit flags
            // fail the Fld test and pass through as they are.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3) + "Changed", out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PurInquiry))
                return false;
            PurInquiry b = o as PurInquiry;
            // Compares all twenty-five fields, doubles through Double.Equals and dates by ticks;
            // IsModified, the snapshot and subscribers play no part.
            return object.Equals(amount, b.amount)
                && object.Equals(applicant, b.applicant)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(efficiency, b.efficiency)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(expiresDate, b.expiresDate)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(saleTypeOfS, b.saleTypeOfS)
                && object.Equals(stateNameOfO, b.stateNameOfO)
                && object.Equals(suppSaleTypeName, b.suppSaleTypeName)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNameOfS, b.supplierNameOfS)
                && object.Equals(supplierNoOfS, b.supplierNoOfS)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Only billId is hashed, and Equals also compares it, so equal records hash alike.
            // Every record with a null billId hashes to 0, and setting BillId changes the hash of
            // a record already in a hashed collection.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
