/*
 * Holds one record of fields for PurPayMatch with change tracking and edit-session support. Every
 * property setter normalises its value, compares it with the stored one and only on a real change
 * stores it and calls OnChange with that field's flag. OnChange sets isModified, raises
 * PropertyChanged with the property name derived from the flag, and raises Changed so that an
 * owning list can react. BeginEdit, CancelEdit and EndEdit use a snapshot in bak built by Copy,
 * and Equals compares every data field while GetHashCode uses only billId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurPayMatch")]
    public class PurPayMatch : IEditableObject, INotifyPropertyChanged
    {
        private string auditBy;
        private string auditTimeText;
        private string billDateText;
        private string billId;
        private string billNo;
        private string createBy;
        /// <summary>
        /// createTime is a DateTime held alongside the separate string createTimeText; setting one
        /// does not update the other.
        /// </summary>
        private DateTime createTime;
        private string createTimeText;
        private string descriptionOfMs;
        /// <summary>
        /// Like the other numeric fields, this is compared through object.Equals in its setter and
        /// in Equals.
        /// </summary>
        private double matcheAmount;
        private string modifyBy;
        private string modifyTimeText;
        private double paymentAmount;
        private string paymentTypeNameOfT;
        private string remark;
        private string statusFlag;
        private string supplierId;
        private string supplierNameOfPs;
        private string supplierNoOfPs;
        private DateTime version;
        private int voucherCreated;
        private string voucherCreatedBool;
        [NonSerialized]
        private PurPayMatch bak;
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
        /// Subscribers get the changed object and the flag; for field flags the flag names the
        /// property.
        /// </summary>
        public delegate void ChangedHandler(PurPayMatch src, EventFlag flag);

        /// <summary>
        /// Field flags are the property name with the prefix "Fld", which OnChange strips to build
        /// the PropertyChanged name, so a new property needs a flag named "Fld" plus its exact
        /// property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditBy,FldAuditTimeText,FldBillDateText,FldBillId,FldBillNo,FldCreateBy,FldCreateTime,FldCreateTimeText,FldDescriptionOfMs,FldMatcheAmount,FldModifyBy,FldModifyTimeText,FldPaymentAmount,FldPaymentTypeNameOfT,FldRemark,FldStatusFlag,FldSupplierId,FldSupplierNameOfPs,FldSupplierNoOfPs,FldVersion,FldVoucherCreated,FldVoucherCreatedBool
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditBy
        {
            get { return auditBy; }
            set
            {
                // Strings are trimmed and null stays null, so " A1 " is stored as "A1", and
                // assigning "A1" afterwards raises no event; a value of only spaces becomes an
                // empty string, not null.
                string v = value == null ? null : value.Trim();
                // Changes are detected by value, so assigning an equal string held in a different
                // instance does not raise an event.
                if (!object.Equals(auditBy, v))
                {
                    auditBy = v;
                    OnChange(EventFlag.FldAuditBy);
                }
            }
        }

        public string AuditTimeText
        {
            get { return auditTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditTimeText, v))
                {
                    auditTimeText = v;
                    OnChange(EventFlag.FldAuditTimeText);
                }
            }
        }

        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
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
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (!object.Equals(createTime, v))
                {
                    createTime = v;
                    OnChange(EventFlag.FldCreateTime);
                }
            }
        }

        public string CreateTimeText
        {
            get { return createTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createTimeText, v))
                {
                    createTimeText = v;
                    OnChange(EventFlag.FldCreateTimeText);
                }
            }
        }

        public string DescriptionOfMs
        {
            get { return descriptionOfMs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(descriptionOfMs, v))
                {
                    descriptionOfMs = v;
                    OnChange(EventFlag.FldDescriptionOfMs);
                }
            }
        }

        public double MatcheAmount
        {
            get { return matcheAmount; }
            set
            {
                double v = value;
                // Boxed double comparison treats NaN as equal to NaN, so assigning NaN twice
                // raises one event, not two.
                if (!object.Equals(matcheAmount, v))
                {
                    matcheAmount = v;
                    OnChange(EventFlag.FldMatcheAmount);
                }
            }
        }

        public string ModifyBy
        {
            get { return modifyBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(modifyBy, v))
                {
                    modifyBy = v;
                    OnChange(EventFlag.FldModifyBy);
                }
            }
        }

        public string ModifyTimeText
        {
            get { return modifyTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(modifyTimeText, v))
                {
                    modifyTimeText = v;
                    OnChange(EventFlag.FldModifyTimeText);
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

        public string SupplierNameOfPs
        {
            get { return supplierNameOfPs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfPs, v))
                {
                    supplierNameOfPs = v;
                    OnChange(EventFlag.FldSupplierNameOfPs);
                }
            }
        }

        public string SupplierNoOfPs
        {
            get { return supplierNoOfPs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfPs, v))
                {
                    supplierNoOfPs = v;
                    OnChange(EventFlag.FldSupplierNoOfPs);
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

        public int VoucherCreated
        {
            get { return voucherCreated; }
            set
            {
                int v = value;
                // Boxing both sides as int keeps the comparison by value: setting 1 when the field
                // already holds 1 does nothing.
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
        /// Creates a fresh instance and fills it through Copy(src); BeginEdit keeps the result as
        /// its snapshot.
        /// </summary>
        public PurPayMatch Copy()
        {
            PurPayMatch v = new PurPayMatch();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and not through the setters, so nothing is trimmed, no flag
        /// is raised and isModified and bak are left as they are. A null src throws a
        /// NullReferenceException on the first field.
        /// </summary>
        public void Copy(PurPayMatch src)
        {
            auditBy = src.auditBy;
            auditTimeText = src.auditTimeText;
            billDateText = src.billDateText;
            billId = src.billId;
            billNo = src.billNo;
            createBy = src.createBy;
            createTime = src.createTime;
            createTimeText = src.createTimeText;
            descriptionOfMs = src.descriptionOfMs;
            matcheAmount = src.matcheAmount;
            modifyBy = src.modifyBy;
            modifyTimeText = src.modifyTimeText;
            paymentAmount = src.paymentAmount;
            paymentTypeNameOfT = src.paymentTypeNameOfT;
            remark = src.remark;
            statusFlag = src.statusFlag;
            supplierId = src.supplierId;
            supplierNameOfPs = src.supplierNameOfPs;
            supplierNoOfPs = src.supplierNoOfPs;
            version = src.version;
            voucherCreated = src.voucherCreated;
            voucherCreatedBool = src.voucherCreatedBool;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit stores a snapshot; later calls before CancelEdit or EndEdit
            // change nothing, so there is one rollback point.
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
                // The restore writes fields through Copy(src), so bound views get no
                // PropertyChanged for the reverted values, only the CancelEdit flag through
                // Changed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Without an open session EndEdit does nothing and raises no event.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Field flags set isModified and raise PropertyChanged before Changed; the three session
        /// flags only reach Changed.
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
        /// Two objects are equal when all data fields match through object.Equals; isModified and
        /// bak are not compared, so an edited copy and its snapshot differ only if a field differs.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The type test also accepts instances of derived classes.
            if (!(o is PurPayMatch))
                return false;
            PurPayMatch b = o as PurPayMatch;
            return object.Equals(auditBy, b.auditBy)
                && object.Equals(auditTimeText, b.auditTimeText)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(createBy, b.createBy)
                && object.Equals(createTime, b.createTime)
                && object.Equals(createTimeText, b.createTimeText)
                && object.Equals(descriptionOfMs, b.descriptionOfMs)
                && object.Equals(matcheAmount, b.matcheAmount)
                && object.Equals(modifyBy, b.modifyBy)
                && object.Equals(modifyTimeText, b.modifyTimeText)
                && object.Equals(paymentAmount, b.paymentAmount)
                && object.Equals(paymentTypeNameOfT, b.paymentTypeNameOfT)
                && object.Equals(remark, b.remark)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNameOfPs, b.supplierNameOfPs)
                && object.Equals(supplierNoOfPs, b.supplierNoOfPs)
                && object.Equals(version, b.version)
                && object.Equals(voucherCreated, b.voucherCreated)
                && object.Equals(voucherCreatedBool, b.voucherCreatedBool)
                ;
        }
        /// <summary>
        /// Only billId feeds the hash, which stays consistent with Equals because equal objects
        /// share billId; a null billId gives 0. Changing BillId while the object sits in a hashed
        /// collection moves it to a different bucket.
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
