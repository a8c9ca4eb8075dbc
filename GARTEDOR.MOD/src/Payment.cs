/*
 * Holds one record of 29 values (strings, DateTimes, doubles and an int) with change tracking in
 * every setter. A real change calls OnChange with the field's flag. OnChange sets isModified,
 * raises PropertyChanged with the property name and then raises Changed. The IEditableObject
 * methods wrap edits around a snapshot in bak made by Copy, so CancelEdit can restore every field
 * at once. Verify reports the first broken rule as a property name and a message. Equals compares
 * all fields, but GetHashCode uses only PaymentId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Payment")]
    public class Payment : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are written only by the setters and by Copy(src), and Copy does not raise
        /// change events.
        /// </summary>
        private string auditedBy;
        private DateTime auditedTime;
        private DateTime billDate;
        private string billDateText;
        private string billStateFlag;
        private string billStateNameOfPs;
        private string billTypeFlag;
        private string billTypeNameOfPt;
        private string createdBy;
        private DateTime createdTime;
        private string empId;
        private double matchedAmount;
        private string matchedStateFlag;
        private string payableId;
        private double paymentAmount;
        private string paymentId;
        private string paymentNo;
        private string paymentTypeFlag;
        private string paymentTypeNameOfT;
        private string refBillId;
        private string remark;
        private string stateNameOfM;
        private string supplierId;
        private string supplierNameOfS;
        private string supplierNoOfS;
        private double unUseAmount;
        private DateTime version;
        private int voucherCreated;
        private string voucherCreatedBool;
        /// <summary>
        /// Excluded from serialization, so a deserialized record starts with no snapshot and with
        /// isModified false.
        /// </summary>
        [NonSerialized]
        private Payment bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Every field change sets this through OnChange, but nothing in this class clears it.
        /// Resetting it goes through this setter.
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
        /// Receives the record and the flag for both edit-cycle steps and field changes, so one
        /// handler can tell them apart by flag.
        /// </summary>
        public delegate void ChangedHandler(Payment src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange treats the three edit entries specially and every other entry as a field
            /// change. A new field must get a new entry named Fld plus its exact property name,
            /// because the PropertyChanged name is this name with three characters stripped.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldBillDate,FldBillDateText,FldBillStateFlag,FldBillStateNameOfPs,FldBillTypeFlag,FldBillTypeNameOfPt,FldCreatedBy,FldCreatedTime,FldEmpId,FldMatchedAmount,FldMatchedStateFlag,FldPayableId,FldPaymentAmount,FldPaymentId,FldPaymentNo,FldPaymentTypeFlag,FldPaymentTypeNameOfT,FldRefBillId,FldRemark,FldStateNameOfM,FldSupplierId,FldSupplierNameOfS,FldSupplierNoOfS,FldUnUseAmount,FldVersion,FldVoucherCreated,FldVoucherCreatedBool
        }

        public event ChangedHandler Changed;
        /// <summary>
        /// PropertyChanged carries only field changes, while Changed carries those and the three
        /// edit steps.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Example: "  A01 " is stored as "A01", and if that equals the current value no
                // flag is raised. Null is kept as null.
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
                // DateTime values are compared through object.Equals, which checks ticks only. The
                // same instant with a different DateTimeKind therefore counts as no change, and
                // the stored value keeps its old Kind.
                DateTime v = value;
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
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

        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                // BillDate and BillDateText are stored separately, and setting one never updates
                // the other.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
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

        public string BillStateNameOfPs
        {
            get { return billStateNameOfPs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateNameOfPs, v))
                {
                    billStateNameOfPs = v;
                    OnChange(EventFlag.FldBillStateNameOfPs);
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

        public string BillTypeNameOfPt
        {
            get { return billTypeNameOfPt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billTypeNameOfPt, v))
                {
                    billTypeNameOfPt = v;
                    OnChange(EventFlag.FldBillTypeNameOfPt);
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

        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public double MatchedAmount
        {
            get { return matchedAmount; }
            set
            {
                // No setter derives one amount from another: PaymentAmount, MatchedAmount and
                // UnUseAmount change only when assigned.
                double v = value;
                if (!object.Equals(matchedAmount, v))
                {
                    matchedAmount = v;
                    OnChange(EventFlag.FldMatchedAmount);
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

        public string PayableId
        {
            get { return payableId; }
            set
            {
                // Ids are trimmed like every string, so " P1" and "P1" are the same stored value.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payableId, v))
                {
                    payableId = v;
                    OnChange(EventFlag.FldPayableId);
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

        public string PaymentId
        {
            get { return paymentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentId, v))
                {
                    paymentId = v;
                    OnChange(EventFlag.FldPaymentId);
                }
            }
        }

        public string PaymentNo
        {
            get { return paymentNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentNo, v))
                {
                    paymentNo = v;
                    OnChange(EventFlag.FldPaymentNo);
                }
            }
        }

        public string PaymentTypeFlag
        {
            get { return paymentTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeFlag, v))
                {
                    paymentTypeFlag = v;
                    OnChange(EventFlag.FldPaymentTypeFlag);
                }
            }
        }

        public string PaymentTypeNameOfT
        {
            get { return paymentTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeNameOfT, v))
                {
                    paymentTypeNameOfT = v;
                    OnChange(EventFlag.FldPaymentTypeNameOfT);
                }
            }
        }

        public string RefBillId
        {
            get { return refBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refBillId, v))
                {
                    refBillId = v;
                    OnChange(EventFlag.FldRefBillId);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // Trimming applies to free text too, so leading and trailing spaces in a remark
                // are never stored.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public string StateNameOfM
        {
            get { return stateNameOfM; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfM, v))
                {
                    stateNameOfM = v;
                    OnChange(EventFlag.FldStateNameOfM);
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

        public double UnUseAmount
        {
            get { return unUseAmount; }
            set
            {
                // Example: changing UnUseAmount from 100 to 100.0 is no change, since both are the
                // same double. Changing it from 100 to 99.5 fires FldUnUseAmount.
                double v = value;
                if (!object.Equals(unUseAmount, v))
                {
                    unUseAmount = v;
                    OnChange(EventFlag.FldUnUseAmount);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // Version is compared by ticks like the other DateTime fields. Assigning the value
                // already held raises no FldVersion and leaves isModified as it was.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public int VoucherCreated
        {
            get { return voucherCreated; }
            set
            {
                // VoucherCreated and VoucherCreatedBool are independent fields, so assigning 1
                // here leaves VoucherCreatedBool as it was.
                int v = value;
                if (!object.Equals(voucherCreated, v))
                {
                    voucherCreated = v;
                    OnChange(EventFlag.FldVoucherCreated);
                }
            }
        }

        public string VoucherCreatedBool
        {
            get { return voucherCreatedBool; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(voucherCreatedBool, v))
                {
                    voucherCreatedBool = v;
                    OnChange(EventFlag.FldVoucherCreatedBool);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Shorter form of Verify for callers that need only the message. The property name is
        /// discarded.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns false at the first broken rule, with property naming the property to highlight
        /// and err holding the message. Only SupplierId is checked, not SupplierNoOfS. Because
        /// setters trim, a SupplierId assigned as "   " is stored as "" and fails here.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // 供应商必填；两个付款单编辑界面的供应商框都绑定在供应商编号上
            if (string.IsNullOrEmpty(supplierId))
            {
                property = "SupplierNoOfS";
                err = "请输入 供应商";
                return false;
            }
            // Out parameters must be assigned on every path. On success both are null, so a caller
            // can test err alone.
            err = null;
            property = null;
            return true;
        }
        public Payment Copy()
        {
            // The new record has no subscribers and Copy bypasses the setters, so making the
            // snapshot raises nothing.
            Payment v = new Payment();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all 29 value fields directly without setters, so no change flags fire, and bak,
        /// isModified and event subscribers are left alone. A field left out here would not be
        /// restored by CancelEdit or carried into Copy().
        /// </summary>
        public void Copy(Payment src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            billDate = src.billDate;
            billDateText = src.billDateText;
            billStateFlag = src.billStateFlag;
            billStateNameOfPs = src.billStateNameOfPs;
            billTypeFlag = src.billTypeFlag;
            billTypeNameOfPt = src.billTypeNameOfPt;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            empId = src.empId;
            matchedAmount = src.matchedAmount;
            matchedStateFlag = src.matchedStateFlag;
            payableId = src.payableId;
            paymentAmount = src.paymentAmount;
            paymentId = src.paymentId;
            paymentNo = src.paymentNo;
            paymentTypeFlag = src.paymentTypeFlag;
            paymentTypeNameOfT = src.paymentTypeNameOfT;
            refBillId = src.refBillId;
            remark = src.remark;
            stateNameOfM = src.stateNameOfM;
            supplierId = src.supplierId;
            supplierNameOfS = src.supplierNameOfS;
            supplierNoOfS = src.supplierNoOfS;
            unUseAmount = src.unUseAmount;
            version = src.version;
            voucherCreated = src.voucherCreated;
            voucherCreatedBool = src.voucherCreatedBool;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Nested calls are ignored while bak exists, so the snapshot always holds the
                // state from the first BeginEdit.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Does nothing when no edit is open, so a stray CancelEdit raises no event.
            if (bak != null)
            {
                // Fields revert silently through Copy(bak). PropertyChanged is not raised for
                // them, only Changed with CancelEdit, and isModified stays true if edits were
                // made.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing drops the snapshot. The current values stay, and isModified is
                // unchanged.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Example: setting Remark calls OnChange(FldRemark). The default branch sets isModified,
        /// raises PropertyChanged with "FldRemark".Substring(3) = "Remark", and then raises Changed
        /// with FldRemark. Edit flags go straight to Changed.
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
            // Changed is raised last, after isModified and PropertyChanged, so its handlers see
            // the record already marked modified.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all 29 values field by field. Null and other types are rejected first, and bak,
        /// isModified and subscribers play no part.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Payment))
                return false;
            // The as cast cannot fail after the is test, so b is never null below. Strings compare
            // by value and doubles by Double.Equals, so NaN matches NaN.
            Payment b = o as Payment;
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(billStateNameOfPs, b.billStateNameOfPs)
                && object.Equals(billTypeFlag, b.billTypeFlag)
                && object.Equals(billTypeNameOfPt, b.billTypeNameOfPt)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(empId, b.empId)
                && object.Equals(matchedAmount, b.matchedAmount)
                && object.Equals(matchedStateFlag, b.matchedStateFlag)
                && object.Equals(payableId, b.payableId)
                && object.Equals(paymentAmount, b.paymentAmount)
                && object.Equals(paymentId, b.paymentId)
                && object.Equals(paymentNo, b.paymentNo)
                && object.Equals(paymentTypeFlag, b.paymentTypeFlag)
                && object.Equals(paymentTypeNameOfT, b.paymentTypeNameOfT)
                && object.Equals(refBillId, b.refBillId)
                && object.Equals(remark, b.remark)
                && object.Equals(stateNameOfM, b.stateNameOfM)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNameOfS, b.supplierNameOfS)
                && object.Equals(supplierNoOfS, b.supplierNoOfS)
                && object.Equals(unUseAmount, b.unUseAmount)
                && object.Equals(version, b.version)
                && object.Equals(voucherCreated, b.voucherCreated)
                && object.Equals(voucherCreatedBool, b.voucherCreatedBool)
                ;
        }
        /// <summary>
        /// Uses only PaymentId, which Equals also compares, so equal records always hash alike, and
        /// records without a PaymentId all hash to 0. Changing PaymentId while the record is a key
        /// in a hashed collection strands it under the old hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (paymentId == null)
                return 0;
            return paymentId.GetHashCode();
        }
        #endregion object override

    }
}
